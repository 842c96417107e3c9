/*
 * Concrete ranking input naming one championship, a test type and its options for the test
 * ranking, plus IdChampionListForTotalRanking, a list of Guids for the total ranking.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class SingleCompetitionTestWithMultiCompetitionTotalRankingInputData : RankingInputData
    {
        [DataMember]
        public Guid IdChampionship { get; set; }
        [DataMember]
        public TestType TestType { get; set; }
        [DataMember]
        public RankingTestTypeOptions Options { get; set; }
        [DataMember]
        public IList<Guid> IdChampionListForTotalRanking { get; set; }
    }
}
