/*
 * Startup dialog where the user picks a run mode, fills in a shared ConfiguraciónCompetición and
 * opens the matching form modally. StartForm_Load shows only the modes enabled in Settings and
 * stacks their radio buttons, growing the two form heights as it goes. OKBtn_Click branches on the
 * button caption: "OK" runs the chosen mode through Ok, while "Speed Test" runs GeoMemForm and
 * grades DelayTest before switching the caption back. Official competition sends the seat and
 * token through the BackgroundWorker, and the completion handler either exits or stores the
 * competitor and opens the simulator. Seat, token and host are saved to user settings on each OK
 * and restored at load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Simulador3.Properties;
using Simulador3.GeoMem;
using System.Diagnostics;
using Campari.Software;
using SpeedMemory.Client.Logic;
using SpeedMemory.Client.Model;
using SpeedMemory.Common.Logic;

namespace Simulador3
{
    public partial class StartForm : Form
    {
        #region Variables
        /// <summary>
        /// Both captions are also the state OKBtn_Click branches on, so changing either string
        /// changes which action a click performs.
        /// </summary>
        private const String TEST = "Speed Test";
        private const String OK = "OK";
        /// <summary>
        /// Copied into CódigoSeguridad for the exhibition and official paths; training and schools
        /// set it to an empty string instead.
        /// </summary>
        private const String SECURITYCODE = "patata";

        /// <summary>
        /// Lives as long as the form and is handed to every form opened here; DelayTest is read
        /// from it after a speed test returns, by OKBtn_Click and exhibitionRd_CheckedChanged.
        /// </summary>
        private ConfiguraciónCompetición configuraciónCompetición = new ConfiguraciónCompetición();

        /// <summary>
        /// Base heights with no mode shown. StartForm_Load adds 28 px to each for every enabled
        /// mode.
        /// </summary>
        private int collapseFormHeight = 100;
        /// <summary>
        /// The 120 px gap over collapseFormHeight is room for the seat/token/server tab control,
        /// shown only in official mode; with all five modes enabled the heights become 100+140=240
        /// and 220+140=360.
        /// </summary>
        private int expandFormHeight = 220;
        #endregion

        #region Getters/Setters
        public global::Model.ChampionshipCompetitor championshipCompetitor { get; set; }
        #endregion

        #region Constructor
        public StartForm()
        {
            InitializeComponent();
        }
        #endregion
        #region Manejadores de eventos

        /// <summary>
        /// The host is stored and pushed to the configuration manager before branching, so both the
        /// speed test and the join request use whatever is in the server box at click time.
        /// </summary>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            this.configuraciónCompetición.Host = this.hostTextBox.Text;
            IConfigurationManager configurationManager = ConfigurationManager.GetInstance();
            configurationManager.SetServerUrl(hostTextBox.Text);

            if (OKBtn.Text == StartForm.OK)
            {
                Ok();
            }
            else if (OKBtn.Text == StartForm.TEST)
            {
                // EjecutarTest blocks on a modal dialog, so DelayTest below is read only after the
                // test window has closed.
                EjecutarTest();

                // Grading: 10 or less is good, above 10 up to 11 is sufficient, anything higher
                // fails; e.g. 11 passes as sufficient, 12 fails. Both passing grades switch the
                // caption to OK so the next click runs the mode, while a failure keeps "Speed
                // Test" so the next click repeats the test.
                if (this.configuraciónCompetición.DelayTest <= 10)
                {
                    resultadoTestLabel.Text = "Good speed";
                    resultadoTestLabel.BackColor = Color.Green;
                    OKBtn.Text = OK;
                    ActivarControles();
                }
                else if (this.configuraciónCompetición.DelayTest <= 11)
                {
                    resultadoTestLabel.Text = "Sufficient speed";
                    resultadoTestLabel.BackColor = Color.Yellow;
                    OKBtn.Text = OK;
                    ActivarControles();
                }
                else
                {
                    resultadoTestLabel.Text = "NOT PASSED, try again";
                    resultadoTestLabel.BackColor = Color.Red;
                }
            }
        }

        private void ActivarControles()
        {
            nameTextBox.Enabled = true;
            PlaceTextBox.Enabled = true;
        }

        /// <summary>
        /// Hiding OK while the join request runs keeps the user from calling RunWorkerAsync again
        /// on a busy worker, which would throw InvalidOperationException.
        /// </summary>
        private void ShowProgressControls()
        {
            this.OKBtn.Visible = false;
            this.progressLabel.Visible = true;
            this.progressPictureBox.Visible = true;
            this.tabControl.Enabled = false; // disable tabcontrol. read only for user
        }

        /// <summary>
        /// Called once at load so the form opens with the progress bar and label out of sight.
        /// </summary>
        private void HideProgressControls()
        {
            this.progressLabel.Visible = false;
            this.progressPictureBox.Visible = false;
            this.OKBtn.Visible = true;
        }

        /// <summary>
        /// Settings are saved before any branch. The mode buttons share one group box, so at most
        /// one branch runs, and if no mode is checked nothing happens.
        /// </summary>
        private void Ok()
        {
            this.configuraciónCompetición.IntentoComodín = false;
            this.GuardarDatosPersonales();

            if (trainingRd.Checked)
            {
                // Training and test hide the form and drop its taskbar entry before the simulator
                // opens; schools and exhibition leave it visible behind their modal dialog.
                this.ShowInTaskbar = false;
                this.Visible = false;
                this.configuraciónCompetición.tipoEjecución = TipoEjecución.Training;
                this.configuraciónCompetición.Competición = false;
                this.configuraciónCompetición.EntrenamientoInicial = true;
                this.configuraciónCompetición.CódigoSeguridad = "";
                this.AbreSimulador();
            }
            else if (testRd.Checked)
            {
                this.ShowInTaskbar = false;
                this.Visible = false;
                this.configuraciónCompetición.tipoEjecución = TipoEjecución.Test;
                // AvisoFramework(false) has already called Application.Exit when it returns false,
                // so returning here keeps the simulator from opening during shutdown.
                if (!this.AvisoFramework(false)) return;
                this.configuraciónCompetición.Competición = true;
                this.configuraciónCompetición.Test = false;
                this.configuraciónCompetición.EntrenamientoInicial = false;
                this.AbreSimulador();
            }
            else if (AmateurRd.Checked)
            {
                this.configuraciónCompetición.tipoEjecución = TipoEjecución.Schools;
                if (!this.AvisoFramework(false)) return;
                this.configuraciónCompetición.Competición = true;
                this.configuraciónCompetición.Amateur = true;
                this.configuraciónCompetición.Test = false;
                this.configuraciónCompetición.EntrenamientoInicial = false;
                this.configuraciónCompetición.CódigoSeguridad = "";
                this.AbreSimulador();
            }
            else if (exhibitionRd.Checked)
            {
                this.configuraciónCompetición.tipoEjecución = TipoEjecución.Exhibition;
                if (!this.AvisoFramework(false)) return;
                this.configuraciónCompetición.Exhibición = true;
                this.configuraciónCompetición.Competición = true;
                this.configuraciónCompetición.CódigoSeguridad = SECURITYCODE;
                this.configuraciónCompetición.Test = false;
                this.configuraciónCompetición.EntrenamientoInicial = false;

                // Exhibition opens TryExhibition with the configuration instead of going straight
                // to the simulator.
                TryExhibition tryExhibitionForm = new TryExhibition();
                tryExhibitionForm.configuraciónCompetición = this.configuraciónCompetición;
                tryExhibitionForm.ShowDialog();
            }
            else if (officialRd.Checked)
            {
                // Progress controls go up first so the OK button is gone before the worker starts.
                this.ShowProgressControls();
                this.configuraciónCompetición.tipoEjecución = TipoEjecución.OfficialCompetition;
                if (!this.AvisoFramework(false)) return;

                // The request is built here on the UI thread because DoWork runs on a pool thread
                // and must not read the text boxes.
                backgroundWorker.RunWorkerAsync(new JoinCompetitionRequest
                {
                    Seat = this.PlaceTextBox.Text,
                    AccessToken = this.nameTextBox.Text
                });
            }
        }

        /// <summary>
        /// ShowDialog blocks until the simulator closes, so code after a call to this method runs
        /// only then.
        /// </summary>
        private void AbreSimulador()
        {
            Speed_Memory_Simulator speedMemorySimulator = new Speed_Memory_Simulator();
            speedMemorySimulator.configuraciónCompetición = this.configuraciónCompetición;
            speedMemorySimulator.ShowDialog();
        }

        /// <summary>
        /// Writes to the user-scoped settings and saves them at once, so the values survive even if
        /// the chosen mode later exits the application.
        /// </summary>
        private void GuardarDatosPersonales()
        {
            Simulador3.Properties.Settings.Default.Name = nameTextBox.Text;
            Simulador3.Properties.Settings.Default.Place = PlaceTextBox.Text;
            Simulador3.Properties.Settings.Default.Host = hostTextBox.Text;
            Simulador3.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Order matters: the title gets the version, the framework check runs in warning mode,
        /// saved values are loaded over the designer defaults, then the mode buttons are laid out.
        /// </summary>
        private void StartForm_Load(object sender, EventArgs e)
        {
            this.Text = this.Text+" v" + Simulador3.Properties.Settings.Default.PublicVersionApp;
            this.AvisoFramework(true);
            this.RellenaToolTip();
            this.LeerDatosPersonales();
            this.HideProgressControls();

            // Ajustar controles
            int groupBox1ControlHeight = 20;
            // Enabled mode buttons are stacked from y=12 in 28 px steps in the fixed order
            // training, test, schools, exhibition, official; disabled ones are hidden and take no
            // slot. E.g. only test and official enabled: test at 12, official at 40, group height
            // 20+56=76.
            Point controlLocation = new Point(11, 12);

            if (Settings.Default.TrainingModeEnabled)
            {
                // Move to margin
                trainingRd.Location = controlLocation;

                // Update offset
                controlLocation = new Point(controlLocation.X, controlLocation.Y + 28);

                // Update form
                groupBox1ControlHeight += 28;
                this.collapseFormHeight += 28;
                this.expandFormHeight += 28;

                this.trainingRd.Checked = true;
            }
            else
            {
                trainingRd.Visible = false;
            }

            if (Settings.Default.TestModeEnabled)
            {
                // Move to margin
                testRd.Location = controlLocation;

                // Update offset
                controlLocation = new Point(controlLocation.X, controlLocation.Y + 28);

                // Update form
                groupBox1ControlHeight += 28;
                this.collapseFormHeight += 28;
                this.expandFormHeight += 28;

                if (!trainingRd.Visible)
                {
                    testRd.Checked = true;
                }
            }
            else
            {
                testRd.Visible = false;
            }

            if (Settings.Default.SchoolAndGroupsModeEnabled)
            {
                // Move to margin
                AmateurRd.Location = controlLocation;

                // Update offset
                controlLocation = new Point(controlLocation.X, controlLocation.Y + 28);

                // Update form
                groupBox1ControlHeight += 28;
                this.collapseFormHeight += 28;
                this.expandFormHeight += 28;

                if (!trainingRd.Visible && !testRd.Visible)
                {
                    AmateurRd.Checked = true;
                }
            }
            else
            {
                AmateurRd.Visible = false;
            }

            if (Settings.Default.ExhibitionModeEnabled)
            {
                // Move to margin
                exhibitionRd.Location = controlLocation;

                // Update offset
                controlLocation = new Point(controlLocation.X, controlLocation.Y + 28);

                // Update form
                groupBox1ControlHeight += 28;
                this.collapseFormHeight += 28;
                this.expandFormHeight += 28;

                if (!trainingRd.Visible && !testRd.Visible && !AmateurRd.Visible)
                {
                    // Setting Checked raises exhibitionRd_CheckedChanged, which can turn the
                    // caption into "Speed Test" already at load.
                    exhibitionRd.Checked = true;
                }
            }
            else
            {
                exhibitionRd.Visible = false;
            }

            if (Settings.Default.OfficialCompetitionEnabled)
            {
                // Move to margin
                officialRd.Location = controlLocation;

                // Update offset
                controlLocation = new Point(controlLocation.X, controlLocation.Y + 28);

                // Update form
                groupBox1ControlHeight += 28;
                this.collapseFormHeight += 28;
                this.expandFormHeight += 28;

                if (!trainingRd.Visible && !testRd.Visible && !AmateurRd.Visible && !exhibitionRd.Visible)
                {
                    officialRd.Checked = true;
                }
            }
            else
            {
                officialRd.Visible = false;
            }

            // Reajustar tabcontrol y botón ok
            groupBox1.Height = groupBox1ControlHeight;
            // The progress bar's designer y of 164 is scaled by the new group height over the
            // designer height of 158, with integer division; for height 76, 164*76/158 gives 78,
            // so the label lands at 91, OK at 89 and the tab control at 129.
            progressPictureBox.Location = new Point(97, 164 * this.groupBox1.Height / 158);
            progressLabel.Location = new Point(94, progressPictureBox.Location.Y + 13);
            this.OKBtn.Location = new Point(259, this.progressPictureBox.Location.Y + 11);
            this.tabControl.Location = new Point(16, this.OKBtn.Location.Y + 40);

            // The form starts at the collapsed height built up above.
            this.CollapseForm();
        }

        private void CollapseForm()
        {
            this.Height = this.collapseFormHeight;
        }

        private void ExpandForm()
        {
            this.Height = this.expandFormHeight;
        }

        /// <summary>
        /// Warns when neither .NET 3.5 nor 4.0 is detected. Any exception from the detection is
        /// treated as missing and exits. Gives false when it has ended the application.
        /// </summary>
        private bool AvisoFramework(bool permitirSeguir)
        {
            try
            {
                if  ((!FrameworkVersionDetection.IsInstalled(FrameworkVersion.Fx35)) &&             
                    (!FrameworkVersionDetection.IsInstalled(FrameworkVersion.Fx40)))
                {
                    // At load (permitirSeguir true) the user may answer No and carry on; Yes opens
                    // the download page and exits. From a mode branch the message is an error and
                    // the application always exits.
                    if (permitirSeguir)
                    {
                        if (MessageBox.Show("You need to install .NET Framework 3.5 to avoid errors. Do you want download it now?", "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            Process.Start("http://www.microsoft.com/downloads/details.aspx?FamilyID=333325FD-AE52-4E35-B531-508D977D32A6&displaylang=es");
                            Application.Exit();
                            // Application.Exit does not stop this method, so returning false is
                            // what lets callers abandon their branch.
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("You need to install .NET Framework 3.5 for competition. Please download and try again", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Process.Start("http://www.microsoft.com/downloads/details.aspx?FamilyID=333325FD-AE52-4E35-B531-508D977D32A6&displaylang=es");
                        Application.Exit();
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("You need to install .NET Framework 3.5 for competition. Please download and try again", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Process.Start("http://www.microsoft.com/downloads/details.aspx?FamilyID=333325FD-AE52-4E35-B531-508D977D32A6&displaylang=es");
                Application.Exit();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites the host text set in the designer with the last saved value, so the default
        /// shows only until a host has been saved.
        /// </summary>
        private void LeerDatosPersonales()
        {
            PlaceTextBox.Text = Simulador3.Properties.Settings.Default.Place;
            nameTextBox.Text = Simulador3.Properties.Settings.Default.Name;
            hostTextBox.Text = Simulador3.Properties.Settings.Default.Host;
        }

        private void RellenaToolTip()
        {
            toolTip1.SetToolTip(PlaceTextBox, "Place");
            toolTip1.SetToolTip(nameTextBox, "Access Token");
        }

        /// <summary>
        /// Enter acts like a click and reuses the caption-based branching, passing the key
        /// arguments through as plain EventArgs.
        /// </summary>
        private void CódigoTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OKBtn_Click(sender, e);
            }
        }

        private void EjecutarTest()
        {
            GeoMemForm control = new GeoMemForm();
            // Test is set before the form opens; each competition branch in Ok sets it back to
            // false.
            configuraciónCompetición.Test = true;

            control.Text = TEST;
            control.configuraciónCompetición = configuraciónCompetición;
            control.test = true;
            control.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Exhibition asks for the speed test while none has run or the last one failed; leaving it
        /// puts the button back to OK.
        /// </summary>
        private void exhibitionRd_CheckedChanged(object sender, EventArgs e)
        {
            if (exhibitionRd.Checked)
            {
                // A DelayTest of 0 or less counts as no test run yet; above 11 is a failed one.
                // Only a value over 0 up to 11 lets exhibition start with OK.
                if (configuraciónCompetición.DelayTest <= 0 || configuraciónCompetición.DelayTest > 11)
                    OKBtn.Text = TEST;
            }
            else
                OKBtn.Text = OK;
            OKBtn.Focus();
        }

        /// <summary>
        /// Only official mode needs the seat, token and server fields, so selecting it shows the
        /// tab control at the expanded height and deselecting hides it again.
        /// </summary>
        private void officialRd_CheckedChanged(object sender, EventArgs e)
        {
            if (officialRd.Checked) {
                this.tabControl.Visible = true;
                this.ExpandForm();
                this.PlaceTextBox.Focus();
            } else {
                this.tabControl.Visible = false;
                this.CollapseForm();
            }
        }

        /// <summary>
        /// Runs off the UI thread, so Ok reads the seat and token and hands them in. Every exception
        /// is logged here and turned into a null result, so the completed handler sees null rather
        /// than e.Error.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The logger is obtained before the try so the catch can use it.
            ILogManager log = SpeedMemory.Common.Logic.LogManager.GetInstance();

            try
            {
                ISMServiceClient client = SMServiceClient.GetInstance();
                // The cast must match the JoinCompetitionRequest passed to RunWorkerAsync in Ok.
                e.Result = client.JoinCompetition((JoinCompetitionRequest)e.Argument);
            }
            catch (System.Exception exception)
            {
                string errMsg = "Error: " + exception + " - " + exception.Message;
                log.ErrorLine(errMsg);
                // Null is the failure signal; the completed handler treats it as a connection
                // error.
                e.Result = null;
                return;
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, here the UI thread, so it
        /// can show message boxes and open forms. Success and CompetitionInProgress store the
        /// competitor and open the simulator; NoActiveChampionship, CompetitionFinished,
        /// AuthenticationError and ValidationError show their message and exit; UnknownError, any
        /// other status and a null result throw into the catch below.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ILogManager log = SpeedMemory.Common.Logic.LogManager.GetInstance();
 
            try
            {
                this.Visible = false;
                if (e.Result != null)
                {
                    ICompetitorStateManager competitorStateManager = CompetitorStateManager.GetInstance();
                    JoinCompetitionResponse joinResponse = (JoinCompetitionResponse)e.Result;
                    switch (joinResponse.Status) {
                        case ResponseStatus.NoActiveChampionship:
                            MessageBox.Show("No active championships", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Application.Exit();
                            return;
                        case ResponseStatus.CompetitionFinished:
                            MessageBox.Show("You already finished your participation in the active competition", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Application.Exit();
                            return;
                        case ResponseStatus.UnknownError:
                            log.ErrorLine(joinResponse.ErrorMessage);
                            // Throwing sends this case to the shared catch, which logs again and
                            // shows the generic connection message before exiting.
                            throw new Exception("Unknown response status[" + joinResponse.ErrorMessage + "]");
                        case ResponseStatus.CompetitionInProgress:
                            MessageBox.Show("You already started and submitted test results in this competition. You can now compete but duplicated results will be discarded.", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Competitor data from the response is kept so the competition can
                            // continue; the warning only tells the user that repeated results will
                            // be dropped.
                            competitorStateManager.SetCompetitorState(new CompetitorData
                            {
                                IdCompetitor = joinResponse.IdCompetitor,
                                Name = joinResponse.CompetitorName,
                                Seat = joinResponse.Seat,
                                Title = joinResponse.Title
                            });
                            break;
                        case ResponseStatus.AuthenticationError:
                            MessageBox.Show("Your access was not authorised. Enter a valid access credencial and try again", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Application.Exit();
                            return;
                        case ResponseStatus.ValidationError:
                            MessageBox.Show("Validation error. Enter your enrollment data (seat and access token) and try again", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Application.Exit();
                            return;
                        case ResponseStatus.Success:
                            competitorStateManager.SetCompetitorState(new CompetitorData
                            {
                                IdCompetitor = joinResponse.IdCompetitor,
                                Name = joinResponse.CompetitorName,
                                Seat = joinResponse.Seat,
                                Title = joinResponse.Title
                            });
                            break;
                        default:
                            throw new Exception("Unknown response status[" + joinResponse.Status + "]");
                    }
                    
                    // Reached only for Success or CompetitionInProgress; every other case has
                    // returned or thrown by now.
                    this.ShowInTaskbar = false;
                    this.Visible = false;
                    this.configuraciónCompetición.Competición = true;
                    // Official runs carry the same security code as exhibition.
                    this.configuraciónCompetición.CódigoSeguridad = StartForm.SECURITYCODE;
                    this.configuraciónCompetición.Test = false;
                    this.configuraciónCompetición.EntrenamientoInicial = false;
                    this.AbreSimulador();
                }
                else
                {
                    throw new Exception("e.Result is null");
                }
            }
            catch (System.Exception exception)
            {
                // The stack trace is logged here but not in DoWork, so failures raised in this
                // handler leave more detail in the log.
                string errMsg = "Error:" + exception + " - Msg:" + exception.Message + " - Stack:" + exception.StackTrace;
                log.ErrorLine(errMsg);
                MessageBox.Show("Couldn't connect to competition server. Please re-start the application to try again", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
    }
}
