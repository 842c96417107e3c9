using System;

namespace Model
{
    /// <summary>
    /// One Color Shapes attempt sent over the socket channel.
    /// </summary>
    [Serializable]
    public class ColorShapesAttempt
    {
        public int Corrects { get; set; }
        public int AttemptCount { get; set; }
        public int Points { get; set; }
        public string CompetitorName { get; set; }
    }
}
