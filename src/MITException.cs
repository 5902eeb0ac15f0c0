/*
 * Message-only exception type. Raised for an error that the MIT registry reports through the gateway.
 */
using System;

namespace GalmeNo
{
    public class MITException : Exception
    {
        public MITException(String message) : base(message) {}
    }
}
