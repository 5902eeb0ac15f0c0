/*
 * Runs a single Gateway for every test class in the "gateway" collection. The fixture picks a free
 * loopback port, then starts the gateway there with the records under data/ next to the test
 * binaries and the shared credentials. Disposing the fixture stops the gateway. GatewayTests, the
 * base of the gateway test classes, receives this fixture from xUnit, builds a Client against
 * HostPort, and holds the request values the records are keyed on.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GatewayStandIn;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// Starts the stand-in gateway once, on a free loopback port, with the records in data/.
    /// </summary>
    public sealed class GatewayFixture : IDisposable
    {
        /// <summary>
        /// The gateway starts with these credentials, and test clients are built from them; a
        /// client with any other password is expected to fail authentication.
        /// </summary>
        public const string Username = "comune";
        public const string Password = "segreta";

        private readonly Gateway m_gateway;

        public GatewayFixture()
        {
            HostPort = "http://127.0.0.1:" + FreePort();
            // Only the gateway gets the trailing slash; clients receive HostPort without it.
            m_gateway = new Gateway(HostPort + "/", Path.Combine(AppContext.BaseDirectory, "data"), Username, Password);
            m_gateway.Start();
        }

        public string HostPort { get; }

        /// <summary>
        /// A loopback port that nothing listens on when this returns.
        /// </summary>
        public static int FreePort()
        {
            // Binding to port 0 lets the operating system choose a free port. The listener stops
            // right away, which releases the port for the caller to bind.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            m_gateway.Stop();
        }
    }

    /// <summary>
    /// Every class marked with this collection name shares one fixture instance, so the gateway
    /// starts once, and xUnit does not run those classes in parallel with each other.
    /// </summary>
    [CollectionDefinition("gateway")]
    public class GatewayCollection : ICollectionFixture<GatewayFixture>
    {
    }

    /// <summary>
    /// The values every test sends, as the records in data/ expect them.
    /// </summary>
    [Collection("gateway")]
    public abstract class GatewayTests
    {
        protected const string Istat = "058091";
        protected const string Cf = "RSSMRA80A01H501U";
        protected const string IdAnpr = "AB12345CD";
        protected const string Op = "op1";
        protected const int Uff = 7;
        protected const string Motivo = "verifica";
        protected const string Data = "2026-01-31";
        protected static readonly DateTime Nascita = new DateTime(1980, 1, 1);

        protected readonly GatewayFixture gateway;
        protected readonly Client client;

        /// <summary>
        /// Each test class instance gets its own Client, but all of them point at the same running
        /// gateway.
        /// </summary>
        protected GatewayTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
            client = new Client(gateway.HostPort, GatewayFixture.Username, GatewayFixture.Password);
        }

        protected static Generalita Persona()
        {
            // Each call builds a new Generalita, so a test can change it without touching another
            // test's copy.
            return new Generalita { cognome = "ROSSI", nome = "MARIO", sesso = "M", nascitaData = "1980-01-01" };
        }
    }
}
