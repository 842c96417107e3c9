using System;

namespace Simulador3
{
    /// <summary>
    /// Timing of one Color Shapes round, handed from the round to its answer screen.
    /// </summary>
    public class Configuración
    {
        /// <summary>
        /// Display time of the first figure, in seconds.
        /// </summary>
        public decimal TiempoInicial { get; set; }

        /// <summary>
        /// Time left to answer.
        /// </summary>
        public TimeSpan TiempoRestante { get; set; }
    }
}
