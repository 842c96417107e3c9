/*
 * A start-up form that collects the run mode, competitor details and server host, then opens the
 * simulator or another dialog for the chosen mode. Load restores the saved personal data and
 * selects competition mode. Clicking OK either runs a speed test, when the button reads the test
 * caption, or saves the data and runs Ok. Ok fills one shared ConfiguraciónCompetición and passes
 * it to the next form, which is shown modally. For official competitions it first joins the server
 * through a service client or a socket send, as the stored settings choose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Model;
using Model.Communication;
using Simulador3.Properties;
using SpeedMemory.Client.Logic;
using SpeedMemory.Client.Model;
using SpeedMemory.Common.Logic;
using JoinCompetitionRequest = SpeedMemory.Client.Model.JoinCompetitionRequest;

namespace Simulador3
{
    public partial class CódigoForm : Form
    {
        /// <summary>
        /// Also used as the OK button's caption and the test form's title. OKBtn_Click picks its
        /// action by comparing the caption with this constant and OK, so changing either breaks
        /// that dispatch.
        /// </summary>
        private const string TEST = "Speed Test";
        private const string OK = "OK";
        /// <summary>
        /// Sent as the championship password on the socket path, and stored as the security code
        /// for test, official and exhibition runs.
        /// </summary>
        private const string SECURITYCODE = "<security-code>";

        public ChampionshipCompetitor championshipCompetitor { get; set; }

        /// <summary>
        /// The one configuration instance this form owns. It is handed to every simulator, test or
        /// exhibition form opened from here, so values set on one click stay on it for later
        /// clicks.
        /// </summary>
        private ConfiguraciónCompetición configuraciónCompetición = new ConfiguraciónCompetición();

        public CódigoForm()
        {
            InitializeComponent();
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            // The host is stored and pushed to the configuration manager before either branch, so
            // both the speed test and the join use the text box's current value.
            configuraciónCompetición.Host = hostTextBox.Text;
            IConfigurationManager config = ConfigurationManager.GetInstance();
            config.SetServerUrl(hostTextBox.Text);

            if (OKBtn.Text == OK)
                Ok();
            else if (OKBtn.Text == TEST)
            {
                EjecutarTest();
                // DelayTest is read after the modal test form has closed. Example: 10 gives "Good
                // speed", 11 gives "Sufficient speed", and 12 fails and leaves the button on the
                // test caption so the user can run it again.
                if (configuraciónCompetición.DelayTest <= 10)
                {
                    resultadoTestLabel.Text = "Good speed";
                    resultadoTestLabel.BackColor = System.Drawing.Color.Green;
                    OKBtn.Text = OK;
                    ActivarControles();
                }
                else if (configuraciónCompetición.DelayTest <= 11)
                {
                    resultadoTestLabel.Text = "Sufficient speed";
                    resultadoTestLabel.BackColor = System.Drawing.Color.Yellow;
                    OKBtn.Text = OK;
                    ActivarControles();
                }
                else
                {
                    resultadoTestLabel.Text = "NOT PASSED, try again";
                    resultadoTestLabel.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Re-enables the competitor inputs once a speed test passes.
        /// </summary>
        private void ActivarControles()
        {
            nameTextBox.Enabled = true;
            titleComboBox.Enabled = true;
            PlaceTextBox.Enabled = true;
            idCompetitorTextBox.Enabled = true;
        }

        private void Ok()
        {
            // Reset on every OK so an earlier run's value is not carried into the next form.
            configuraciónCompetición.IntentoComodín = false;
            GuardarDatosPersonales();
            this.ShowInTaskbar = false;
            this.Visible = false;
            // The mode buttons sit in two group boxes, so one official, schools or exhibition
            // button stays checked even when training or test is chosen. Checking training and
            // test first gives them priority over that second choice.
            if (trainingRd.Checked)
            {
                configuraciónCompetición.tipoEjecución = TipoEjecución.Training;
                configuraciónCompetición.Competición = false;
                configuraciónCompetición.EntrenamientoInicial = true;
                configuraciónCompetición.CódigoSeguridad = "";
                AbreSimulador();
            }
            else if (testRd.Checked)
            {
                configuraciónCompetición.tipoEjecución = TipoEjecución.Test;
                // With permitirSeguir false, a missing framework ends the application and returns
                // false, so this run stops before any flag is set.
                if (!AvisoFramework(false)) return;
                configuraciónCompetición.Competición = true;
                configuraciónCompetición.CódigoSeguridad = SECURITYCODE;
                configuraciónCompetición.Test = false;
                configuraciónCompetición.EntrenamientoInicial = false;
                AbreSimulador();

            }
            else if (officialRd.Checked)
            {
                configuraciónCompetición.tipoEjecución = TipoEjecución.OfficialCompetition;
                if (!AvisoFramework(false)) return;
                // Joining runs before the competition flags are set and before the simulator
                // opens. Every failure path inside it calls Application.Exit and stops here.
                if (!Connect()) return;
                configuraciónCompetición.Competición = true;
                configuraciónCompetición.CódigoSeguridad = SECURITYCODE;
                configuraciónCompetición.Test = false;
                configuraciónCompetición.EntrenamientoInicial = false;
                AbreSimulador();
            }
            else if (AmateurRd.Checked)
            {
                configuraciónCompetición.tipoEjecución = TipoEjecución.Schools;
                if (!AvisoFramework(false)) return;
                configuraciónCompetición.Competición = true;
                configuraciónCompetición.Amateur = true;
                configuraciónCompetición.Test = false;
                configuraciónCompetición.EntrenamientoInicial = false;
                configuraciónCompetición.CódigoSeguridad = "";
                AbreSimulador();

            }
            else if (exhibitionRd.Checked)
            {
                // Exhibition opens TryExhibition instead of the simulator, and it sets the
                // Exhibición flag on the shared configuration.
                configuraciónCompetición.tipoEjecución = TipoEjecución.Exhibition;
                if (!AvisoFramework(false)) return;
                configuraciónCompetición.Exhibición = true;
                configuraciónCompetición.Competición = true;
                configuraciónCompetición.CódigoSeguridad = SECURITYCODE;
                configuraciónCompetición.Test = false;
                configuraciónCompetición.EntrenamientoInicial = false;

                new TryExhibition { configuraciónCompetición = configuraciónCompetición }.ShowDialog();
            }
        }

        /// <summary>
        /// ShowDialog blocks until the simulator closes. This form is hidden before this is called
        /// and stays hidden afterwards.
        /// </summary>
        private void AbreSimulador()
        {
            new Speed_Memory_Simulator { configuraciónCompetición = configuraciónCompetición }.ShowDialog();
        }

        /// <summary>
        /// Saves the current field values to user settings so LeerDatosPersonales can restore them
        /// next time. Both the fields and the host are saved before the mode is checked, so they
        /// are kept even if the run later stops.
        /// </summary>
        private void GuardarDatosPersonales()
        {
            Settings.Default.Name = nameTextBox.Text;
            Settings.Default.Place = PlaceTextBox.Text;
            Settings.Default.Title = titleComboBox.Text;
            Settings.Default.Host = hostTextBox.Text;
            Settings.Default.Save();
        }

        private void competitionRd_CheckedChanged(object sender, EventArgs e)
        {
            // The competition choices and the competitor/server tabs are shown only while
            // competition mode is selected.
            competitionGB.Visible = competitionRd.Checked;
            tabControl.Visible = competitionRd.Checked;
            OKBtn.Focus();
        }

        private void CódigoForm_Load(object sender, EventArgs e)
        {
            // Replaces the window title set in the designer with the assembly's company name.
            this.Text = Application.CompanyName;
            // The result is ignored here. On a missing framework the user may still go on, and
            // Application.Exit runs only if they choose to download.
            AvisoFramework(true);
            RellenaToolTip();
            LeerDatosPersonales();
            // Set last so its CheckedChanged handler shows the competition group and tabs after
            // the saved data is in place.
            competitionRd.Checked = true;
        }

        /// <summary>
        /// Returns true when framework 3.5 or 4.0 is detected, or when permitirSeguir is true and
        /// the user declines the download. Any exception from the detection is treated as a missing
        /// framework. Every false result comes after Application.Exit, which does not stop the
        /// caller, so callers must return on false.
        /// </summary>
        private bool AvisoFramework(bool permitirSeguir)
        {
            try
            {
                if ((!Campari.Software.FrameworkVersionDetection.IsInstalled(Campari.Software.FrameworkVersion.Fx35) &&
                     !Campari.Software.FrameworkVersionDetection.IsInstalled(Campari.Software.FrameworkVersion.Fx40)))
                {
                    if (permitirSeguir)
                    {
                        if (
                            MessageBox.Show(
                                "You need to install .NET Framework 3.5 to avoid errors. Do you want download it now?",
                                "Warning!", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(
                                "http://www.microsoft.com/downloads/details.aspx?FamilyID=333325FD-AE52-4E35-B531-508D977D32A6&displaylang=es");
                            Application.Exit();
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show(
                            "You need to install .NET Framework 3.5 for competition. Please download and try again",
                            "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        System.Diagnostics.Process.Start(
                                "http://www.microsoft.com/downloads/details.aspx?FamilyID=333325FD-AE52-4E35-B531-508D977D32A6&displaylang=es");
                        Application.Exit();
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(
                    "You need to install .NET Framework 3.5 for competition. Please download and try again",
                    "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                System.Diagnostics.Process.Start(
                        "http://www.microsoft.com/downloads/details.aspx?FamilyID=333325FD-AE52-4E35-B531-508D977D32A6&displaylang=es");
                Application.Exit();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites the designer default host with the stored one. Without this step the host
        /// would stay at the designer default.
        /// </summary>
        private void LeerDatosPersonales()
        {
            PlaceTextBox.Text = Settings.Default.Place;
            titleComboBox.Text = Settings.Default.Title;
            nameTextBox.Text = Settings.Default.Name;
            hostTextBox.Text = Settings.Default.Host;
        }

        private void RellenaToolTip()
        {
            toolTip1.SetToolTip(PlaceTextBox, "Place");
            toolTip1.SetToolTip(nameTextBox, "Name");
            toolTip1.SetToolTip(titleComboBox, "Title");
        }

        /// <summary>
        /// Lets Enter in a text field act like clicking OK. It passes its own sender and key
        /// arguments on to the click handler.
        /// </summary>
        private void CódigoTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                OKBtn_Click(sender, e);
        }

        /// <summary>
        /// The test form gets the shared configuration with Test set to true. OKBtn_Click then
        /// reads DelayTest from it once this modal dialog returns.
        /// </summary>
        private void EjecutarTest()
        {
            Simulador3.GeoMem.GeoMemForm geoMemForm = new Simulador3.GeoMem.GeoMemForm();
            configuraciónCompetición.Test = true;
            geoMemForm.Text = TEST;
            geoMemForm.configuraciónCompetición = configuraciónCompetición;
            geoMemForm.test = true;
            geoMemForm.ShowDialog();
        }

        private void exhibitionRd_CheckedChanged(object sender, EventArgs e)
        {
            if (exhibitionRd.Checked)
            {
                // A DelayTest of zero or less is taken to mean no test has run yet, and one above
                // 11 a failed test, so exhibition asks for one. Leaving exhibition always puts the
                // button back to OK.
                if (configuraciónCompetición.DelayTest <= 0 || configuraciónCompetición.DelayTest > 11)
                    OKBtn.Text = TEST;
            }
            else
                OKBtn.Text = OK;
            OKBtn.Focus();
        }

        /// <summary>
        /// Returns false only after an exception, which is logged and followed by Application.Exit.
        /// The service-client result is passed through as is. The socket path returns true once the
        /// send has been started, and its outcome arrives later in client_SendCompleted.
        /// </summary>
        private bool Connect()
        {
            ILogManager logManager = LogManager.GetInstance();
            try
            {
                if (Settings.Default.ServiceClient)
                {
                    return ConnectUsingServiceClient();
                }else
                {
                    ConnectUsingSockets();
                    
                }
            }
            catch (Exception e)
            {
                string message = "Error:" + e + " - Msg:" + e.Message + " - Stack:" + e.StackTrace;
                logManager.ErrorLine(message);
                MessageBox.Show("Couldn't connect to competition server. Please re-start the application to try again", "Error!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                Application.Exit();
                return false;
            }
            return true;
        }

        private bool ConnectUsingServiceClient()
        {
            ILogManager logManager = LogManager.GetInstance();
            try
            {
                ISMServiceClient service = SMServiceClient.GetInstance();
                ICompetitorStateManager competitorStateManager = CompetitorStateManager.GetInstance();

                // The seat text box supplies Seat, and the name text box is sent as the
                // AccessToken.
                JoinCompetitionResponse response = service.JoinCompetition(new JoinCompetitionRequest { Seat = PlaceTextBox.Text, AccessToken = nameTextBox.Text});
                // Each error status shows a message, exits the application and returns false. Only
                // Success and CompetitionInProgress store the competitor data and go on to return
                // true.
                switch (response.Status)
                {
                    case ResponseStatus.NoActiveChampionship:
                        MessageBox.Show("No active championships", "Error!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Application.Exit();
                        return false;
                    case ResponseStatus.CompetitionFinished:
                        MessageBox.Show("You already finished your participation in the active competition", "Error!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Application.Exit();
                        return false;
                    case ResponseStatus.UnknownError:
                        logManager.ErrorLine(response.ErrorMessage);
                        MessageBox.Show("Couldn't connect to competition server. Please re-start the application to try again", "Error!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                        Application.Exit();
                        return false;

                    // This is a warning, not a failure. The competitor may compete again, and
                    // their data is stored exactly as for Success.
                    case ResponseStatus.CompetitionInProgress:
                        MessageBox.Show("You already started and submitted test results in this competition. You can now compete but duplicated results will be discarded.", "Warning!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        competitorStateManager.SetCompetitorState(new CompetitorData
                        {
                            IdCompetitor = response.IdCompetitor,
                            Name = response.CompetitorName,
                            Seat = response.Seat,
                            Title = response.Title
                        });
                        break;

                    case ResponseStatus.AuthenticationError:
                        MessageBox.Show("Your access was not authorised. Enter a valid access credencial and try again", "Error!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Application.Exit();
                        return false;

                    case ResponseStatus.ValidationError:
                        MessageBox.Show("Validation error. Enter your enrollment data (seat and access token) and try again", "Error!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Application.Exit();
                        return false;

                    case ResponseStatus.Success:
                        competitorStateManager.SetCompetitorState(new CompetitorData
                        {
                            IdCompetitor = response.IdCompetitor,
                            Name = response.CompetitorName,
                            Seat = response.Seat,
                            Title = response.Title
                        });
                        break;

                    default:
                        // An unlisted status is thrown here and caught by the catch below, so it
                        // ends the same way as a connection failure: logged, message shown,
                        // application exited.
                        throw new Exception("Unknown response status[" + response.Status + "]");

                }
            }
            catch (Exception e)
            {
                // The full exception text, message and stack trace are logged before the user sees
                // a generic message.
                string message = "Error:" + e + " - Msg:" + e.Message + " - Stack:" + e.StackTrace;
                logManager.ErrorLine(message);
                MessageBox.Show("Couldn't connect to competition server. Please re-start the application to try again", "Error!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                Application.Exit();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the competitor from the current text fields and the title combo box, wraps it
        /// with the championship password, and starts an asynchronous send to the host and the
        /// configured port. It does not wait for a reply.
        /// </summary>
        private void ConnectUsingSockets()
        {
            var cliente = new Communication.ClientCommunicator(hostTextBox.Text, configuraciónCompetición.Port);
            var competidorDelCampeonato = new ChampionshipCompetitor
                {
                    CompetitorName = nameTextBox.Text,
                    Seat = PlaceTextBox.Text,
                    Title = titleComboBox.Text
                };

            var communication = new ChampionshipCompetitorCD
                {
                    ChampionshipPassword = SECURITYCODE,
                    ChampionshipCompetitor = competidorDelCampeonato
                };

            // The handler is attached before the send starts so a completion or error is not
            // missed.
            cliente.SendCompleted += client_SendCompleted;
            cliente.SendAsync(communication, 0);
            configuraciónCompetición.Host = hostTextBox.Text;
        }

        /// <summary>
        /// Reports only failures; a successful send is silent and needs no action here.
        /// </summary>
        private void client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error al enviar los datos");
                return;
            }
        }
    }
}
