/*
 * Response returning competitor data; the constructor supplies an empty CompetitorData so callers
 * can set its fields directly.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class JoinCompetitionResponse : BaseResponse
    {
        [DataMember]
        public CompetitorData CompetitorData { get; set; }

        public JoinCompetitionResponse()
        {
            this.CompetitorData = new CompetitorData();
        }
    }
}
