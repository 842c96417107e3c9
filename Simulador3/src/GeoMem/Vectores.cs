/*
 * Builds two fixed lists for a shape palette, the shape kinds and the colors from application
 * settings, filled once when an instance is constructed.
 */
using Simulador3.Properties;
using System.Collections.Generic;
using System.Drawing;

namespace Simulador3.GeoMem
{
    internal class Vectores
    {
        public List<Shape.ShapeType> vectors
        {
            get;
            set;
        }

        public List<Color> colors
        {
            get;
            set;
        }

        public Vectores()
        {
            // Fills both lists at construction so they are non-null before any read; the public
            // setters still let callers replace them.
            loadVectorsAndColors();
        }

        private void loadVectorsAndColors()
        {
            // Eight shape kinds in fixed order, so index 0 is Circle and index 7 is Star.
            vectors = new List<Shape.ShapeType>
            {
                Shape.ShapeType.Circle,
                Shape.ShapeType.Triangle,
                Shape.ShapeType.Square,
                Shape.ShapeType.Pentagon,
                Shape.ShapeType.Hexagon,
                Shape.ShapeType.Heptagon,
                Shape.ShapeType.Rectangle,
                Shape.ShapeType.Star
            };

            // Ten colors copied as values from the settings here, so later settings changes don't
            // alter this list.
            colors = new List<Color>
            {
                Settings.Default.ColorShapes1,
                Settings.Default.ColorShapes2,
                Settings.Default.ColorShapes3,
                Settings.Default.ColorShapes4,
                Settings.Default.ColorShapes5,
                Settings.Default.ColorShapes6,
                Settings.Default.ColorShapes7,
                Settings.Default.ColorShapes8,
                Settings.Default.ColorShapes9,
                Settings.Default.ColorShapes10
            };
        }
    }
}
