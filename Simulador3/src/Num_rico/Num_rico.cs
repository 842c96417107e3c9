/*
 * Runs the digits screen. Load builds the list of disciplines for the visit. Each attempt then
 * goes through these steps: GOBtn_Click draws the digits, tmrMuestra shows them one per interval,
 * and EmpiezaRespuesta starts the Timer1 countdown. Corregir then scores the answer, stores the
 * points in the Resultados list of the current discipline, checks the record and may send the
 * attempt through the service client. pruebaActual selects the discipline, and from it the attempt
 * list, the seconds per digit and the base. siguienteBtn either advances it or, after the last
 * discipline, shows the results dialog for a joker visit or passes the shared configuration,
 * results and records to the parent's matrix screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Simulador3.Properties;
using SpeedMemory.Client.Logic;
using SpeedMemory.Client.Model;
using SpeedMemory.Common.Logic;

namespace Simulador3.Numérico
{
    /// <summary>
    /// The digits test. A visit plays one attempt of each decimal and binary discipline in order,
    /// a joker visit only the discipline chosen in the joker dialog. GO shows random digits one at
    /// a time, and the user types them back.
    /// </summary>
    public class Numérico : UserControl
    {
        /// <summary>
        /// Shared with the parent screen; supplies the visit mode, discipline names, the digit
        /// maximum per discipline and the execution type.
        /// </summary>
        private ConfiguraciónCompetición configuraciónCompetición;
        /// <summary>
        /// Shared across screens; Corregir appends each attempt's points to one of its four digit
        /// lists.
        /// </summary>
        private Resultados resultados;
        private Récords récords;
        /// <summary>
        /// Disciplines of this visit, filled once in Load and indexed by pruebaActual.
        /// </summary>
        private List<Prueba> pruebas = new List<Prueba>();
        /// <summary>
        /// Starts at 0; only siguienteBtn_Click raises it, and only while it is below the last
        /// index of pruebas.
        /// </summary>
        private int pruebaActual;
        /// <summary>
        /// Digits of the current attempt, one character each, '0'-'9' or '0'-'1'; its length is the
        /// count chosen in dígitosNumeric.
        /// </summary>
        private string dígitos = "";
        /// <summary>
        /// Number of digits already shown, which is also the index of the next digit to show.
        /// </summary>
        private int mostrados;
        /// <summary>
        /// Seconds left to type the answer.
        /// </summary>
        private int restante;
        /// <summary>
        /// Set once in Load; EmpiezaRespuesta copies it to the Check button's visibility on every
        /// attempt.
        /// </summary>
        private bool checkVisible = true;
        private Random random = new Random();

        private IContainer components;
        private PictureBox títuloPictureBox;
        private Label pruebaLbl;
        private Label puntosLbl;
        private Label placeLabel;
        private Label nameLabel;
        private Label dígitosLbl;
        private NumericUpDown dígitosNumeric;
        private Button GOBtn;
        private Label lbln;
        private Label dígitoLbl;
        private TextBox respuestaTextBox;
        private Button CheckBtn;
        private Label lblCrono;
        private Label soluciónLbl;
        private Label númeroCorrectasLabel;
        private Label lblTotal;
        private Button siguienteBtn;
        private Timer tmrMuestra;
        private Timer Timer1;

        /// <summary>
        /// Only stores the shared objects; disciplines and labels are set up in Load.
        /// </summary>
        public Numérico(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            InitializeComponent();
            this.configuraciónCompetición = configuraciónCompetición;
            this.resultados = resultados;
            this.récords = récords;
        }

        private void Numérico_Load(object sender, EventArgs e)
        {
            // A joker visit plays only the discipline stored in the configuration; any other visit
            // plays decimal 1 s, decimal 4 s, binary 1 s and binary 4 s in that order.
            if (configuraciónCompetición.IntentoComodín)
            {
                pruebas.Add(configuraciónCompetición.Prueba);
            }
            else
            {
                pruebas.AddRange(new[] { Prueba.Decimal1Second, Prueba.Decimal4Seconds, Prueba.Binary1Second, Prueba.Binary4Seconds });
            }

            // In official competitions the Check button is hidden unless the setting allows it;
            // the answer time then ends the attempt.
            if (configuraciónCompetición.tipoEjecución == TipoEjecución.OfficialCompetition && !Settings.Default.CheckButtonEnabledInCompetition)
            {
                checkVisible = false;
            }

            // AjustaIntento reads pruebas[pruebaActual], so it must run after the list is filled.
            EscribeDatosPersonales();
            EscribePuntos();
            AjustaIntento();
        }

        private string NombrePrueba()
        {
            // This display name is also the key for the digit maximum, CalculaDígitosMax and the
            // records.
            return configuraciónCompetición.NombrePrueba(pruebas[pruebaActual]);
        }

        private bool Binaria()
        {
            // Binary disciplines draw digits 0-1; every other discipline draws 0-9.
            return pruebas[pruebaActual] == Prueba.Binary1Second || pruebas[pruebaActual] == Prueba.Binary4Seconds;
        }

        private int Segundos()
        {
            // Seconds per shown digit: the two 1-second disciplines give 1, and any other
            // discipline gets 4.
            if (pruebas[pruebaActual] == Prueba.Decimal1Second || pruebas[pruebaActual] == Prueba.Binary1Second)
            {
                return 1;
            }
            return 4;
        }

        /// <summary>
        /// Only the four digit disciplines reach this screen.
        /// </summary>
        private List<int> Intentos()
        {
            // Returns the live list, so adding to it stores the attempt in the shared Resultados;
            // Binary4Seconds falls to the default case.
            switch (pruebas[pruebaActual])
            {
                case Prueba.Decimal1Second:
                    return resultados.IntentosDec1s;
                case Prueba.Decimal4Seconds:
                    return resultados.IntentosDec4s;
                case Prueba.Binary1Second:
                    return resultados.IntentosBin1s;
                default:
                    return resultados.IntentosBin4s;
            }
        }

        private void AjustaIntento()
        {
            // The attempt number is the stored attempts plus one, so 2 stored attempts show
            // "Attempt: 3".
            pruebaLbl.Text = NombrePrueba() + "    Attempt: " + (Intentos().Count + 1);
            // A lower Maximum also lowers the Value left from the previous attempt.
            dígitosNumeric.Maximum = configuraciónCompetición.dígitosMaxPrueba(NombrePrueba());
            // Unlocks the input and hides the display and answer controls left from the previous
            // attempt.
            dígitosNumeric.Enabled = true;
            GOBtn.Enabled = true;
            respuestaTextBox.Text = "";
            respuestaTextBox.ReadOnly = false;
            respuestaTextBox.Visible = false;
            CheckBtn.Visible = false;
            lblCrono.Visible = false;
            lbln.Visible = false;
            soluciónLbl.Visible = false;
            númeroCorrectasLabel.Visible = false;
            lblTotal.Visible = false;
            siguienteBtn.Visible = false;
            // Focus on GO lets the keyboard start the attempt.
            GOBtn.Focus();
        }

        private void EscribeDatosPersonales()
        {
            // Seat and name appear only in non-amateur competitions, read from the service
            // client's competitor state when that setting is on, else from the settings.
            if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
            {
                if (Settings.Default.ServiceClient)
                {
                    var competitorStateManager = CompetitorStateManager.GetInstance();
                    placeLabel.Text = "Seat " + competitorStateManager.Seat + "  " + competitorStateManager.Title;
                    nameLabel.Text = competitorStateManager.Name;
                }
                else
                {
                    placeLabel.Text = "Seat " + Settings.Default.Place + "  " + Settings.Default.Title;
                    nameLabel.Text = Settings.Default.Name;
                }
                placeLabel.Visible = true;
                nameLabel.Visible = true;
            }

            // In test runs the seat stays hidden even when the name is shown.
            if (configuraciónCompetición.tipoEjecución == TipoEjecución.Test)
            {
                placeLabel.Visible = false;
            }
        }

        private void EscribePuntos()
        {
            // Corregir calls this again after each attempt, so the total follows every new best.
            if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
            {
                puntosLbl.Text = "Points: " + resultados.getPuntosTotal().ToString();
            }
            else
            {
                puntosLbl.Visible = false;
            }
        }

        private void GOBtn_Click(object sender, EventArgs e)
        {
            // dígitosNumeric.Minimum is 1, so dígitos is never empty, which MuestraDígito relies
            // on for its first call.
            char[] cifras = new char[(int)dígitosNumeric.Value];
            for (int i = 0; i < cifras.Length; i++)
            {
                // Adds the random value to '0': Next(10) returning 7 gives '7', and Next(2) gives
                // only '0' or '1'.
                cifras[i] = (char)('0' + random.Next(Binaria() ? 2 : 10));
            }
            dígitos = new string(cifras);

            // Locking the count and GO keeps a second attempt from starting while digits are
            // shown.
            dígitosNumeric.Enabled = false;
            GOBtn.Enabled = false;
            mostrados = 0;
            dígitoLbl.Visible = true;
            lbln.Visible = true;
            // The first digit shows at once; each tick shows the next, and the tick after the last
            // one ends the display.
            tmrMuestra.Interval = Segundos() * 1000;
            MuestraDígito();
            tmrMuestra.Start();
        }

        /// <summary>
        /// Shows dígitos[mostrados] and advances; callers must ensure mostrados is below
        /// dígitos.Length.
        /// </summary>
        private void MuestraDígito()
        {
            dígitoLbl.Text = dígitos[mostrados].ToString();
            mostrados++;
            // The position tells two equal digits in a row apart.
            lbln.Text = mostrados + " / " + dígitos.Length;
        }

        private void tmrMuestra_Tick(object sender, EventArgs e)
        {
            // With 3 digits at 1 s: digit 1 shows at GO; at 1 s mostrados is 1, so digit 2 shows;
            // at 2 s digit 3 shows; at 3 s mostrados equals 3, so the display ends and each digit
            // kept the full interval.
            if (mostrados < dígitos.Length)
            {
                MuestraDígito();
            }
            else
            {
                // The display timer stops before the answer starts, so no further tick touches
                // dígitoLbl.
                tmrMuestra.Stop();
                dígitoLbl.Visible = false;
                lbln.Visible = false;
                EmpiezaRespuesta();
            }
        }

        private void EmpiezaRespuesta()
        {
            // Caps the typed answer at the number of shown digits.
            respuestaTextBox.MaxLength = dígitos.Length;
            respuestaTextBox.Visible = true;
            respuestaTextBox.Focus();
            // Hidden when Load cleared checkVisible, leaving only the countdown to end the answer.
            CheckBtn.Visible = checkVisible;
            CheckBtn.Enabled = true;
            // The answer time is four times the display time: 10 digits at 4 s give 160 s.
            restante = 4 * dígitos.Length * Segundos();
            // Shows the full time before the first tick.
            CalculaCrono();
            lblCrono.Visible = true;
            Timer1.Start();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Timer1 ticks once a second. From restante 2 the label goes to 00:01, then to 00:00,
            // and only the third tick corrects, so 00:00 stays up for one second.
            if (restante <= 0)
            {
                Corregir();
            }
            else
            {
                restante--;
                CalculaCrono();
            }
        }

        private void CalculaCrono()
        {
            // Minutes and seconds, two digits each: 160 gives "02:40".
            lblCrono.Text = (restante / 60).ToString("00") + ":" + (restante % 60).ToString("00");
        }

        private void CheckBtn_Click(object sender, EventArgs e)
        {
            // Ends the answer early; Corregir itself stops the countdown.
            Corregir();
        }

        private void Corregir()
        {
            // Stopping Timer1 first keeps a later tick from correcting the same attempt again; the
            // disabled button and read-only box freeze the answer.
            Timer1.Stop();
            CheckBtn.Enabled = false;
            respuestaTextBox.ReadOnly = true;

            // Corrects are the digits in the right place; only those before the first error score.
            string respuesta = respuestaTextBox.Text;
            int correctas = 0;
            int puntuables = 0;
            bool error = false;
            // Positions past the end of a short answer count as errors. Digits "31415" against
            // "31465" give 4 corrects but 3 scoring digits, because the error at position 3 stops
            // the scoring count.
            for (int i = 0; i < dígitos.Length; i++)
            {
                if (i < respuesta.Length && respuesta[i] == dígitos[i])
                {
                    correctas++;
                    if (!error)
                    {
                        puntuables++;
                    }
                }
                else
                {
                    error = true;
                }
            }
            // One point per scoring digit.
            int puntos = puntuables;
            string nombre = NombrePrueba();

            // The attempt is stored before sending, so the attempt count includes it.
            Intentos().Add(puntos);
            // Only an attempt with an error passes its length to CalculaDígitosMax for this
            // discipline; a perfect attempt does not call it.
            if (puntuables < dígitos.Length)
            {
                configuraciónCompetición.CalculaDígitosMax(nombre, dígitos.Length);
            }

            soluciónLbl.Text = dígitos;
            soluciónLbl.Visible = true;
            // Singular wording for exactly one correct digit.
            if (correctas == 1)
            {
                númeroCorrectasLabel.Text = correctas + " correct";
            }
            else
            {
                númeroCorrectasLabel.Text = correctas + " corrects";
            }
            númeroCorrectasLabel.Visible = true;
            Puntuaciones puntuaciones = new Puntuaciones();
            // Puntuaciones colours 0 points red, under 100 yellow, and the rest green.
            lblTotal.BackColor = puntuaciones.calculaColor(puntos);
            lblTotal.Text = puntos + " Points";
            lblTotal.Visible = true;

            // Records are keyed by display name and need strictly more points than the best so
            // far, so a tie is not a record.
            if (récords.ComprobarRécord(puntos, nombre))
            {
                récords.GuardarNuevoRécord(puntos, nombre);
                récords.AvisoRécordMundial(nombre, puntos);
            }

            // No socket message exists for digits, so only the service client sends them.
            if (configuraciónCompetición.tipoEjecución == TipoEjecución.OfficialCompetition && configuraciónCompetición.Competición && Settings.Default.ServiceClient)
            {
                // AttemptCount is the total over all disciplines, already including this attempt.
                SendDigitsAttemptToServerUsingServiceClient(new SendTestResultRequest
                {
                    AttemptCount = resultados.intentosTotalPruebas(),
                    TestType = TestType.Digits,
                    DigitFormatType = Binaria() ? DigitFormatType.Binary : DigitFormatType.Decimal,
                    Digits = dígitos.Length,
                    Seconds = Segundos(),
                    Corrects = correctas,
                    PunctuableDigits = puntuables,
                    Points = puntos
                });
            }

            EscribePuntos();
            siguienteBtn.Visible = true;
            siguienteBtn.Focus();
        }

        private void siguienteBtn_Click(object sender, EventArgs e)
        {
            // Moves to the next discipline of the visit. After the last one, a joker visit opens
            // the results dialog and stays on this screen, and any other visit goes on to the
            // matrix test.
            if (pruebaActual < pruebas.Count - 1)
            {
                pruebaActual++;
                AjustaIntento();
            }
            else if (configuraciónCompetición.IntentoComodín)
            {
                ResultadosForm resultadosForm = new ResultadosForm(resultados, configuraciónCompetición);
                // Modal; the screen waits here until the results dialog is closed.
                resultadosForm.ShowDialog();
            }
            else
            {
                // The parent is read before Dispose, because disposing removes this control from
                // it.
                Speed_Memory_Simulator competición = (Speed_Memory_Simulator)Parent;
                Dispose();
                competición.MuestraMatrixMem(configuraciónCompetición, resultados, récords);
            }
        }

        /// <summary>
        /// Sends one attempt and handles the answer in a continuation. Without a competitor id it
        /// throws into its own catch. Every Retry calls this method again with the same request, so
        /// the same AttemptCount is sent again.
        /// </summary>
        private void SendDigitsAttemptToServerUsingServiceClient(SendTestResultRequest request)
        {
            var log = LogManager.GetInstance();

            try
            {
                var competitorStateManager = CompetitorStateManager.GetInstance();

                if (competitorStateManager.IdCompetitor != Guid.Empty)
                {
                    request.IdCompetitor = competitorStateManager.IdCompetitor;
                    // The call returns a task at once; the answer is handled by the continuation
                    // below.
                    var task = SMServiceClient.GetInstance().SendTestResultAsync(request);

                    // The answer is handled on the screen's thread, where its message boxes belong.
                    task.ContinueWith(t =>
                    {
                        // retry stays true only for a status outside the listed ones; success and
                        // an already-passed test clear it.
                        bool retry = true;
                        if (task.Result.Status == ResponseStatus.Success)
                        {
                            log.DebugLine("Digits attempt[" + request.AttemptCount + "] sent successfully");
                            retry = false;
                        }
                        else if (task.Result.Status == ResponseStatus.ValidationError
                            || task.Result.Status == ResponseStatus.CompetitionFinished
                            || task.Result.Status == ResponseStatus.NoActiveChampionship
                            || task.Result.Status == ResponseStatus.CompetitorNotFound)
                        {
                            // These statuses close the whole application after the message.
                            log.ErrorLine("Digits attempt[" + request.AttemptCount + "]  - Fatal error[" + task.Result.Status + "]:" + task.Result.ErrorMessage);
                            MessageBox.Show("A fatal error was detected. The program will close to preserve data integrity", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Application.Exit();
                        }
                        else if (task.Result.Status == ResponseStatus.TestAlreadyPassed)
                        {
                            log.ErrorLine("Digits attempt[" + request.AttemptCount + "]  discarded as the test was already passed");
                            retry = false;
                            MessageBox.Show("Test results were discarded as the test was already passed", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            log.ErrorLine("Digits attempt[" + request.AttemptCount + "] failed with unknown error - Status[" + task.Result.Status + "]:" + task.Result.ErrorMessage);
                        }

                        if (retry)
                        {
                            var result = MessageBox.Show("Unexpected error sending data to server. Do you want to retry?", "Error!", MessageBoxButtons.RetryCancel);
                            if (result == DialogResult.Retry)
                            {
                                SendDigitsAttemptToServerUsingServiceClient(request);
                            }
                        }
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
                else
                {
                    // Sends this case to the catch below, which logs it and offers a retry like a
                    // failed send.
                    throw new Exception("IdCompetitor is null");
                }
            }
            catch (Exception ex)
            {
                // Logs the exception text, message and stack trace before asking the user.
                var err = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                log.ErrorLine(err);
                var result = MessageBox.Show("Unexpected error sending data to server. Do you want to retry?", "Error!", MessageBoxButtons.RetryCancel);
                if (result == DialogResult.Retry)
                {
                    SendDigitsAttemptToServerUsingServiceClient(request);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns both timers, so they are disposed with the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Timer1 gets its one-second interval here, while tmrMuestra's interval
        /// is set on each GO.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            títuloPictureBox = new PictureBox();
            pruebaLbl = new Label();
            puntosLbl = new Label();
            placeLabel = new Label();
            nameLabel = new Label();
            dígitosLbl = new Label();
            dígitosNumeric = new NumericUpDown();
            GOBtn = new Button();
            lbln = new Label();
            dígitoLbl = new Label();
            respuestaTextBox = new TextBox();
            CheckBtn = new Button();
            lblCrono = new Label();
            soluciónLbl = new Label();
            númeroCorrectasLabel = new Label();
            lblTotal = new Label();
            siguienteBtn = new Button();
            tmrMuestra = new Timer(components);
            Timer1 = new Timer(components);
            ((ISupportInitialize)títuloPictureBox).BeginInit();
            ((ISupportInitialize)dígitosNumeric).BeginInit();
            SuspendLayout();
            // 
            // títuloPictureBox
            // 
            títuloPictureBox.Dock = DockStyle.Top;
            títuloPictureBox.Image = Resources.cabecera;
            títuloPictureBox.Name = "títuloPictureBox";
            títuloPictureBox.Size = new Size(1024, 90);
            títuloPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            títuloPictureBox.TabStop = false;
            // 
            // pruebaLbl
            // 
            pruebaLbl.AutoSize = true;
            pruebaLbl.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            pruebaLbl.Location = new Point(12, 100);
            pruebaLbl.Name = "pruebaLbl";
            // 
            // puntosLbl
            // 
            puntosLbl.AutoSize = true;
            puntosLbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            puntosLbl.ForeColor = Color.FromArgb(64, 64, 64);
            puntosLbl.Location = new Point(12, 132);
            puntosLbl.Name = "puntosLbl";
            // 
            // placeLabel
            // 
            placeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            placeLabel.AutoSize = true;
            placeLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            placeLabel.Location = new Point(824, 100);
            placeLabel.Name = "placeLabel";
            placeLabel.Text = "Seat ";
            placeLabel.Visible = false;
            // 
            // nameLabel
            // 
            nameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            nameLabel.AutoSize = true;
            nameLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            nameLabel.Location = new Point(824, 128);
            nameLabel.Name = "nameLabel";
            nameLabel.Text = "Name";
            nameLabel.Visible = false;
            // 
            // dígitosLbl
            // 
            dígitosLbl.AutoSize = true;
            dígitosLbl.Location = new Point(12, 168);
            dígitosLbl.Name = "dígitosLbl";
            dígitosLbl.Text = "Digits";
            // 
            // dígitosNumeric
            // 
            dígitosNumeric.Location = new Point(60, 165);
            dígitosNumeric.Maximum = 10000;
            dígitosNumeric.Minimum = 1;
            dígitosNumeric.Name = "dígitosNumeric";
            dígitosNumeric.Size = new Size(60, 20);
            dígitosNumeric.TabIndex = 0;
            dígitosNumeric.Value = 10;
            // 
            // GOBtn
            // 
            GOBtn.Location = new Point(130, 163);
            GOBtn.Name = "GOBtn";
            GOBtn.Size = new Size(62, 23);
            GOBtn.TabIndex = 1;
            GOBtn.Text = "&GO!";
            GOBtn.UseVisualStyleBackColor = true;
            GOBtn.Click += GOBtn_Click;
            // 
            // lbln
            // 
            lbln.AutoSize = true;
            lbln.Font = new Font("Arial", 20.25F, FontStyle.Bold);
            lbln.Location = new Point(412, 200);
            lbln.Name = "lbln";
            lbln.Visible = false;
            // 
            // dígitoLbl
            // 
            dígitoLbl.Anchor = AnchorStyles.Top;
            dígitoLbl.BorderStyle = BorderStyle.FixedSingle;
            dígitoLbl.Font = new Font("Arial", 96F, FontStyle.Bold);
            dígitoLbl.Location = new Point(412, 240);
            dígitoLbl.Name = "dígitoLbl";
            dígitoLbl.Size = new Size(200, 200);
            dígitoLbl.TextAlign = ContentAlignment.MiddleCenter;
            dígitoLbl.Visible = false;
            // 
            // respuestaTextBox
            // 
            respuestaTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            respuestaTextBox.Font = new Font("Courier New", 15.75F, FontStyle.Bold);
            respuestaTextBox.Location = new Point(12, 240);
            respuestaTextBox.Name = "respuestaTextBox";
            respuestaTextBox.Size = new Size(1000, 31);
            respuestaTextBox.TabIndex = 2;
            respuestaTextBox.Visible = false;
            // 
            // CheckBtn
            // 
            CheckBtn.Location = new Point(12, 280);
            CheckBtn.Name = "CheckBtn";
            CheckBtn.Size = new Size(59, 23);
            CheckBtn.TabIndex = 3;
            CheckBtn.Text = "Check";
            CheckBtn.UseVisualStyleBackColor = true;
            CheckBtn.Visible = false;
            CheckBtn.Click += CheckBtn_Click;
            // 
            // lblCrono
            // 
            lblCrono.AutoSize = true;
            lblCrono.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            lblCrono.Location = new Point(90, 282);
            lblCrono.Name = "lblCrono";
            lblCrono.Visible = false;
            // 
            // soluciónLbl
            // 
            soluciónLbl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            soluciónLbl.Font = new Font("Courier New", 15.75F, FontStyle.Bold);
            soluciónLbl.ForeColor = Color.Blue;
            soluciónLbl.Location = new Point(15, 320);
            soluciónLbl.Name = "soluciónLbl";
            soluciónLbl.Size = new Size(1000, 60);
            soluciónLbl.Visible = false;
            // 
            // númeroCorrectasLabel
            // 
            númeroCorrectasLabel.AutoSize = true;
            númeroCorrectasLabel.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            númeroCorrectasLabel.Location = new Point(12, 400);
            númeroCorrectasLabel.Name = "númeroCorrectasLabel";
            númeroCorrectasLabel.Visible = false;
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = true;
            lblTotal.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold);
            lblTotal.ForeColor = Color.White;
            lblTotal.Location = new Point(220, 390);
            lblTotal.Name = "lblTotal";
            lblTotal.Visible = false;
            // 
            // siguienteBtn
            // 
            siguienteBtn.Image = Resources.Forward2;
            siguienteBtn.Location = new Point(12, 460);
            siguienteBtn.Name = "siguienteBtn";
            siguienteBtn.Size = new Size(34, 34);
            siguienteBtn.TabIndex = 4;
            siguienteBtn.UseVisualStyleBackColor = true;
            siguienteBtn.Visible = false;
            siguienteBtn.Click += siguienteBtn_Click;
            // 
            // tmrMuestra
            // 
            tmrMuestra.Tick += tmrMuestra_Tick;
            // 
            // Timer1
            // 
            Timer1.Interval = 1000;
            Timer1.Tick += Timer1_Tick;
            // 
            // Numérico
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(siguienteBtn);
            Controls.Add(lblTotal);
            Controls.Add(númeroCorrectasLabel);
            Controls.Add(soluciónLbl);
            Controls.Add(lblCrono);
            Controls.Add(CheckBtn);
            Controls.Add(respuestaTextBox);
            Controls.Add(dígitoLbl);
            Controls.Add(lbln);
            Controls.Add(GOBtn);
            Controls.Add(dígitosNumeric);
            Controls.Add(dígitosLbl);
            Controls.Add(nameLabel);
            Controls.Add(placeLabel);
            Controls.Add(puntosLbl);
            Controls.Add(pruebaLbl);
            Controls.Add(títuloPictureBox);
            Name = "Numérico";
            Size = new Size(1024, 750);
            Load += Numérico_Load;
            ((ISupportInitialize)títuloPictureBox).EndInit();
            ((ISupportInitialize)dígitosNumeric).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
