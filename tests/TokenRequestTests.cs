/*
 * Runs TokenRequest.RequestToken against the TokenServer listener on a free loopback port and
 * checks how the reply is cached in the current user's registry. The fixture starts one listener
 * for the test class with two user and password pairs and a 600-second lifetime. Before each test,
 * the constructor deletes the stored Token value under the Zenratix key. The tests expect a
 * successful reply to be stored as JSON and reused for the same user while its ExpiresDateTime is
 * ahead. They expect another user or a past expiry to fetch a new token, and a failure to give
 * Result false and leave nothing stored.
 */
using Beltaro.Zenratix.WebAPI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the token stand-in (stubs/TokenServer) on a free loopback port while the tests run.
    /// </summary>
    public class TokenServerFixture : IDisposable
    {
        public readonly string Address;
        /// <summary>
        /// The fixture owns this listener and closes it in Dispose, which ends the server thread.
        /// </summary>
        private readonly HttpListener _listener;

        public TokenServerFixture()
        {
            int port = FreePort();
            var users = new Dictionary<string, string> { { "caixa", "segredo" }, { "gerente", "1234" } };
            // HttpListener only accepts a prefix that ends in "/". The 600-second lifetime
            // outlasts a test run, so expiry is forced by editing the stored reply instead.
            _listener = TokenServer.Program.Start("http://localhost:" + port + "/", 600, users);
            Address = Resources.RemoveSSL("https://localhost:" + port);
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose an unused port, which is read back and released when
            // the probe stops.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            // Closing makes the blocked GetContext call throw, and the server thread returns from
            // its catch.
            _listener.Close();
        }
    }

    public class TokenRequestTests : IClassFixture<TokenServerFixture>
    {
        private readonly string _address;

        public TokenRequestTests(TokenServerFixture server)
        {
            _address = server.Address;
            // xUnit creates a new instance for every test, so each test starts with no stored
            // token.
            RegistryTools.CurrentUserDeleteValue("Zenratix", "Token");
        }

        private TokenResponse Request(string user, string password, string address = null)
        {
            return new TokenRequest(user, password, "password", address ?? _address, 30).RequestToken().Result;
        }

        private static string Stored()
        {
            // This returns "" when nothing is stored, as the registry test expects for a missing
            // value.
            return RegistryTools.CurrentUserReadValue("Zenratix", "Token");
        }

        [Fact]
        public void FirstCallStoresTheReplyAndTheNextReusesIt()
        {
            TokenResponse first = Request("caixa", "segredo");

            Assert.True(first.Result, first.Message);
            Assert.Equal("caixa", first.UserName);
            Assert.Equal("bearer", first.TokenType);
            Assert.Equal(first.Accesstoken, JObject.Parse(Stored())["access_token"].ToString());

            // The server mints a new GUID-based token on every successful POST, so an equal token
            // proves this reply came from the registry.
            TokenResponse second = Request("caixa", "segredo");
            Assert.True(second.Result);
            Assert.Equal(first.Accesstoken, second.Accesstoken);
        }

        [Fact]
        public void AnotherUserOrAnExpiredTokenFetchesANewOne()
        {
            TokenResponse caixa = Request("caixa", "segredo");
            TokenResponse gerente = Request("gerente", "1234");

            Assert.True(gerente.Result, gerente.Message);
            Assert.Equal("gerente", gerente.UserName);
            Assert.NotEqual(caixa.Accesstoken, gerente.Accesstoken);
            // The stored reply is overwritten with the new user's reply.
            Assert.Equal("gerente", JObject.Parse(Stored())["userName"].ToString());

            JObject expired = JObject.Parse(Stored());
            // Moving the expiry a minute into the past makes the stored reply stale for the next
            // call.
            expired["ExpiresDateTime"] = DateTime.Now.AddMinutes(-1);
            RegistryTools.CurrentUserWriteValue("Zenratix", "Token", expired.ToString(Formatting.None));

            TokenResponse renewed = Request("gerente", "1234");
            Assert.True(renewed.Result, renewed.Message);
            Assert.NotEqual(gerente.Accesstoken, renewed.Accesstoken);
            Assert.Equal(renewed.Accesstoken, JObject.Parse(Stored())["access_token"].ToString());
        }

        [Fact]
        public void FailuresGiveResultFalseAndLeaveNoToken()
        {
            // A valid token is stored first, so the empty value read after the failure shows that
            // the failure removed it.
            Request("caixa", "segredo");

            TokenResponse wrongPassword = Request("gerente", "errada");
            Assert.False(wrongPassword.Result);
            // The message is the server's error and error_description joined by one space.
            Assert.Equal("invalid_grant The user name or password is incorrect.", wrongPassword.Message);
            Assert.Equal("", Stored());

            // FreePort releases its probe before returning, so no one listens on that port and the
            // connection fails.
            TokenResponse nobodyListens = Request("caixa", "segredo", "http://localhost:" + TokenServerFixture.FreePort());
            Assert.False(nobodyListens.Result);
            Assert.StartsWith("Erro ao executar o método: RequestToken()", nobodyListens.Message);
        }
    }
}
