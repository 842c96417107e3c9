/*
 * Abstract base for ranking inputs; KnownType lets the serializer accept the concrete input
 * subclass wherever this base is declared.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    [KnownType(typeof(SingleCompetitionTestWithMultiCompetitionTotalRankingInputData))]
    public abstract class RankingInputData
    {
        protected RankingInputData()
        {
        }
    }
}
