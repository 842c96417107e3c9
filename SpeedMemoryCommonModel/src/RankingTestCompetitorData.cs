/*
 * Data contract row for one competitor in a test ranking, with identifier, name and that
 * competitor's polymorphic test result.
 */
using System;
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class RankingTestCompetitorData
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public TestResult TestResult { get; set; }
    }
}
