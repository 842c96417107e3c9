/*
 * Data contract request pairing a ranking type with its polymorphic input data.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class GetCompetitionRankingRequest : BaseRequest
    {
        [DataMember]
        public RankingType Type { get; set; }
        [DataMember]
        public RankingInputData InputData { get; set; }
    }
}
