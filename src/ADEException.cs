/*
 * Message-only exception type. Raised for an error that the ADE registry reports through the gateway.
 */
using System;

namespace GalmeNo
{
    public class ADEException : Exception
    {
        public ADEException(String message) : base(message) {}
    }
}
