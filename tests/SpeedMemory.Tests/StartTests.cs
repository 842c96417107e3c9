/*
 * Opens the program's windows on the UI thread and drives them as a user would. It covers the
 * start window's modes, saving and reloading personal data, the exhibition speed test, and a
 * competition opening on its first Color Shapes round. It also covers the training buttons opening
 * their windows, the joker choice, and the official join against the competition server run
 * in-process. Settings a test writes are restored and saved in finally. Windows that a click opens
 * are handled by WhenOpen handlers registered before the click, and Join drives the official start
 * for both start windows.
 */
namespace SpeedMemory.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using CompetitionServer;
    using Simulador3;
    using Simulador3.GeoMem;
    using Simulador3.Joker;
    using Simulador3.Matrices;
    using Simulador3.Properties;
    using SpeedMemory.Client.Logic;
    using Xunit;

    /// <summary>
    /// The start window, the simulator window and the joker dialog, as the program opens them.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void TheStartWindowShowsTheEnabledModesAndKeepsThePersonalData()
        {
            Ui.Run(() =>
            {
                // TestModeEnabled is kept and forced off so that the test mode radio is hidden.
                bool testMode = Settings.Default.TestModeEnabled;
                Settings.Default.TestModeEnabled = false;
                try
                {
                    var start = new StartForm();
                    start.Show();
                    // Training is the mode checked on opening.
                    Assert.True(Ui.Find<RadioButton>(start, "trainingRd").Checked);
                    Assert.False(Ui.Find<RadioButton>(start, "testRd").Visible);
                    // The hidden mode leaves no gap: school follows training.
                    Assert.Equal(40, Ui.Find<RadioButton>(start, "AmateurRd").Location.Y);
                    Ui.Find<TextBox>(start, "nameTextBox").Text = "T-100";
                    Ui.Find<TextBox>(start, "PlaceTextBox").Text = "7";
                    Ui.Find<TextBox>(start, "hostTextBox").Text = "localhost:8085";
                    // GuardarDatosPersonales stores the three fields in the saved settings.
                    Ui.Call(start, "GuardarDatosPersonales");
                    start.Close();

                    // The next start of the program reads the saved file, settings not touched
                    // here included.
                    var saved = new Settings();
                    Assert.Equal("T-100", saved.Name);
                    Assert.Equal("localhost:8085", saved.Host);
                    // Settings this test never touched must reach the file with their values
                    // unchanged.
                    Assert.Equal(Settings.Default.ColorShapes8, saved.ColorShapes8);
                    Assert.Equal(Settings.Default.PublicVersionApp, saved.PublicVersionApp);

                    // A second start window is expected to load the saved values into its boxes.
                    var again = new StartForm();
                    again.Show();
                    Assert.Equal("T-100", Ui.Find<TextBox>(again, "nameTextBox").Text);
                    Assert.Equal("7", Ui.Find<TextBox>(again, "PlaceTextBox").Text);
                    Assert.Equal("localhost:8085", Ui.Find<TextBox>(again, "hostTextBox").Text);
                    again.Close();
                }
                finally
                {
                    Settings.Default.TestModeEnabled = testMode;
                    Settings.Default.Save();
                }
            });
        }

        [Fact]
        public void ExhibitionRunsTheSpeedTestAndReportsTheBand()
        {
            Ui.Run(() =>
            {
                var start = new StartForm();
                start.Show();
                var ok = Ui.Find<Button>(start, "OKBtn");

                Ui.Find<RadioButton>(start, "exhibitionRd").Checked = true;
                // Choosing exhibition relabels OK, which now runs the speed test.
                Assert.Equal("Speed Test", ok.Text);
                Ui.Click(ok);

                var conf = (ConfiguraciónCompetición)Ui.Field(start, "configuraciónCompetición");
                // Running the speed test is expected to change DelayTest from 100.0.
                Assert.NotEqual(100.0, conf.DelayTest);
                string band = Ui.Find<Label>(start, "resultadoTestLabel").Text;
                // The band depends on the measured speed, so any of the three passes.
                Assert.Contains(band, new[] { "Good speed", "Sufficient speed", "NOT PASSED, try again" });
                // A failed test leaves the button reading Speed Test, and a passing band turns it
                // into OK.
                Assert.Equal(band == "NOT PASSED, try again" ? "Speed Test" : "OK", ok.Text);
                start.Close();
            });
        }

        [Fact]
        public void ACompetitionOpensOnTheFirstColorShapesRound()
        {
            Ui.Run(() =>
            {
                var simulator = new Speed_Memory_Simulator
                {
                    configuraciónCompetición = new ConfiguraciónCompetición { Competición = true, tipoEjecución = TipoEjecución.Test }
                };
                simulator.Show();

                // A competition in Test mode opens straight on the Color Shapes round, as attempt
                // 1.
                var round = Ui.Child<GeoMemVectorMode>(simulator);
                Assert.Equal("Attempt: 1", Ui.Find<Label>(round, "intento2Lbl").Text);

                // The first shape shows with its colour's name over it, in the chosen language.
                Ui.Find<ComboBox>(round, "idiomaComboBox").Text = "English";
                Ui.Click(Ui.Find<Button>(round, "GOBtn"));
                // Waits until the counter shows the first shape.
                Ui.Until(() => Ui.Find<Label>(round, "lbln").Text == "1");
                var shape = ((RespuestasVectorMode)Ui.Field(round, "respuestasVectorMode")).SolucionCorrecta[0];
                // The shape's colour is looked up in the round's colour list, and its position
                // picks the expected English name from the list below.
                int slot = ((Vectores)Ui.Field(round, "vectores")).colors.IndexOf(shape.Color);
                var names = new[] { "Black", "Brown", "Red", "Orange", "Yellow", "Green", "Blue", "Purple", "Grey", "White" };
                bool onShape = round.lblColor.Parent == Ui.Find<Panel>(round, "Figura") && round.lblColor.Visible;
                // Text and placement are read before Close disposes the controls, and the asserts
                // follow after the close.
                string shown = round.lblColor.Text;
                simulator.Close();
                Assert.Equal(names[slot], shown);
                Assert.True(onShape);
            });
        }

        [Fact]
        public void TrainingOpensTheColorShapesAndMatrixWindows()
        {
            Ui.Run(() =>
            {
                var simulator = new Speed_Memory_Simulator
                {
                    configuraciónCompetición = new ConfiguraciónCompetición { EntrenamientoInicial = true, tipoEjecución = TipoEjecución.Training }
                };
                simulator.Show();
                Form opened = null;

                bool settings = false;
                // The handler must be registered before the click, because the window opens and is
                // handled during the click itself.
                Ui.WhenOpen<GeoMemForm>(form =>
                {
                    opened = form;
                    // A stopped run gives the colour settings back.
                    var round = Ui.Child<GeoMemVectorMode>(form);
                    Ui.Click(Ui.Find<Button>(round, "GOBtn"));
                    Ui.Click(Ui.Find<Button>(round, "StopBtn"));
                    // After GO and an immediate Stop, the colour settings button is expected to be
                    // enabled. It is read before the form closes.
                    settings = Ui.Find<Button>(round, "verConfiguraciónBtn").Enabled;
                    form.Close();
                });
                Ui.Click(Ui.Find<Button>(simulator, "colorShapesBtn"));
                Assert.IsType<GeoMemForm>(opened);
                // The matrix window is only opened and closed.
                Ui.WhenOpen<MatrixMemForm>(form => { opened = form; form.Close(); });
                Ui.Click(Ui.Find<Button>(simulator, "matrixBtn"));
                Assert.IsType<MatrixMemForm>(opened);
                simulator.Close();
                Assert.True(settings);
            });
        }

        [Fact]
        public void TheJokerDialogSetsTheChosenDiscipline()
        {
            Ui.Run(() =>
            {
                var conf = new ConfiguraciónCompetición();
                // Only the two flagged disciplines become options, in this order.
                var joker = new JokerForm(conf, new Resultados()) { dec4s = true, bin1s = true };
                joker.Show();

                var options = joker.Controls.OfType<RadioButton>().ToList();
                Assert.Equal(new[] { "Decimal 4 seconds", "Binary 1 second" }, options.Select(o => o.Text));
                // The first option starts checked.
                Assert.True(options[0].Checked);
                options[1].Checked = true;
                Ui.Click(Ui.Find<Button>(joker, "okBtn"));

                // OK writes the chosen discipline both as the Prueba value and by name in Comodín.
                Assert.Equal(Prueba.Binary1Second, conf.Prueba);
                Assert.Equal("Binary 1 second", conf.Comodín);
            });
        }

        [Fact]
        public void OfficialCompetitionJoinsTheCompetitionServer()
        {
            Ui.Run(() =>
            {
                var competitors = Path.GetTempFileName();
                File.WriteAllText(competitors, "T-200;Eva;Alumna\n");
                var server = new HttpHost(new CompetitionService(competitors));
                int port = Ports.Free();
                server.Start(port);
                try
                {
                    ConfiguraciónCompetición conf;
                    // A known token opens the simulator with no message, marks the configuration
                    // as a competition and loads the competitor's name into the shared state.
                    Assert.Null(Join(new StartForm(), port, "T-200", out conf));
                    Assert.True(conf.Competición);
                    Assert.Equal("Eva", CompetitorStateManager.GetInstance().Name);

                    // Messages are cleared before each join because Join returns the first one
                    // recorded.
                    Ui.MessageBoxes.Clear();
                    // An unknown token gets the refusal message.
                    Assert.Equal("Your access was not authorised. Enter a valid access credencial and try again", Join(new StartForm(), port, "T-999", out conf));
                    // A refused competitor goes no further than the message, in the older start
                    // window too.
                    Assert.False(conf.Competición);
                    Ui.MessageBoxes.Clear();
                    // CódigoForm must refuse the same way and leave the configuration out of
                    // competition.
                    Assert.Equal("Your access was not authorised. Enter a valid access credencial and try again", Join(new CódigoForm(), port, "T-999", out conf));
                    Assert.False(conf.Competición);
                }
                finally
                {
                    server.Stop();
                    File.Delete(competitors);
                }
            });
        }

        /// <summary>
        /// Joins with the token from the start window; closes the simulator when it opens. Gives
        /// the first message shown, if any, and the start window's configuration.
        /// </summary>
        static string Join(Form start, int port, string token, out ConfiguraciónCompetición conf)
        {
            start.Show();
            // Official mode, the local server's address, the token and a seat are filled in before
            // OK.
            Ui.Find<RadioButton>(start, "officialRd").Checked = true;
            Ui.Find<TextBox>(start, "hostTextBox").Text = "127.0.0.1:" + port;
            Ui.Find<TextBox>(start, "nameTextBox").Text = token;
            Ui.Find<TextBox>(start, "PlaceTextBox").Text = "4";
            bool opened = false;
            // Closing the simulator as soon as it opens ends the join without running a
            // competition.
            Ui.WhenOpen<Speed_Memory_Simulator>(simulator => { opened = true; simulator.Close(); });
            Ui.Click(Ui.Find<Button>(start, "OKBtn"));
            // Waiting stops at whichever comes first, the simulator opening or a message.
            Ui.Until(() => opened || Ui.MessageBoxes.Count > 0);
            // What follows a refusal has its time to show.
            var settled = DateTime.Now.AddMilliseconds(500);
            Ui.Until(() => DateTime.Now > settled);
            // The configuration is read only after the wait, so changes made after a refusal are
            // included.
            conf = (ConfiguraciónCompetición)Ui.Field(start, "configuraciónCompetición");
            start.Close();
            // Null when no message was shown.
            return Ui.MessageBoxes.FirstOrDefault();
        }
    }
}
