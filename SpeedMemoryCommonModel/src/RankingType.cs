/*
 * Serializable ranking type enum whose single member has the explicit value 10.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public enum RankingType
    {
        [EnumMember]
        SingleCompetitionTestWithMultiCompetitionTotalRanking = 10,
    }
}
