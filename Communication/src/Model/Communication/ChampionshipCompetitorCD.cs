using System;

namespace Model.Communication
{
    /// <summary>
    /// Join message: the competitor and the championship password.
    /// </summary>
    [Serializable]
    public class ChampionshipCompetitorCD
    {
        public string ChampionshipPassword { get; set; }
        public ChampionshipCompetitor ChampionshipCompetitor { get; set; }
    }
}
