/*
 * Drives one decimal digits attempt in the simulator window on the UI thread. The Numérico control
 * replaces the simulator's content and shows 4 digits. An answer with one wrong digit is then
 * checked, and the score, the lowered limit, the corrects label and the next discipline's label
 * are read back.
 */
namespace SpeedMemory.Tests
{
    using System.Windows.Forms;
    using Simulador3;
    using Simulador3.Numérico;
    using Xunit;

    /// <summary>
    /// The digits test hosted in the simulator, as the competition sequence shows it.
    /// </summary>
    public class DigitsTests
    {
        [Fact]
        public void AFailedDecimalAttemptScoresTheDigitsBeforeTheErrorAndLowersTheLimit()
        {
            Ui.Run(() =>
            {
                var conf = new ConfiguraciónCompetición { Competición = true, tipoEjecución = TipoEjecución.Test };
                var resultados = new Resultados();
                var simulator = new Speed_Memory_Simulator { configuraciónCompetición = conf };
                var numérico = new Numérico(conf, resultados, new Récords()) { Dock = DockStyle.Fill };
                simulator.Show();
                try
                {
                    // As the Color Shapes answer screen hands over: the digits test replaces the screen.
                    simulator.Controls.Clear();
                    simulator.Controls.Add(numérico);
                    // GO starts a run of 4 digits, and typing waits until the answer box appears.
                    Ui.Find<NumericUpDown>(numérico, "dígitosNumeric").Value = 4;
                    Ui.Click(Ui.Find<Button>(numérico, "GOBtn"));
                    var respuesta = Ui.Find<TextBox>(numérico, "respuestaTextBox");
                    Ui.Until(() => respuesta.Visible);

                    // Two right, the third wrong, the fourth right: 3 corrects, 2 punctuable digits.
                    var dígitos = (string)Ui.Field(numérico, "dígitos");
                    // The third digit becomes 1 if it was 0 and 0 otherwise, so it always differs
                    // from what was shown.
                    respuesta.Text = dígitos.Substring(0, 2) + (dígitos[2] == '0' ? "1" : "0") + dígitos[3];
                    Ui.Click(Ui.Find<Button>(numérico, "CheckBtn"));

                    // Only the 2 digits before the first error score, though 3 are correct.
                    Assert.Equal(new[] { 2 }, resultados.IntentosDec1s);
                    // The failed attempt at 4 digits lowers the 1-second decimal limit to 3, one
                    // below.
                    Assert.Equal(3, conf.dígitosMaxDec1s);
                    Assert.Equal("3 corrects", Ui.Find<Label>(numérico, "númeroCorrectasLabel").Text);

                    Ui.Click(Ui.Find<Button>(numérico, "siguienteBtn"));
                    // Next moves on to the 4-second decimal discipline.
                    Assert.StartsWith("Decimal 4 seconds", Ui.Find<Label>(numérico, "pruebaLbl").Text);
                }
                finally
                {
                    simulator.Close();
                }
            });
        }
    }
}
