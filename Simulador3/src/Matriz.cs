/*
 * A grid of bits stored row by row in a flat char array, where cell (fila, columna) is at index
 * fila·columnas + columna. It is built either randomly or from a given string. Draw paints it as
 * squares of a given pixel side; FilaenCoordenadas and ColumnaenCoordenadas map pixels back to a
 * cell, and CambiaColorCuadro flips that cell. Corregir compares the stored bits with an answer
 * string.
 */
using System;
using System.Drawing;
using System.Text;

namespace Simulador3
{
    /// <summary>
    /// Matrix of bits, stored row by row as a sequence of '0' and '1'.
    /// </summary>
    public class Matriz
    {
        /// <summary>
        /// A single generator shared by every matrix instead of one per matrix.
        /// </summary>
        private static Random aleatorio = new Random();

        private int filas;
        private int columnas;
        private Color color;
        private Color colorBordes = Color.Black;
        private char[] secuencia;

        public bool Visible { get; set; }

        /// <summary>
        /// Width is the number of columns and Height the number of rows.
        /// </summary>
        public Size Size
        {
            get { return new Size(columnas, filas); }
        }

        /// <summary>
        /// Random content.
        /// </summary>
        public Matriz(int filas, int columnas, Color color)
        {
            this.filas = filas;
            this.columnas = columnas;
            this.color = color;
            // One char per cell, for example 16 for a 4×4 matrix.
            secuencia = new char[filas * columnas];
            for (int i = 0; i < secuencia.Length; i++)
            {
                // Next(2) returns 0 or 1, so each cell is drawn independently.
                secuencia[i] = aleatorio.Next(2) == 0 ? '0' : '1';
            }
        }

        public Matriz(int filas, int columnas, Color color, string secuencia)
        {
            this.filas = filas;
            this.columnas = columnas;
            this.color = color;
            // The length is not checked, so the string needs at least filas·columnas chars or
            // indexing in Draw and CambiaColorCuadro throws.
            this.secuencia = secuencia.ToCharArray();
        }

        public int Width(int lado)
        {
            return columnas * lado;
        }

        public int Height(int lado)
        {
            return filas * lado;
        }

        /// <summary>
        /// Cells with '1' are filled with the matrix colour; every cell gets a border.
        /// </summary>
        public void Draw(Graphics graphics, Point origen, int lado)
        {
            // Hidden matrices draw nothing at all, not even borders.
            if (!Visible)
            {
                return;
            }
            using (SolidBrush relleno = new SolidBrush(color))
            using (Pen borde = new Pen(colorBordes))
            {
                for (int fila = 0; fila < filas; fila++)
                {
                    for (int columna = 0; columna < columnas; columna++)
                    {
                        // Example: origin (25, 50), side 20, row 1, column 2 gives a square at
                        // (65, 70).
                        Rectangle cuadro = new Rectangle(origen.X + columna * lado, origen.Y + fila * lado, lado, lado);
                        if (secuencia[fila * columnas + columna] == '1')
                        {
                            graphics.FillRectangle(relleno, cuadro);
                        }
                        graphics.DrawRectangle(borde, cuadro);
                    }
                }
            }
        }

        public void CambiaColorBordes(Color color)
        {
            colorBordes = color;
        }

        public void CambiaColorCuadro(int fila, int columna)
        {
            int i = fila * columnas + columna;
            // Toggles the cell: '1' becomes '0', and anything else becomes '1'.
            secuencia[i] = secuencia[i] == '1' ? '0' : '1';
        }

        public int FilaenCoordenadas(Point origen, Point punto, int lado)
        {
            // Integer division truncates toward zero, for example (95 − 50) / 20 = 2. A point up
            // to one side above the origin also gives 0, so callers must check bounds themselves.
            return (punto.Y - origen.Y) / lado;
        }

        public int ColumnaenCoordenadas(Point origen, Point punto, int lado)
        {
            return (punto.X - origen.X) / lado;
        }

        public bool Corregir(string secuencia)
        {
            // Exact string equality, so the answer must use the same '0'/'1' row-by-row order and
            // length.
            return getSecuencia() == secuencia;
        }

        public string getSecuencia()
        {
            return new string(secuencia);
        }
    }
}
