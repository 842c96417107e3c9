/*
 * Checks the conversions between the service model, aliased as s, and the client model. Statuses
 * map by name, and test types and digit formats map one to one. A join response is flattened from
 * its nested competitor data. A FormatException is raised for a status the client lacks and for a
 * null response.
 */
namespace SpeedMemory.Tests
{
    using System;
    using SpeedMemory.Client.Logic;
    using SpeedMemory.Client.Model;
    using Xunit;
    using s = SpeedMemory.Common.Model;

    public class FormatHelperTests
    {
        [Fact]
        public void ConvertsEachStatusByName()
        {
            foreach (ResponseStatus status in Enum.GetValues(typeof(ResponseStatus)))
            {
                // The client status's name is parsed in the service enum, so Enum.Parse fails the
                // test if any client status has no service counterpart.
                var service = (s.ResponseStatus)Enum.Parse(typeof(s.ResponseStatus), status.ToString());
                Assert.Equal(status, FormatHelper.ConvertResponseStatus(service));
            }
        }

        [Fact]
        public void ConvertsEachTestTypeAndDigitFormat()
        {
            Assert.Equal(s.TestType.Digits, FormatHelper.ConvertTestType(TestType.Digits));
            Assert.Equal(s.TestType.ColorShapes, FormatHelper.ConvertTestType(TestType.ColorShapes));
            Assert.Equal(s.TestType.Matrix, FormatHelper.ConvertTestType(TestType.Matrix));
            Assert.Equal(s.DigitFormatType.Decimal, FormatHelper.ConvertDigitFormatType(DigitFormatType.Decimal));
            Assert.Equal(s.DigitFormatType.Binary, FormatHelper.ConvertDigitFormatType(DigitFormatType.Binary));
        }

        [Fact]
        public void ConvertsAJoinResponseWithItsCompetitor()
        {
            var id = Guid.NewGuid();
            // The nested competitor fields are expected as flat properties of the client response,
            // next to its status and message.
            var response = FormatHelper.ConvertJoinCompetitionResponse(new s.JoinCompetitionResponse
            {
                Status = s.ResponseStatus.CompetitionInProgress,
                ErrorMessage = "ya",
                CompetitorData = new s.CompetitorData { IdCompetitor = id, Name = "Ana", Title = "Maestra", Seat = "3" }
            });

            Assert.Equal(ResponseStatus.CompetitionInProgress, response.Status);
            Assert.Equal("ya", response.ErrorMessage);
            Assert.Equal(id, response.IdCompetitor);
            Assert.Equal("Ana", response.CompetitorName);
            Assert.Equal("Maestra", response.Title);
            Assert.Equal("3", response.Seat);
        }

        [Fact]
        public void AJoinErrorWithoutACompetitorKeepsItsStatusAndMessage()
        {
            // An error response carries no competitor, and the conversion keeps status and message
            // instead of failing on the null.
            var response = FormatHelper.ConvertJoinCompetitionResponse(new s.JoinCompetitionResponse
            {
                Status = s.ResponseStatus.AuthenticationError,
                ErrorMessage = "Unknown access token",
                CompetitorData = null
            });

            Assert.Equal(ResponseStatus.AuthenticationError, response.Status);
            Assert.Equal("Unknown access token", response.ErrorMessage);
        }

        [Fact]
        public void AStatusTheClientDoesNotKnowIsAFormatException()
        {
            // This service status has no client counterpart, so the conversion throws.
            Assert.Throws<FormatException>(() => FormatHelper.ConvertResponseStatus(s.ResponseStatus.ChampionshipAlreadyExists));
        }

        [Fact]
        public void ANullResponseIsAFormatException()
        {
            // A null response surfaces as a FormatException, not a NullReferenceException.
            Assert.Throws<FormatException>(() => FormatHelper.ConvertCreateUserResponse(null));
        }
    }
}
