using System;

namespace Model
{
    /// <summary>
    /// One Matrix attempt sent over the socket channel.
    /// </summary>
    [Serializable]
    public class MatrixAttempt
    {
        public int Corrects { get; set; }
        public int Rows { get; set; }
        public int Columns { get; set; }
        public int AttemptCount { get; set; }
        public int Points { get; set; }
        public string CompetitorName { get; set; }
    }
}
