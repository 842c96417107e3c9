/*
 * Calls SMServiceClient against the competition server started in-process. Join, result sending
 * and user creation succeed, a missing seat is a validation error, and with no listener the client
 * returns UnknownError instead of throwing. xUnit builds the class anew for each test, so each
 * test gets its own server, port and competitor file, and the constructor resets the configured
 * URL. The named collection makes xUnit run these tests serially with any other class in that
 * collection.
 */
namespace SpeedMemory.Tests
{
    using System;
    using System.IO;
    using System.Threading.Tasks;
    using CompetitionServer;
    using SpeedMemory.Client.Logic;
    using SpeedMemory.Client.Model;
    using Xunit;

    /// <summary>
    /// SMServiceClient against the competition server stand-in, started in-process.
    /// </summary>
    [Collection("Server configuration")]
    public class ServiceClientTests : IDisposable
    {
        string _competitors = Path.GetTempFileName();
        HttpHost _server;

        public ServiceClientTests()
        {
            File.WriteAllText(_competitors, "T-100;Ana;Maestra\n");
            var port = Ports.Free();
            _server = new HttpHost(new CompetitionService(_competitors));
            _server.Start(port);
            ConfigurationManager.GetInstance().SetServerUrl("127.0.0.1:" + port);
        }

        public void Dispose()
        {
            _server.Stop();
            File.Delete(_competitors);
        }

        /// <summary>
        /// Points the client at a port that was free a moment ago, where a connection is expected
        /// to find no listener. The next test's constructor sets a live address again.
        /// </summary>
        static void NobodyListens()
        {
            ConfigurationManager.GetInstance().SetServerUrl("127.0.0.1:" + Ports.Free());
        }

        [Fact]
        public void JoinCompetitionReturnsTheCompetitor()
        {
            var response = SMServiceClient.GetInstance().JoinCompetition(new JoinCompetitionRequest { AccessToken = "T-100", Seat = "12" });

            Assert.Equal(ResponseStatus.Success, response.Status);
            // The server issues a non-empty id for the joined competitor.
            Assert.NotEqual(Guid.Empty, response.IdCompetitor);
            Assert.Equal("Ana", response.CompetitorName);
            Assert.Equal("Maestra", response.Title);
            // The seat comes back as sent.
            Assert.Equal("12", response.Seat);
        }

        [Fact]
        public void JoinCompetitionWithoutSeatIsAValidationError()
        {
            // The token is valid, but the seat is empty.
            var response = SMServiceClient.GetInstance().JoinCompetition(new JoinCompetitionRequest { AccessToken = "T-100", Seat = "" });

            Assert.Equal(ResponseStatus.ValidationError, response.Status);
        }

        [Fact]
        public async Task SendTestResultAsyncSendsADigitsResult()
        {
            var client = SMServiceClient.GetInstance();
            var joined = client.JoinCompetition(new JoinCompetitionRequest { AccessToken = "T-100", Seat = "12" });

            // The result is sent for the id just joined, so the server knows the competitor.
            var response = await client.SendTestResultAsync(new SendTestResultRequest
            {
                IdCompetitor = joined.IdCompetitor,
                AttemptCount = 1,
                TestType = TestType.Digits,
                DigitFormatType = DigitFormatType.Binary,
                Digits = 30,
                Seconds = 1,
                Corrects = 20,
                PunctuableDigits = 18,
                Points = 18
            });

            Assert.Equal(ResponseStatus.Success, response.Status);
        }

        [Fact]
        public async Task SendTestResultAsyncToNoServerIsAnUnknownError()
        {
            NobodyListens();

            // Only the test type is set. The call fails at the connection and must return a status
            // rather than throw.
            var response = await SMServiceClient.GetInstance().SendTestResultAsync(new SendTestResultRequest { TestType = TestType.Matrix });

            Assert.Equal(ResponseStatus.UnknownError, response.Status);
        }

        [Fact]
        public void CreateUserReturnsANewUser()
        {
            var response = SMServiceClient.GetInstance().CreateUser(new CreateUserRequest { Name = "Eva", Title = "Alumna", AccessCode = "E-1" });

            Assert.Equal(ResponseStatus.Success, response.Status);
            // The server issues a non-empty id for the new user.
            Assert.NotEqual(Guid.Empty, response.IdUser);
        }

        [Fact]
        public void CreateUserToNoServerIsAnUnknownError()
        {
            NobodyListens();

            var response = SMServiceClient.GetInstance().CreateUser(new CreateUserRequest { Name = "Eva" });

            Assert.Equal(ResponseStatus.UnknownError, response.Status);
        }
    }
}
