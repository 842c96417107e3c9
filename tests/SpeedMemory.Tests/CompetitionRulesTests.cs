/*
 * Exercises the rule classes directly: digit limits per discipline, discipline names, best-attempt
 * totals, the joker condition, points and colour bands, matrix correction and hit-testing,
 * letter-to-binary tables saved to and read from a file, and position-by-position answer counting.
 * Each test builds its own objects, so nothing passes from one test to another. Only the binary
 * letter test needs the UI thread, because its letters come from TextBox controls.
 */
namespace SpeedMemory.Tests
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Simulador3;
    using Simulador3.GeoMem;
    using Xunit;

    /// <summary>
    /// The rules the screens rest on: digit limits, discipline names, totals, scoring, matrices,
    /// binary letters and the counting of answers.
    /// </summary>
    public class CompetitionRulesTests
    {
        [Fact]
        public void AFailedAttemptOnlyLowersTheDigitLimitOfItsDiscipline()
        {
            var conf = new ConfiguraciónCompetición();

            // Two failures in the same discipline, the second at a higher count than the first.
            conf.CalculaDígitosMax("Binary 4 seconds", 250);
            conf.CalculaDígitosMax("Binary 4 seconds", 300);
            conf.CalculaDígitosMax("Decimal 1 second", 0);
            conf.CalculaDígitosMax("Color Shapes", 5);

            // A failure at 250 leaves 249, one below the failed count, and the later failure at
            // 300 does not raise it back.
            Assert.Equal(249, conf.dígitosMaxPrueba("Binary 4 seconds"));
            // A failure at 0 digits is expected to leave 1 rather than go below it.
            Assert.Equal(1, conf.dígitosMaxPrueba("Decimal 1 second"));
            // A discipline with no failure keeps 10000, so each discipline has its own limit.
            Assert.Equal(10000, conf.dígitosMaxPrueba("Decimal 4 seconds"));
            // Color Shapes reports 0 even after a failure at 5.
            Assert.Equal(0, conf.dígitosMaxPrueba("Color Shapes"));
        }

        [Fact]
        public void BothNamingsOfADisciplineAgree()
        {
            var conf = new ConfiguraciónCompetición { Prueba = Prueba.Binary1Second };

            Assert.Equal("Binary 1 second", conf.NombrePrueba());
            Assert.Equal("100 Decimals", conf.NombrePrueba(Prueba.Dec100));
            Assert.Equal("Matrix", conf.NombrePrueba(Prueba.Matrix));
        }

        [Fact]
        public void TheTotalAddsTheBestAttemptOfEachDiscipline()
        {
            var resultados = new Resultados();
            resultados.IntentosFiguras.AddRange(new[] { 40, 70 });
            resultados.IntentosMatrices.Add(160);
            resultados.IntentosDec1s.Add(0);
            resultados.IntentosBin4s.AddRange(new[] { 30, 12 });

            // Only the best of each list counts: 70 of 40 and 70, then 160, then 0, then 30 of 30
            // and 12, giving 260. An attempt with 0 points still adds its 0.
            Assert.Equal(70 + 160 + 0 + 30, resultados.getPuntosTotal());
            // Attempts are counted, not disciplines: 2 + 1 + 1 + 2 = 6.
            Assert.Equal(6, resultados.intentosTotalPruebas());
        }

        [Fact]
        public void AJokerRetriesOnlyADisciplineTriedWithoutPoints()
        {
            var resultados = new Resultados();

            // With no attempt there is no joker. A list of only zeros earns one, and a single
            // scoring attempt among them takes it away.
            Assert.False(resultados.UsarComodín(new List<int>()));
            Assert.True(resultados.UsarComodín(new List<int> { 0, 0 }));
            Assert.False(resultados.UsarComodín(new List<int> { 0, 3 }));
        }

        [Fact]
        public void PointsAndTheirColour()
        {
            var puntuaciones = new Puntuaciones();

            // The same 15 with the smaller second argument is expected to score more: 219 against
            // 150.
            Assert.Equal(150, puntuaciones.calculaPuntosColorShapes(15, 1.75M));
            Assert.Equal(219, puntuaciones.calculaPuntosColorShapes(15, 1.2M));
            // 10 times 16 gives the expected 160. The screen tests expect the same product of
            // corrects and cells: 1 correct 2×3 matrix gives 6 points, and 1 correct 4×4 matrix
            // gives 16.
            Assert.Equal(160, puntuaciones.calculaPuntosMatrices(10, 16));
            // The colour bands break at 100: 0 is red, 99 is still yellow, and 100 turns green.
            Assert.Equal(Color.Red, puntuaciones.calculaColor(0));
            Assert.Equal(Color.Yellow, puntuaciones.calculaColor(99));
            Assert.Equal(Color.Green, puntuaciones.calculaColor(100));
        }

        [Fact]
        public void AMatrixIsCorrectedCellByCellAndFindsTheCellAtAPoint()
        {
            // Two rows and three columns, with the cells given row by row as 0s and 1s.
            var matriz = new Matriz(2, 3, Color.Blue, "100101");

            // Size is width by height, so the three columns come before the two rows.
            Assert.Equal(new Size(3, 2), matriz.Size);
            // Three columns of 20 pixels make 60.
            Assert.Equal(60, matriz.Width(20));
            Assert.True(matriz.Corregir("100101"));
            Assert.False(matriz.Corregir("100100"));
            // Row 1, column 2 is index 1 × 3 + 2 = 5 of the sequence. That is the last 1, which
            // the toggle turns to 0.
            matriz.CambiaColorCuadro(1, 2);
            Assert.Equal("100100", matriz.getSecuencia());
            // The expected values fit the first point as the matrix corner and the second as the
            // click. (75 − 50) / 20 rounds down to row 1, and (70 − 25) / 20 to column 2.
            Assert.Equal(1, matriz.FilaenCoordenadas(new Point(25, 50), new Point(70, 75), 20));
            Assert.Equal(2, matriz.ColumnaenCoordenadas(new Point(25, 50), new Point(70, 75), 20));
            // Without a sequence the matrix fills its 3 × 4 = 12 cells by itself, so only the form
            // of the sequence can be checked.
            Assert.Matches("^[01]{12}$", new Matriz(3, 4, Color.Blue).getSecuencia());
        }

        [Fact]
        public void BinaryLettersSurviveASaveAndAnOpen()
        {
            // The boxes are controls: they belong to the thread that shows forms.
            Ui.Run(() =>
            {
                var binarios = new Binarios();
                binarios.GuardaBinarios(new[] { "a", "b", "c", "d" }.Select(letra => new TextBox { Text = letra }).ToList());
                var ruta = Path.GetTempFileName();
                // The save and the open go through a temporary file into a second, fresh Binarios.
                // The letters checked below can therefore only come from the file.
                binarios.GuardarConfigBinarios(ruta);

                var abiertos = new Binarios();
                abiertos.AbrirConfigBinarios(ruta);
                File.Delete(ruta);

                // c is the third box, so its 2-bit code is 2, written as 10.
                Assert.Equal("10", abiertos.LetraaBinario("c", 2));
                // The reverse lookup: in the 2-bit group, code 3 is the fourth letter, d.
                Assert.Equal("d", abiertos.LetrasenBinario(2, 3));
                // Nothing was stored for a 3-bit group, so c has no code there.
                Assert.Equal("", abiertos.LetraaBinario("c", 3));
                // 5 in four bits is padded on the left with a zero.
                Assert.Equal("0101", abiertos.ConvierteaBinario(5, 4));
            });
        }

        [Fact]
        public void AnswersCountOnlyWhereTheyMatchTheirPosition()
        {
            var respuestas = new Respuestas();
            respuestas.SoluciónCorrecta.AddRange(new[] { 0, 45, 97 });
            // inicializar runs after the correct list is filled, and the proposal list it prepares
            // must reach at least index 2.
            respuestas.inicializar();
            respuestas.SoluciónPropuesta[1] = 45;
            respuestas.SoluciónPropuesta[2] = 45;

            // Position 1 matches 45. Position 2 also holds 45 but expects 97, so the count is 1.
            Assert.Equal(1, respuestas.contarCorrectas());
            // Position 0 expects 0 yet does not count, so what inicializar leaves there does not
            // pass as an answer of 0.
            Assert.False(respuestas.respuestaCorrecta(0));
            // Index 3 lies past the three answers and gives false rather than an exception.
            Assert.False(respuestas.respuestaCorrecta(3));

            var vectores = new RespuestasVectorMode();
            vectores.SolucionCorrecta.Add(new Shape { Type = Shape.ShapeType.Star, Color = Color.Red });
            vectores.SolucionCorrecta.Add(new Shape { Type = Shape.ShapeType.Circle, Color = Color.Blue });
            vectores.inicializar();
            vectores.SolucionPropuesta[0].Type = Shape.ShapeType.Star;
            vectores.SolucionPropuesta[0].Color = Color.Red;
            vectores.SolucionPropuesta[1].Type = Shape.ShapeType.Circle;

            // The second shape has the right type but its colour was never set. Only the first,
            // which matches both type and colour, counts.
            Assert.Equal(1, vectores.contarCorrectas());
        }
    }
}
