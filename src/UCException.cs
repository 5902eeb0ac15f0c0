/*
 * Message-only exception type, which callers can catch apart from ServerException.
 */
using System;

namespace GalmeNo
{
    public class UCException : Exception
    {
        public UCException(String message) : base(message) {}
    }
}
