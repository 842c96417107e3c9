using System;

namespace Model.Communication
{
    /// <summary>
    /// Attempt message: any attempt object and the championship password.
    /// </summary>
    [Serializable]
    public class AttemptCD
    {
        public object Attempt { get; set; }
        public string ChampionshipPassword { get; set; }
    }
}
