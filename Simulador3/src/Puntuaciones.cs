using System;
using System.Drawing;

namespace Simulador3
{
    /// <summary>
    /// Scoring rules of the disciplines.
    /// </summary>
    public class Puntuaciones
    {
        /// <summary>
        /// 10 points a correct figure at the reference time of 1.75 s, more for a shorter time.
        /// </summary>
        public int calculaPuntosColorShapes(int correctas, decimal tiempoInicial)
        {
            return (int)Math.Round(correctas * 10 * 1.75M / tiempoInicial);
        }

        public int calculaPuntosMatrices(int correctas, int celdas)
        {
            return correctas * celdas;
        }

        public Color calculaColor(int puntos)
        {
            if (puntos == 0)
            {
                return Color.Red;
            }
            if (puntos < 100)
            {
                return Color.Yellow;
            }
            return Color.Green;
        }
    }
}
