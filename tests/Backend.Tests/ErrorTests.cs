/*
 * Checks how Client turns the gateway's error replies into exceptions or a null result. Each call
 * uses the shared client from GatewayTests and puts a chosen key where the subject's code would
 * go, so the gateway's records decide which failure comes back. The tests then check the exception
 * type and, where the gateway sends one, its message. They cover errors that belong to one
 * registry, errors shared by all calls, bad credentials and failed connections.
 */
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// How a call reports the gateway's errors: the data records answer the "ERR-" keys with an
    /// errore block.
    /// </summary>
    public class ErrorTests : GatewayTests
    {
        public ErrorTests(GatewayFixture gateway) : base(gateway) {}

        /// <summary>
        /// There is one call for each registry. Each must raise that registry's own exception type,
        /// not a shared one, and the message must carry the gateway's text.
        /// </summary>
        [Fact]
        public void EachMapperRaisesItsOwnTypeForItsRegistryError()
        {
            Assert.Equal("errore ANPR", Assert.Throws<ANPRException>(() => client.ST001(Op, Uff, Istat, "ERR-ANPR", Motivo)).Message);
            Assert.Equal("errore INAD", Assert.Throws<INADException>(() => client.ST012(Istat, "ERR-INAD", Motivo)).Message);
            Assert.Equal("errore INPS", Assert.Throws<INPSException>(() => client.ST013_CodiceFiscale(Istat, "ERR-INPS", Data, "", "", "", Op, "U7")).Message);
            Assert.Equal("errore MIT", Assert.Throws<MITException>(() => client.ST021_CodiceFiscale(Istat, "ERR-MIT")).Message);
            Assert.Equal("errore UC", Assert.Throws<UCException>(() => client.ST025_CodiceFiscale(Istat, "ERR-UC")).Message);
            Assert.Equal("errore ADE", Assert.Throws<ADEException>(() => client.ST027(Op, Istat, "ERR-ADE", "", "", "", "")).Message);
            Assert.Equal("errore ANIST", Assert.Throws<ANISTException>(() => client.ST030(Istat, "ERR-ANIST", IdAnpr, "2025")).Message);
        }

        [Fact]
        public void SharedErrorTypesRaiseTheirExceptions()
        {
            Assert.Equal("errore server", Assert.Throws<ServerException>(() => client.ST001(Op, Uff, Istat, "ERR-SERVER", Motivo)).Message);
            Assert.Equal("permesso negato", Assert.Throws<PermissionDeniedException>(() => client.ST001(Op, Uff, Istat, "ERR-PERMESSO", Motivo)).Message);
            // A key with no record must surface as RequestException; its message is not checked.
            Assert.Throws<RequestException>(() => client.ST001(Op, Uff, Istat, "NESSUNO", Motivo));

            // This client uses the same host and user as the fixture and differs only in the
            // password, so the AuthenticationException can come only from the credentials.
            Client wrongPassword = new Client(gateway.HostPort, GatewayFixture.Username, "sbagliata");
            Assert.Throws<AuthenticationException>(() => wrongPassword.ST001(Op, Uff, Istat, Cf, Motivo));
        }

        /// <summary>
        /// Neither of these calls may raise: an error kind that Client does not map and an empty
        /// answer both come back as null.
        /// </summary>
        [Fact]
        public void UnrecognisedErrorOrMissingResponseGivesNull()
        {
            Assert.Null(client.ST001(Op, Uff, Istat, "ERR-IGNOTO", Motivo));
            Assert.Null(client.ST001(Op, Uff, Istat, "VUOTO", Motivo));
        }

        [Fact]
        public void SilentGatewayOrUnservedPathGivesConnectionException()
        {
            // FreePort returns a port with no listener, so the connection itself fails.
            Client silent = new Client("http://127.0.0.1:" + GatewayFixture.FreePort(), GatewayFixture.Username, GatewayFixture.Password);
            Assert.Throws<ConnectionException>(() => silent.ST001(Op, Uff, Istat, Cf, Motivo));

            // The server is listening, but nothing is served under this path, and the test expects
            // that to be reported as ConnectionException too.
            Client unserved = new Client(gateway.HostPort + "/altro", GatewayFixture.Username, GatewayFixture.Password);
            Assert.Throws<ConnectionException>(() => unserved.ST001(Op, Uff, Istat, Cf, Motivo));
        }
    }
}
