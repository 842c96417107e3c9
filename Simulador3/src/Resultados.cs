using System.Collections.Generic;
using System.Linq;

namespace Simulador3
{
    /// <summary>
    /// Stored attempts of a competition. The Intentos lists hold the points of each attempt.
    /// </summary>
    public class Resultados
    {
        public List<int> IntentosFiguras = new List<int>();
        public List<int> CorrectasFiguras = new List<int>();
        public List<decimal> TiemposFiguras = new List<decimal>();
        public List<int> IntentosMatrices = new List<int>();
        public List<int> TamañosMatrices = new List<int>();
        public List<int> CorrectasMatrices = new List<int>();
        public List<int> IntentosDec1s = new List<int>();
        public List<int> IntentosDec4s = new List<int>();
        public List<int> IntentosBin1s = new List<int>();
        public List<int> IntentosBin4s = new List<int>();

        private IEnumerable<List<int>> Pruebas()
        {
            return new[] { IntentosFiguras, IntentosMatrices, IntentosDec1s, IntentosDec4s, IntentosBin1s, IntentosBin4s };
        }

        /// <summary>
        /// Sum of the best attempt of each discipline.
        /// </summary>
        public int getPuntosTotal()
        {
            return Pruebas().Sum(intentos => intentos.Count > 0 ? intentos.Max() : 0);
        }

        /// <summary>
        /// Attempts stored in all disciplines.
        /// </summary>
        public int intentosTotalPruebas()
        {
            return Pruebas().Sum(intentos => intentos.Count);
        }

        /// <summary>
        /// A joker may retry a discipline that has attempts and none of them scored.
        /// </summary>
        public bool UsarComodín(List<int> intentos)
        {
            return intentos.Count > 0 && intentos.All(puntos => puntos == 0);
        }
    }
}
