/*
 * Exception holding only a message, with no inner exception or extra data.
 */
using System;
using System.Net.Http;
using System.Text.Encodings;
using System.Text.Json;

namespace GalmeNo
{
    public class ServerException: Exception
    {
        public ServerException(string message) : base(message) {}
    }
}
