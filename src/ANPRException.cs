/*
 * Message-only exception type. Raised for an error that the ANPR registry reports through the gateway.
 */
using System;

namespace GalmeNo
{
    public class ANPRException : Exception
    {
        public ANPRException(String message) : base(message) {}
    }
}
