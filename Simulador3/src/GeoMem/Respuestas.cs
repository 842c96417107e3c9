using System.Collections.Generic;

namespace Simulador3.GeoMem
{
    /// <summary>
    /// Correct and proposed pictures of a round, as codes of 10 × shape code + colour; -1 is no
    /// answer.
    /// </summary>
    public class Respuestas
    {
        public List<int> SoluciónCorrecta = new List<int>();
        public List<int> SoluciónPropuesta = new List<int>();

        /// <summary>
        /// Appends one empty answer per correct entry.
        /// </summary>
        public void inicializar()
        {
            for (int i = 0; i < SoluciónCorrecta.Count; i++)
            {
                SoluciónPropuesta.Add(-1);
            }
        }

        public int contarCorrectas()
        {
            int aciertos = 0;
            for (int i = 0; i < SoluciónCorrecta.Count; i++)
            {
                if (respuestaCorrecta(i))
                {
                    aciertos++;
                }
            }
            return aciertos;
        }

        /// <summary>
        /// An index past the end of SoluciónCorrecta counts as wrong.
        /// </summary>
        public bool respuestaCorrecta(int figura)
        {
            return figura < SoluciónCorrecta.Count && SoluciónCorrecta[figura] == SoluciónPropuesta[figura];
        }
    }
}
