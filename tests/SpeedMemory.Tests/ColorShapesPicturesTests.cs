/*
 * End-to-end test of the Color Shapes picture round, driven through the Ui helper. It plays a
 * three-figure round with the shortest memorisation time and waits for the answer screen to
 * replace the round. It then reads the correct codes from the screen's private respuestas field
 * and clicks the first figure's shape and colour pictures. Finally it checks that the score reads
 * one correct. The settings it touches are restored and saved in finally.
 */
namespace SpeedMemory.Tests
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Simulador3;
    using Simulador3.GeoMem;
    using Simulador3.Properties;
    using Xunit;

    public class ColorShapesPicturesTests
    {
        [Fact]
        public void PicturesRoundHandsItsCodesToTheAnswerScreenWhichScoresThem()
        {
            Ui.Run(() =>
            {
                // The three settings are read before anything runs. nTinic and nFiguras are not
                // set by the test but are restored too, in case the round writes them.
                bool vectorMode = Settings.Default.VectorModeShapes;
                decimal nTinic = Settings.Default.nTinic;
                int nFiguras = Settings.Default.nFiguras;
                Settings.Default.VectorModeShapes = false;
                var form = new GeoMemForm();
                form.configuraciónCompetición = new ConfiguraciónCompetición { EntrenamientoInicial = true };
                try
                {
                    form.Show();
                    var ronda = Ui.Child<Simulador3.GeoMem.GeoMem>(form);
                    Ui.Find<NumericUpDown>(ronda, "NúmeroNumericUpDown").Value = 3;
                    var tiempo = Ui.Find<NumericUpDown>(ronda, "tNumeric");
                    // The minimum time makes the memorisation phase as short as the control
                    // allows, so the wait below is as brief as possible.
                    tiempo.Value = tiempo.Minimum;
                    Ui.Click(Ui.Find<Button>(ronda, "GOBtn"));
                    // Polls until the answer screen has been added to the form in place of the
                    // round.
                    Ui.Until(() => form.Controls.OfType<SoluciónGeoMem>().Any());

                    var solución = Ui.Child<SoluciónGeoMem>(form);
                    var códigos = ((Respuestas)Ui.Field(solución, "respuestas")).SoluciónCorrecta;
                    Assert.Equal(3, códigos.Count);
                    Assert.All(códigos, c => Assert.True(c < 10 || (c >= 30 && c < 100)));
                    // Figure 1 gets its shape (index 0, or code - 2 for codes 3..9) and its colour.
                    int forma = códigos[0] / 10 == 0 ? 0 : códigos[0] / 10 - 2;
                    // Worked case: code 47 gives shape 47 / 10 - 2 = 2 and colour 7, so f12 and
                    // c17 are clicked; code 5 gives shape 0 and colour 5, so f10 and c15.
                    Ui.Click(Ui.Find<PictureBox>(solución, "f1" + forma));
                    Ui.Click(Ui.Find<PictureBox>(solución, "c1" + códigos[0] % 10));
                    // The check handler is invoked directly rather than through a button click.
                    Ui.Call(solución, "checkBtn_Click", null, EventArgs.Empty);
                    Assert.Equal("1 corrects", Ui.Find<Label>(solución, "correctasLbl").Text);
                }
                finally
                {
                    // Runs even when an assertion fails, so later tests, which run one at a time,
                    // start without this form open and with the original settings.
                    form.Close();
                    Settings.Default.VectorModeShapes = vectorMode;
                    Settings.Default.nTinic = nTinic;
                    Settings.Default.nFiguras = nFiguras;
                    Settings.Default.Save();
                }
            }, DialogResult.OK);
        }
    }
}
