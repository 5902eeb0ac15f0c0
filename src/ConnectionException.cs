/*
 * Message-only exception type. Raised when the gateway cannot be reached or answers with a non-success HTTP status.
 */
using System;

namespace GalmeNo
{
    public class ConnectionException : Exception
    {
        public ConnectionException(String message) : base(message) {}
    }
}
