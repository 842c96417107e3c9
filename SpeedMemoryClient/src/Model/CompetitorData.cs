/*
 * Competitor identity passed to SetCompetitorState, with the same four fields that manager
 * exposes.
 */
namespace SpeedMemory.Client.Model
{
    using System;

    public class CompetitorData
    {
        public Guid IdCompetitor { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Seat { get; set; }
    }
}
