/*
 * Message-only exception type. Raised for an error that the INAD registry reports through the gateway.
 */
using System;

namespace GalmeNo
{
    public class INADException : Exception
    {
        public INADException(String message) : base(message) {}
    }
}
