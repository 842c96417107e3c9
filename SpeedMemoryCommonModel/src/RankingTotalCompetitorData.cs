/*
 * Data contract row for one competitor in a total ranking, with identifier, name and a decimal
 * points value.
 */
using System;
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class RankingTotalCompetitorData
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public decimal Points { get; set; }
    }
}
