/*
 * Join reply, flattened by FormatHelper from the service's nested competitor, plus status and
 * message. SMServiceClient keeps CompetitorName for auditing.
 */
namespace SpeedMemory.Client.Model
{
    using System;

    public class JoinCompetitionResponse : BaseResponse
    {
        public Guid IdCompetitor { get; set; }
        public string CompetitorName { get; set; }
        public string Seat { get; set; }
        public string Title { get; set; }
    }
}
