/*
 * Runs official-competition attempts end to end. Each test's constructor starts the competition
 * server in-process on a free loopback port with a one-competitor file, points the client
 * configuration at it, and captures the console where the server prints. An attempt made in the
 * simulator on the UI thread must appear there as a printed line, and an unknown competitor must
 * lead the program to close. Dispose puts the console back, stops the server and deletes the file.
 */
namespace SpeedMemory.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using CompetitionServer;
    using Simulador3;
    using Simulador3.Matrices;
    using Simulador3.Numérico;
    using SpeedMemory.Client.Logic;
    using SpeedMemory.Client.Model;
    using Xunit;

    /// <summary>
    /// Attempts of an official competition sent to the competition server stand-in, which runs
    /// in-process and prints what it receives.
    /// </summary>
    public class OfficialCompetitionTests : IDisposable
    {
        string _competitors = Path.GetTempFileName();
        HttpHost _server;
        StringWriter _printed = new StringWriter();
        TextWriter _console = Console.Out;

        public OfficialCompetitionTests()
        {
            // One competitor, written as token;name;title.
            File.WriteAllText(_competitors, "T-300;Leo;Alumno\n");
            int port = Ports.Free();
            _server = new HttpHost(new CompetitionService(_competitors));
            _server.Start(port);
            ConfigurationManager.GetInstance().SetServerUrl("127.0.0.1:" + port);
            // The capture is synchronized because the server's prints and the test's reads may
            // come from different threads.
            Console.SetOut(TextWriter.Synchronized(_printed));
        }

        public void Dispose()
        {
            // Console.Out is restored first so later output no longer lands in this test's buffer.
            Console.SetOut(_console);
            _server.Stop();
            File.Delete(_competitors);
        }

        static Speed_Memory_Simulator Simulator(ConfiguraciónCompetición conf)
        {
            var simulator = new Speed_Memory_Simulator { configuraciónCompetición = conf };
            simulator.Show();
            return simulator;
        }

        [Fact]
        public void ACheckedMatrixAttemptReachesTheServer()
        {
            // The competitor joins over HTTP before the UI starts, and its id becomes the state
            // under which the simulator sends attempts.
            var joined = SMServiceClient.GetInstance().JoinCompetition(new JoinCompetitionRequest { AccessToken = "T-300", Seat = "2" });
            CompetitorStateManager.GetInstance().SetCompetitorState(new CompetitorData { IdCompetitor = joined.IdCompetitor });
            var resultados = new Resultados();
            Ui.Run(() =>
            {
                var conf = new ConfiguraciónCompetición { Competición = true, tipoEjecución = TipoEjecución.OfficialCompetition };
                var simulator = Simulator(conf);
                // Nothing typed: the empty first matrix is right, the second is not.
                var matrices = new[] { new Matriz(4, 4, Color.Blue, new string('0', 16)), new Matriz(4, 4, Color.Blue, "1" + new string('0', 15)) };
                simulator.MuestraPlantillaSoluciónMatrixMem(0, matrices, conf, resultados, new Récords());
                var solución = Ui.Child<Solución>(simulator);
                // Checking waits until the solution screen has built its second answer matrix.
                Ui.Until(() => ((Matriz[])Ui.Field(solución, "matricesSolución"))[1] != null);

                Ui.Call(solución, "CheckBtn_Click", null, EventArgs.Empty);
                // The Alt+C shortcut after the correction corrects nothing more.
                Ui.Call(solución, "padre_KeyDown", simulator, new KeyEventArgs(Keys.Alt | Keys.C));

                // The attempt reaches the server asynchronously, so the test waits for the printed
                // line before closing.
                Ui.Until(() => _printed.ToString().Contains("test[Matrix]"));
                simulator.Close();
            }, DialogResult.OK);
            // One correct 4×4 matrix is sent as attempt 1 with 16 points, and the server accepts
            // it.
            Assert.Contains("test[Matrix] attempt[1] rows[4] columns[4] corrects[1] points[16] -> Success", _printed.ToString());
            // A single recorded attempt shows that the Alt+C shortcut did not correct a second
            // time.
            Assert.Single(resultados.IntentosMatrices);
        }

        [Fact]
        public void AnAttemptOfACompetitorTheServerDoesNotKnowClosesTheProgram()
        {
            // A freshly generated id is one the server has never issued.
            CompetitorStateManager.GetInstance().SetCompetitorState(new CompetitorData { IdCompetitor = Guid.NewGuid() });
            Ui.Run(() =>
            {
                var conf = new ConfiguraciónCompetición { Competición = true, tipoEjecución = TipoEjecución.OfficialCompetition };
                var simulator = Simulator(conf);
                var numérico = new Numérico(conf, new Resultados(), new Récords()) { Dock = DockStyle.Fill };
                simulator.Controls.Clear();
                simulator.Controls.Add(numérico);
                Ui.Find<NumericUpDown>(numérico, "dígitosNumeric").Value = 1;
                Ui.Click(Ui.Find<Button>(numérico, "GOBtn"));
                var respuesta = Ui.Find<TextBox>(numérico, "respuestaTextBox");
                Ui.Until(() => respuesta.Visible);

                // Checking the empty answer is enough to send the attempt.
                Ui.Click(Ui.Find<Button>(numérico, "CheckBtn"));

                // The server's CompetitorNotFound answer is expected to bring up this message and
                // then close the simulator.
                Ui.Until(() => Ui.MessageBoxes.Contains("A fatal error was detected. The program will close to preserve data integrity"));
                Ui.Until(() => simulator.IsDisposed || !simulator.Visible);
            });
            Assert.Contains("test[Digits] attempt[1] format[Decimal] digits[1] seconds[1]", _printed.ToString());
            Assert.Contains("-> CompetitorNotFound", _printed.ToString());
        }
    }
}
