/*
 * Message-only exception type. Raised when the gateway refuses the account access to the service called.
 */
using System;

namespace GalmeNo
{
    public class PermissionDeniedException : Exception
    {
        public PermissionDeniedException(String message) : base(message) {}
    }
}
