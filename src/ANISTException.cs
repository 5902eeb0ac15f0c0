/*
 * Message-only exception type. Raised for an error that the ANIST registry reports through the gateway.
 */
using System;

namespace GalmeNo
{
    public class ANISTException : Exception
    {
        public ANISTException(String message) : base(message) {}
    }
}
