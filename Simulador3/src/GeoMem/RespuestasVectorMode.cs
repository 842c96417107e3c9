/*
 * Keeps the correct and the proposed sequence of shapes for one answer and scores them position by
 * position. A shape counts as right only when both its type and its color match. contarCorrectas
 * logs both lists and each position's verdict through the shared logger before returning the hit
 * count, while respuestaCorrecta checks a single position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using SpeedMemory.Common.Logic;

namespace Simulador3.GeoMem
{
    public class RespuestasVectorMode
    {
        public List<Shape> SolucionPropuesta = new List<Shape>();
        public List<Shape> SolucionCorrecta = new List<Shape>();
        private ILogManager _logger = LogManager.GetInstance();

        public RespuestasVectorMode()
        {
            inicializar();
        }

        /// <summary>
        /// Appends one NotDefined, empty-color placeholder per correct shape without clearing
        /// SolucionPropuesta first. When called from the constructor the correct list is still
        /// empty, so nothing is added; SolucionCorrecta has to be filled before this adds anything.
        /// </summary>
        public void inicializar()
        {
            for (int i = 0; i < SolucionCorrecta.Count(); i++)
            {
                Shape shape = new Shape();
                shape.Type = Shape.ShapeType.NotDefined;
                shape.Color = Color.Empty;
                SolucionPropuesta.Add(shape);
            }
        }

        public int contarCorrectas()
        {
            _logger.DebugLine("-----------------");
            _logger.DebugLine("CORRECT SOLUTION");
            _logger.DebugLine("-----------------");
            foreach (var elem in SolucionCorrecta)
            {
                _logger.DebugLine((SolucionCorrecta.IndexOf(elem) + 1) + " - [" + elem.Type + ", " + elem.Color.ToString() + "]");
            }

            _logger.DebugLine("-----------------");
            _logger.DebugLine("PROPOSED SOLUTION");
            _logger.DebugLine("-----------------");
            foreach (var elem in SolucionPropuesta)
            {
                _logger.DebugLine((SolucionPropuesta.IndexOf(elem) + 1) + " - [" + elem.Type + ", " + elem.Color.ToString() + "]");
            }

            _logger.DebugLine("----------");
            _logger.DebugLine("EVALUATION");
            _logger.DebugLine("----------");
            int aciertos = 0;
            // SolucionPropuesta is indexed by the same i, so it needs at least as many entries as
            // SolucionCorrecta. Example: correct [circle red, square blue] against proposed
            // [circle red, square green] gives 1.
            for (int i = 0; i < SolucionCorrecta.Count(); i++)
            {
                if (SolucionCorrecta[i].Type == SolucionPropuesta[i].Type && SolucionCorrecta[i].Color == SolucionPropuesta[i].Color)
                {
                    _logger.DebugLine(i + 1 + " - CORRECT");
                    aciertos = aciertos + 1;
                }
                else
                {
                    _logger.DebugLine(i + 1 + " - INCORRECT");
                }
            }

            return aciertos;
        }



        public bool respuestaCorrecta(int figura)
        {
            // Positions past the end of SolucionCorrecta count as wrong instead of throwing.
            if (figura < SolucionCorrecta.Count)
            {
                if (SolucionCorrecta[figura].Type == SolucionPropuesta[figura].Type && SolucionCorrecta[figura].Color == SolucionPropuesta[figura].Color)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
    }
}
