using System;

namespace Model
{
    /// <summary>
    /// Competitor who joins a championship over the socket channel.
    /// </summary>
    [Serializable]
    public class ChampionshipCompetitor
    {
        public string CompetitorName { get; set; }
        public string Seat { get; set; }
        public string Title { get; set; }
    }
}
