/*
 * Message-only exception type. Raised when the gateway rejects the credentials sent in credenzialiAccesso.
 */
using System;

namespace GalmeNo
{
    public class AuthenticationException : Exception
    {
        public AuthenticationException(String message) : base(message) {}
    }
}
