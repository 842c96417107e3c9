using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Simulador3
{
    /// <summary>
    /// Letters typed for groups of n bits (n from 1 to 4): one table of 2^n letters per n, the
    /// letter at index i standing for the pattern of i in n bits.
    /// </summary>
    public class Binarios
    {
        private string[][] letras = new string[5][];

        public Binarios()
        {
            for (int n = 0; n < letras.Length; n++)
            {
                letras[n] = Enumerable.Repeat("", 1 << n).ToArray();
            }
        }

        public string ConvierteaBinario(int i, int n)
        {
            return Convert.ToString(i, 2).PadLeft(n, '0');
        }

        public string LetrasenBinario(int n, int i)
        {
            return letras[n][i];
        }

        /// <summary>
        /// The pattern whose letter this is, or "" when no pattern has it.
        /// </summary>
        public string LetraaBinario(string letra, int n)
        {
            for (int i = 0; i < letras[n].Length; i++)
            {
                if (letras[n][i] != "" && string.Equals(letras[n][i], letra, StringComparison.OrdinalIgnoreCase))
                {
                    return ConvierteaBinario(i, n);
                }
            }
            return "";
        }

        /// <summary>
        /// The boxes hold the table of 2^n letters for n = log2 of their count.
        /// </summary>
        public void GuardaBinarios(List<TextBox> cajas)
        {
            for (int n = 1; n < letras.Length; n++)
            {
                if (letras[n].Length == cajas.Count)
                {
                    letras[n] = cajas.Select(caja => caja.Text).ToArray();
                }
            }
        }

        public void GuardarConfigBinarios(string ruta)
        {
            new XElement("Binarios",
                Enumerable.Range(1, letras.Length - 1).Select(n => new XElement("Grupo",
                    new XAttribute("bits", n),
                    letras[n].Select(letra => new XElement("Letra", letra))))).Save(ruta);
        }

        public void AbrirConfigBinarios(string ruta)
        {
            foreach (XElement grupo in XElement.Load(ruta).Elements("Grupo"))
            {
                int n = (int)grupo.Attribute("bits");
                letras[n] = grupo.Elements("Letra").Select(letra => letra.Value).ToArray();
            }
        }
    }
}
