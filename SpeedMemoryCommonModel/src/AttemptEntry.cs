/*
 * One attempt record combining test, competitor and attempt number with the test type, options,
 * time, points and a validity flag.
 */
using System;

namespace SpeedMemory.Common.Model
{
    public class AttemptEntry
    {
        public Guid IdTest { get; set; }
        public Guid IdCompetitor { get; set; }
        public string CompetitorName { get; set; }
        public int Attempt { get; set; }
        public TestType TestType { get; set; }
        public TestOptions TestOptions { get; set; }
        public DateTime TestDatetime { get; set; }
        public decimal Points { get; set; }
        /// <summary>
        /// Nullable, so validity has three states: true, false, or null when no verdict is stored.
        /// </summary>
        public bool? IsValid { get; set; }
    }
}
