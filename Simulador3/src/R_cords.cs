/*
 * Keeps the best points per discipline name in memory for this run. Callers check with
 * ComprobarRécord, then store and announce a record.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Simulador3
{
    /// <summary>
    /// Best points of each discipline during this run of the program.
    /// </summary>
    public class Récords
    {
        private Dictionary<string, int> mejores = new Dictionary<string, int>();

        public bool ComprobarRécord(int puntos, string prueba)
        {
            int mejor;
            // A name with no entry leaves mejor at 0, so any first attempt above 0 counts as a
            // record.
            mejores.TryGetValue(prueba, out mejor);
            return puntos > mejor;
        }

        public void GuardarNuevoRécord(int puntos, string prueba)
        {
            mejores[prueba] = puntos;
        }

        public void AvisoRécordMundial(string prueba, int puntos)
        {
            MessageBox.Show("New record in " + prueba + ": " + puntos + " points", "Record!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
