/*
 * Plays a training round of two 2×3 matrices inside MatrixMemForm on the UI thread. The generated
 * matrices are read from a private field, and the answers are typed as key presses through the
 * parent form's handler and then corrected. The binary letter table is saved and reopened, the
 * direction setting is stored, and Next replaces the solution screen with a new round.
 * DerechaMatrices is kept before the run and restored and saved in finally, because the test
 * writes it to disk.
 */
namespace SpeedMemory.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Simulador3;
    using Simulador3.Matrices;
    using Simulador3.Properties;
    using Xunit;

    public class MatrixScreensTests
    {
        [Fact]
        public void ATrainingRoundOfSmallMatricesIsTypedCheckedAndScored()
        {
            Ui.Run(() =>
            {
                bool derecha = Settings.Default.DerechaMatrices;
                var form = new MatrixMemForm { configuraciónCompetición = new ConfiguraciónCompetición { EntrenamientoInicial = true } };
                try
                {
                    form.Show();
                    var memo = Ui.Child<MatrixMem>(form);
                    Ui.Find<NumericUpDown>(memo, "filasNumeric").Value = 2;
                    Ui.Find<NumericUpDown>(memo, "columnasNumeric").Value = 3;
                    Ui.Find<NumericUpDown>(memo, "númeroNumeric").Value = 2;
                    Ui.Click(Ui.Find<Button>(memo, "GOBtn"));
                    // The generated matrices, read from the control, supply the answers to type.
                    var matrices = (Matriz[])Ui.Field(memo, "matrices");
                    Ui.Click(Ui.Find<Button>(memo, "DoneBtn"));

                    var solución = Ui.Child<Solución>(form);
                    // Keys reach the solution only through the parent's handler, so typing waits
                    // until the screen has placed itself and has its parent.
                    Ui.Until(() => (bool)Ui.Field(solución, "posiciónCalculada") && Ui.Field(solución, "padre") != null);
                    // The first matrix right, then the second with its first cell wrong.
                    Type(solución, form, matrices[0].getSecuencia());
                    Ui.Call(solución, "padre_KeyDown", form, new KeyEventArgs(Keys.Right));
                    string segunda = matrices[1].getSecuencia();
                    // Only the first bit of the second matrix is flipped, so that matrix fails and
                    // the first alone is correct.
                    Type(solución, form, (segunda[0] == '1' ? "0" : "1") + segunda.Substring(1));
                    Ui.Call(solución, "CheckBtn_Click", null, EventArgs.Empty);

                    Assert.Equal(2, matrices.Length);
                    Assert.Equal(new System.Drawing.Size(3, 2), matrices[1].Size);
                    Assert.Equal("1 correct", Ui.Find<Label>(solución, "númeroCorrectasLabel").Text);
                    // One correct 2×3 matrix gives 6 points.
                    Assert.Equal("6 Points", solución.lblTotal.Text);

                    // The letter table: typed letters reach the saved file, and an opened file
                    // shows in the boxes of the group on screen.
                    Ui.Find<NumericUpDown>(solución, "gruposBinariosNum").Value = 2;
                    // With a 2-bit group the boxes are expected to be four, one for each letter of
                    // abcd.
                    var cajas = (List<TextBox>)Ui.Field(solución, "textBoxBinarios");
                    for (int i = 0; i < cajas.Count; i++)
                        cajas[i].Text = "abcd"[i].ToString();
                    // A unique name in the temp folder answers the file dialog for both the save
                    // and the open.
                    Ui.FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                    Ui.Call(solución, "GuardarBinariosButton_Click", null, EventArgs.Empty);
                    // The boxes are emptied between save and open, so the letters can only come
                    // back from the file.
                    cajas.ForEach(caja => caja.Text = "");
                    Ui.Call(solución, "AbrirBinariosButton_Click", null, EventArgs.Empty);
                    File.Delete(Ui.FileName);
                    Assert.Equal("abcd", string.Concat(cajas.Select(caja => caja.Text)));

                    // Closing the tab keeps the direction shown (to the right) for the next start.
                    Ui.Call(solución, "CierraConfig");
                    // A fresh Settings reads the stored file rather than the in-memory default, so
                    // CierraConfig must have saved it.
                    Assert.True(new Settings().DerechaMatrices);

                    // Next starts a new round in place of this screen, which is released.
                    Ui.Click(Ui.Find<Button>(solución, "siguienteBtn"));
                    Assert.IsType<MatrixMem>(Ui.Child<Control>(form));
                    // The replaced solution screen must be disposed, not only removed.
                    Assert.True(solución.IsDisposed);
                }
                finally
                {
                    form.Close();
                    Settings.Default.DerechaMatrices = derecha;
                    Settings.Default.Save();
                }
            }, DialogResult.OK);
        }

        static void Type(Solución solución, Form form, string bits)
        {
            foreach (char bit in bits)
            {
                // Any character other than 1 is typed as 0.
                Ui.Call(solución, "padre_KeyDown", form, new KeyEventArgs(bit == '1' ? Keys.D1 : Keys.D0));
            }
        }
    }
}
