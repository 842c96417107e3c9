using System;
using System.Drawing;


namespace Simulador3.GeoMem
{
    public class Shape
    {
        /// <summary>
        /// NotDefined must stay first: as value zero, it is a new Shape's Type.
        /// </summary>
        public enum ShapeType { NotDefined, Circle, Triangle, Square, Pentagon, Hexagon, Heptagon, Rectangle, Star };

        /// <summary>
        /// Type of the shape
        /// </summary>
        public ShapeType Type { get; set;}
        /// <summary>
        /// Color of the shape
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// Leaves Type as NotDefined and Color at its default.
        /// </summary>
        public Shape()
        {
        }
    }
}
