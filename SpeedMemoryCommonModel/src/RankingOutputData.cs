/*
 * Abstract base for ranking outputs, with KnownType registering the concrete output subclass for
 * serialization.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    [KnownType(typeof(SingleCompetitionTestWithMultiCompetitionTotalRankingOutputData))]
    public abstract class RankingOutputData
    {
        protected RankingOutputData()
        {
        }
    }
}
