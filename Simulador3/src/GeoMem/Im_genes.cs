using System.Drawing;

namespace Simulador3.GeoMem
{
    /// <summary>
    /// Pictures of the pictures mode. The art is missing: every picture is a blank placeholder.
    /// imágenes holds picture code c at index c for codes 0..9 and at c - 20 for codes 30..99;
    /// imsol holds the eight shape icons (0..7, in Vectores order) and the ten selected colour
    /// swatches (8..17).
    /// </summary>
    public class Imágenes
    {
        public Image[] imágenes = new Image[80];
        public Image[] imsol = new Image[18];

        public Imágenes()
        {
            for (int i = 0; i < imágenes.Length; i++)
            {
                imágenes[i] = new Bitmap(95, 95);
            }
            for (int i = 0; i < imsol.Length; i++)
            {
                imsol[i] = new Bitmap(18, 18);
            }
        }
    }
}
