/*
 * Concrete ranking output holding two lists: per-competitor test results and per-competitor point
 * totals.
 */
using System.Collections.Generic;

namespace SpeedMemory.Common.Model
{
    public class SingleCompetitionTestWithMultiCompetitionTotalRankingOutputData : RankingOutputData
    {
        public IList<RankingTestCompetitorData> TestCompetitorList { get; set; }
        public IList<RankingTotalCompetitorData> TotalCompetitorList { get; set; }

        public SingleCompetitionTestWithMultiCompetitionTotalRankingOutputData()
        {
            // Both lists start empty, so a ranking with no competitors yields empty lists rather
            // than null.
            TestCompetitorList = new List<RankingTestCompetitorData>();
            TotalCompetitorList = new List<RankingTotalCompetitorData>();
        }
    }
}
