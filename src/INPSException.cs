/*
 * Message-only exception type. Raised for an error that the INPS registry reports through the gateway.
 */
using System;

namespace GalmeNo
{
    public class INPSException : Exception
    {
        public INPSException(String message) : base(message) {}
    }
}
