/*
 * Runs one Color Shapes round as a user control. On load it fits the controls and limits to the
 * mode flags in configuraciónCompetición. GO then starts tmrMuestra, whose ticks each draw a
 * random code, show its picture and add the code to respuestas. When the count is reached or Stop
 * is pressed, fin does one of three things: it measures the timer delay in the speed test, or
 * waits on timerEspera and hands respuestas and config to the parent's answer screen, or
 * re-enables the controls for another run. The counter n, the start time relojInicial and
 * respuestas are shared by these steps, and each GO resets them.
 */
namespace Simulador3.GeoMem
{
    using Simulador3;
    using Simulador3.Properties;
    using SpeedMemory.Client.Logic;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Color Shapes with pictures: shows a timed series of figure pictures, each for the same
    /// time, records their codes, and passes them on to the answer screen.
    /// </summary>
    public class GeoMem : UserControl
    {
        private ConfiguraciónCompetición configuraciónCompetición;
        private Resultados resultados;
        private Récords récords;
        /// <summary>
        /// Figures shown so far in the current run; GO resets it to 0, and every tick compares it
        /// with figurasMax.
        /// </summary>
        private int n;
        /// <summary>
        /// Figures per run. It stays 15 unless initial training copies the Number box into it at
        /// GO.
        /// </summary>
        private int figurasMax = 15;
        private Random rFiguras = new Random((int) DateTime.Now.Ticks);
        private Respuestas respuestas = new Respuestas();
        private Imágenes imágenes = new Imágenes();
        /// <summary>
        /// Filled with the display time at GO and the time left at the end, then handed to the
        /// answer screen.
        /// </summary>
        private Configuración config = new Configuración();
        private DateTime relojInicial = new DateTime();
        private IContainer components;
        private NumericUpDown tNumeric;
        private Label segundosLbl;
        private Button GOBtn;
        private Button StopBtn;
        private Button SolutionsBtn;
        private Button ResultsBtn;
        private Button GeoMemBtn;
        private Label NúmeroLabel;
        private NumericUpDown NúmeroNumericUpDown;
        private Label intento2Lbl;
        private Label pruebaLbl;
        private Label nameLabel;
        private Label placeLabel;
        private Label puntosLbl;
        internal Label lbln;
        private PictureBox Figura;
        private PictureBox pictureBox1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        internal Timer tmrMuestra;
        private Timer timerEspera;
        private ToolTip toolTip1;

        /// <summary>
        /// Keeps the configuration, results and records objects passed in; the answer screen later
        /// receives these same references.
        /// </summary>
        public GeoMem(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            this.InitializeComponent();
            this.configuraciónCompetición = configuraciónCompetición;
            this.resultados = resultados;
            this.récords = récords;
        }

        /// <summary>
        /// resultados stays null here, as in GeoMemVectorMode.
        /// </summary>
        public GeoMem(ConfiguraciónCompetición configuraciónCompetición)
        {
            this.InitializeComponent();
            this.configuraciónCompetición = configuraciónCompetición;
            // Without records from the caller, an empty Récords is created so the answer screen
            // still gets one.
            this.récords = new Récords();
        }

        /// <summary>
        /// The saved time fills the box before the competition limit lowers Maximum, and a Maximum
        /// set below the current Value pulls Value down to the limit. In test mode the run starts
        /// at once, with DelayTest preset to 100 until fin replaces it with the measured value.
        /// </summary>
        private void GeoMem_Load(object sender, EventArgs e)
        {
            this.EscribePuntos();
            if (!this.configuraciónCompetición.Amateur)
            {
                this.LeerConfiguración();
            }
            // The competition time limit only lowers the maximum when it is set.
            if ((this.configuraciónCompetición.Competición && !this.configuraciónCompetición.Amateur) && (this.configuraciónCompetición.tiempoMáximoFiguras != 0M))
            {
                this.tNumeric.Maximum = this.configuraciónCompetición.tiempoMáximoFiguras;
            }
            this.toolTip1.SetToolTip(this.GeoMemBtn, "Color Shapes Points");
            this.toolTip1.SetToolTip(this.puntosLbl, "Total Points");
            this.EscribeDatosPersonales();
            this.MuestraControles();
            if (this.configuraciónCompetición.Amateur)
            {
                // Schools fixes the time at 1.75 s.
                this.tNumeric.Value = new decimal(1.75);
                this.tNumeric.Enabled = false;
            }
            this.AjustaIntento();
            if (this.configuraciónCompetición.Test)
            {
                this.configuraciónCompetición.DelayTest = 100.0;
                this.GOBtn_Click(sender, e);
            }
        }

        /// <summary>
        /// Points are read from resultados only in non-amateur competition; in every other mode the
        /// label is hidden.
        /// </summary>
        private void EscribePuntos()
        {
            if (this.configuraciónCompetición.Competición && !this.configuraciónCompetición.Amateur)
            {
                this.puntosLbl.Text = "Points: " + this.resultados.getPuntosTotal().ToString();
            }
            else
            {
                this.puntosLbl.Visible = false;
            }
        }

        /// <summary>
        /// The branches are checked in order, so training wins over amateur and amateur over
        /// competition. In competition the number is the count of attempts already in resultados
        /// plus one; for example, two stored attempts show "Attempt: 3".
        /// </summary>
        private void AjustaIntento()
        {
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                this.intento2Lbl.Visible = false;
            }
            else if (this.configuraciónCompetición.Amateur)
            {
                this.intento2Lbl.Visible = true;
            }
            else if (this.configuraciónCompetición.Competición)
            {
                this.intento2Lbl.Visible = true;
                this.intento2Lbl.Text = "Attempt: " + (this.resultados.IntentosFiguras.Count + 1).ToString();
            }
        }

        private void EscribeDatosPersonales()
        {
            if (this.configuraciónCompetición.Competición && !this.configuraciónCompetición.Amateur)
            {
                // ServiceClient picks the source: the CompetitorStateManager instance, or the
                // name, seat and title kept in local settings.
                if (Settings.Default.ServiceClient)
                {
                    ICompetitorStateManager competitorStateManager = CompetitorStateManager.GetInstance();
                    this.placeLabel.Text = "Seat " + competitorStateManager.Seat + "  " + competitorStateManager.Title;
                    this.nameLabel.Text = competitorStateManager.Name;
                }
                else
                {
                    this.placeLabel.Text = "Seat " + Settings.Default.Place + "  " + Settings.Default.Title;
                    this.nameLabel.Text = Settings.Default.Name;
                }
                this.placeLabel.Visible = true;
                this.nameLabel.Visible = true;
            }
            // Test execution hides the seat line even when the competition block has just shown
            // it.
            if (this.configuraciónCompetición.tipoEjecución == TipoEjecución.Test)
            {
                this.placeLabel.Visible = false;
            }
        }

        /// <summary>
        /// Each mode's block runs on its own, so several set flags each apply their changes and
        /// later blocks override earlier ones; for example, Test hides the Stop button that
        /// training shows.
        /// </summary>
        private void MuestraControles()
        {
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                this.ResultsBtn.Visible = false;
                this.pruebaLbl.Visible = false;
                this.StopBtn.Visible = true;
                this.NúmeroLabel.Visible = true;
                this.NúmeroNumericUpDown.Visible = true;
            }
            if (this.configuraciónCompetición.Amateur)
            {
                this.ResultsBtn.Visible = false;
                this.intento2Lbl.Text = "Only 1 Attempt";
            }
            if (this.configuraciónCompetición.Test)
            {
                this.pruebaLbl.Visible = true;
                this.pruebaLbl.Text = "Computer Speed Test";
                // Minimum is lowered before Value, or 0.1 s is outside the normal floor.
                this.tNumeric.Minimum = new decimal(0.1);
                this.tNumeric.Value = new decimal(0.1);
                this.tNumeric.Visible = false;
                this.segundosLbl.Visible = false;
                this.GeoMemBtn.Visible = false;
                this.ResultsBtn.Visible = false;
                this.GOBtn.Visible = false;
                this.StopBtn.Visible = false;
                this.NúmeroLabel.Visible = false;
                this.NúmeroNumericUpDown.Visible = false;
                this.intento2Lbl.Visible = false;
            }
        }

        private void LeerConfiguración()
        {
            // Zero or a negative saved time means nothing was stored, so 1.75 s is used.
            if (Settings.Default.nTinic > 0M)
            {
                this.tNumeric.Value = Settings.Default.nTinic;
            }
            else
            {
                this.tNumeric.Value = new decimal(1.75);
            }
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                // The saved count is kept only from 1 up to 999, since Maximum itself is excluded.
                // Otherwise 15 is used; for example, a stored 0 or 1000 falls back to 15.
                if ((Settings.Default.nFiguras >= this.NúmeroNumericUpDown.Minimum) && (Settings.Default.nFiguras < this.NúmeroNumericUpDown.Maximum))
                {
                    this.NúmeroNumericUpDown.Value = Settings.Default.nFiguras;
                }
                else
                {
                    this.NúmeroNumericUpDown.Value = 15M;
                }
            }
        }

        /// <summary>
        /// Stores the time box and, in initial training, the figure count, then writes the user
        /// settings at once.
        /// </summary>
        private void GuardarConfiguración()
        {
            Settings.Default.nTinic = this.tNumeric.Value;
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                Settings.Default.nFiguras = (int) this.NúmeroNumericUpDown.Value;
            }
            Settings.Default.Save();
        }

        private void GOBtn_Click(object sender, EventArgs e)
        {
            // Test and amateur runs force their own time values, so saving them would overwrite
            // the user's stored time.
            if (!this.configuraciónCompetición.Test && !this.configuraciónCompetición.Amateur)
            {
                this.GuardarConfiguración();
            }
            // Only initial training sets the count; every other mode shows 15 figures.
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                this.figurasMax = (int) this.NúmeroNumericUpDown.Value;
            }
            this.SolutionsBtn.Visible = false;
            this.GOBtn.Enabled = false;
            this.tNumeric.Enabled = false;
            this.NúmeroNumericUpDown.Enabled = false;
            this.lbln.Visible = true;
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                this.StopBtn.Enabled = true;
                this.StopBtn.Focus();
            }
            // Each run records a fresh solution.
            this.respuestas = new Respuestas();
            this.config.TiempoInicial = this.tNumeric.Value;
            // The first figure comes one interval after GO; every figure stays that long.
            this.tmrMuestra.Interval = (int) (this.tNumeric.Value * 1000M);
            this.n = 0;
            this.relojInicial = DateTime.Now;
            // Example: 1.75 s gives a 1750 ms interval, so 15 figures end at the sixteenth tick,
            // about 28 s after GO.
            this.tmrMuestra.Start();
        }

        private void tmrMuestra_Tick(object sender, EventArgs e)
        {
            // The tick after the last figure ends the run, so the last figure also stays up for
            // one full interval.
            if (this.n == this.figurasMax)
            {
                this.fin();
                return;
            }
            // Shape index 0 keeps code 0 and shapes 1..7 become codes 3..9 in the tens digit, with
            // the colour 0..9 in the units: codes 0..9 and 30..99, as SoluciónGeoMem reads them.
            int forma = this.rFiguras.Next(8);
            int código = 10 * (forma == 0 ? 0 : forma + 2) + this.rFiguras.Next(10);
            // Codes 0..9 index pictures 0..9 and codes 30..99 index pictures 10..79, so indices
            // 0..79 of the picture list are read; for example, code 57 shows picture 37.
            this.Figura.Image = this.imágenes.imágenes[código >= 30 ? código - 20 : código];
            this.Figura.Visible = true;
            this.respuestas.SoluciónCorrecta.Add(código);
            this.n++;
            this.lbln.Text = this.n.ToString();
        }

        private void fin()
        {
            // Without this stop the next tick would find n still equal to figurasMax and call fin
            // again.
            this.tmrMuestra.Stop();
            this.Figura.Visible = false;
            this.lbln.Visible = false;
            this.StopBtn.Enabled = false;
            if (this.configuraciónCompetición.Test && (this.n == this.figurasMax))
            {
                // The ending tick comes one interval after the last figure, so one interval is
                // taken off; the delay is stored as a percentage of the expected time.
                TimeSpan span = DateTime.Now - this.relojInicial;
                // Example: 0.1 s and 15 figures expect 1500 ms. A measured 1700 ms leaves 1600 ms
                // after the extra interval is removed, which is a delay of about 6.7 percent.
                double medido = ((int) span.TotalMilliseconds) - this.tmrMuestra.Interval;
                int esperado = ((int) (this.tNumeric.Value * 1000M)) * this.figurasMax;
                this.configuraciónCompetición.DelayTest = (medido - esperado) / esperado * 100.0;
                ((GeoMemForm) this.Parent).Close();
                return;
            }
            // A completed training run of 15 or fewer figures goes to the answer screen just as
            // competition does. Competition takes this branch without checking n.
            if (this.configuraciónCompetición.Competición || (this.configuraciónCompetición.EntrenamientoInicial && (this.figurasMax <= 15) && (this.figurasMax == this.n)))
            {
                // Waits 2 seconds on the empty panel, then moves to the answer screen.
                this.timerEspera.Start();
                return;
            }
            // Longer completed training runs show a Solutions button; a run ended by Stop does not.
            if (this.configuraciónCompetición.EntrenamientoInicial && (this.figurasMax > 15) && (this.figurasMax == this.n))
            {
                this.SolutionsBtn.Visible = true;
                this.SolutionsBtn.Focus();
            }
            else
            {
                this.GOBtn.Focus();
            }
            // Returns to the idle state so another run can start with new values.
            this.GOBtn.Enabled = true;
            this.tNumeric.Enabled = true;
            this.NúmeroNumericUpDown.Enabled = true;
            this.lbln.Text = "";
        }

        private void timerEspera_Tick(object sender, EventArgs e)
        {
            this.timerEspera.Stop();
            // Example: a 15-figure run at 1.75 s ends about 28 s after GO and waits 2 s more,
            // leaving about 2 min 30 s of the 3 minutes.
            this.config.TiempoRestante = new TimeSpan(0, 3, 0).Subtract(DateTime.Now.Subtract(this.relojInicial));
            // The parent is read before Dispose, which removes this control from it.
            if (this.configuraciónCompetición.Competición && !this.configuraciónCompetición.Amateur)
            {
                // The casts require a Speed_Memory_Simulator parent for non-amateur competition
                // and a GeoMemForm parent in every other mode.
                Speed_Memory_Simulator parent = (Speed_Memory_Simulator) this.Parent;
                base.Dispose();
                parent.MuestraPlantillaSolución(this.configuraciónCompetición, this.resultados, this.récords, this.respuestas, this.config);
            }
            else
            {
                GeoMemForm form = (GeoMemForm) this.Parent;
                base.Dispose();
                form.MuestraPlantillaSolución(this.configuraciónCompetición, this.resultados, this.récords, this.respuestas, this.config);
            }
        }

        private void SolutionsBtn_Click(object sender, EventArgs e)
        {
            // The button is made visible only after a completed training run longer than 15
            // figures, so the parent is a GeoMemForm. This path opens the solution-only screen,
            // using the same 3-minute countdown.
            this.config.TiempoRestante = new TimeSpan(0, 3, 0).Subtract(DateTime.Now.Subtract(this.relojInicial));
            GeoMemForm form = (GeoMemForm) this.Parent;
            base.Dispose();
            form.MuestraPlantillaSoluciónSolo(this.configuraciónCompetición, this.resultados, this.récords, this.respuestas, this.config);
        }

        private void StopBtn_Click(object sender, EventArgs e)
        {
            // Disabling first blocks a second click. fin then runs with n usually below the count,
            // so outside competition the idle controls come back.
            this.StopBtn.Enabled = false;
            this.fin();
        }

        private void ResultsBtn_Click(object sender, EventArgs e)
        {
            // Opens the stored results in a modal dialog; the round stays paused behind it.
            new ResultadosForm(this.resultados, this.configuraciónCompetición).ShowDialog();
        }

        private void GeoMemBtn_Click(object sender, EventArgs e)
        {
            // Shows the points table picture in a modal dialog.
            PointsForm form = new PointsForm();
            form.pictureBox1.Image = Resources.TablasGeoMem;
            form.ShowDialog();
        }

        /// <summary>
        /// The timers and the tooltip belong to components, so disposing stops them. The screen
        /// switches reach this override through base.Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. timerEspera gets its 2000 ms interval here, while tmrMuestra's
        /// interval is left for GOBtn_Click to set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tNumeric = new NumericUpDown();
            this.segundosLbl = new Label();
            this.GOBtn = new Button();
            this.StopBtn = new Button();
            this.SolutionsBtn = new Button();
            this.ResultsBtn = new Button();
            this.GeoMemBtn = new Button();
            this.NúmeroLabel = new Label();
            this.NúmeroNumericUpDown = new NumericUpDown();
            this.intento2Lbl = new Label();
            this.pruebaLbl = new Label();
            this.nameLabel = new Label();
            this.placeLabel = new Label();
            this.puntosLbl = new Label();
            this.lbln = new Label();
            this.Figura = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.tmrMuestra = new Timer(this.components);
            this.timerEspera = new Timer(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.tNumeric.BeginInit();
            this.NúmeroNumericUpDown.BeginInit();
            ((ISupportInitialize) this.Figura).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.splitContainer1.BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            base.SuspendLayout();
            this.tNumeric.DecimalPlaces = 2;
            this.tNumeric.Increment = new decimal(new int[] { 5, 0, 0, 0x20000 });
            this.tNumeric.Location = new Point(0x23, 0x1e);
            this.tNumeric.Maximum = new decimal(new int[] { 0xaf, 0, 0, 0x20000 });
            this.tNumeric.Minimum = new decimal(new int[] { 12, 0, 0, 0x20000 });
            this.tNumeric.Name = "tNumeric";
            this.tNumeric.Size = new Size(50, 20);
            this.tNumeric.TabIndex = 3;
            this.tNumeric.Value = new decimal(new int[] { 0xaf, 0, 0, 0x20000 });
            this.segundosLbl.AutoSize = true;
            this.segundosLbl.Location = new Point(0x59, 0x20);
            this.segundosLbl.Name = "segundosLbl";
            this.segundosLbl.Text = "Time visible";
            this.GOBtn.Location = new Point(0xdd, 0x1f);
            this.GOBtn.Name = "GOBtn";
            this.GOBtn.Size = new Size(0x3e, 0x17);
            this.GOBtn.TabIndex = 1;
            this.GOBtn.Text = "&GO!";
            this.GOBtn.UseVisualStyleBackColor = true;
            this.GOBtn.Click += new EventHandler(this.GOBtn_Click);
            this.StopBtn.Enabled = false;
            this.StopBtn.Location = new Point(0x11e, 0x1f);
            this.StopBtn.Name = "StopBtn";
            this.StopBtn.Size = new Size(0x3e, 0x17);
            this.StopBtn.TabIndex = 2;
            this.StopBtn.Text = "&Stop";
            this.StopBtn.UseVisualStyleBackColor = true;
            this.StopBtn.Visible = false;
            this.StopBtn.Click += new EventHandler(this.StopBtn_Click);
            this.SolutionsBtn.Location = new Point(0x253, 30);
            this.SolutionsBtn.Name = "SolutionsBtn";
            this.SolutionsBtn.Size = new Size(0x3e, 0x17);
            this.SolutionsBtn.TabIndex = 9;
            this.SolutionsBtn.Text = "Solu&tions";
            this.SolutionsBtn.UseVisualStyleBackColor = true;
            this.SolutionsBtn.Visible = false;
            this.SolutionsBtn.Click += new EventHandler(this.SolutionsBtn_Click);
            this.GeoMemBtn.Image = Resources.GeoMem25x25;
            this.GeoMemBtn.Location = new Point(0x133, 3);
            this.GeoMemBtn.Name = "GeoMemBtn";
            this.GeoMemBtn.Size = new Size(0x19, 0x19);
            this.GeoMemBtn.TabIndex = 5;
            this.GeoMemBtn.UseVisualStyleBackColor = true;
            this.GeoMemBtn.Click += new EventHandler(this.GeoMemBtn_Click);
            this.ResultsBtn.Image = Resources.results;
            this.ResultsBtn.Location = new Point(0x14d, 3);
            this.ResultsBtn.Name = "ResultsBtn";
            this.ResultsBtn.Size = new Size(0x19, 0x19);
            this.ResultsBtn.TabIndex = 0;
            this.ResultsBtn.UseVisualStyleBackColor = true;
            this.ResultsBtn.Click += new EventHandler(this.ResultsBtn_Click);
            this.NúmeroLabel.AutoSize = true;
            this.NúmeroLabel.Location = new Point(0x2a9, 0x16);
            this.NúmeroLabel.Name = "NúmeroLabel";
            this.NúmeroLabel.Text = "Number";
            this.NúmeroLabel.Visible = false;
            this.NúmeroNumericUpDown.Location = new Point(0x2db, 20);
            this.NúmeroNumericUpDown.Maximum = new decimal(new int[] { 0x3e8, 0, 0, 0 });
            this.NúmeroNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NúmeroNumericUpDown.Name = "NúmeroNumericUpDown";
            this.NúmeroNumericUpDown.Size = new Size(0x2c, 20);
            this.NúmeroNumericUpDown.TabIndex = 7;
            this.NúmeroNumericUpDown.Value = new decimal(new int[] { 15, 0, 0, 0 });
            this.NúmeroNumericUpDown.Visible = false;
            this.intento2Lbl.AutoSize = true;
            this.intento2Lbl.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.intento2Lbl.Location = new Point(0x1b6, 0x1d);
            this.intento2Lbl.Name = "intento2Lbl";
            this.intento2Lbl.Text = "Attempt";
            this.pruebaLbl.AutoSize = true;
            this.pruebaLbl.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pruebaLbl.Location = new Point(0x1b6, -1);
            this.pruebaLbl.Name = "pruebaLbl";
            this.pruebaLbl.Text = "Color Shapes";
            this.nameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold);
            this.nameLabel.Location = new Point(0x33a, 30);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "Name";
            this.nameLabel.Visible = false;
            this.placeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.placeLabel.AutoSize = true;
            this.placeLabel.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold);
            this.placeLabel.Location = new Point(0x33a, 2);
            this.placeLabel.Name = "placeLabel";
            this.placeLabel.Text = "Seat ";
            this.placeLabel.Visible = false;
            this.puntosLbl.AutoSize = true;
            this.puntosLbl.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.puntosLbl.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.puntosLbl.Location = new Point(0x22f, 0x21);
            this.puntosLbl.Name = "puntosLbl";
            this.puntosLbl.Text = "0";
            this.lbln.Anchor = AnchorStyles.Top;
            this.lbln.Font = new Font("Arial", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbln.Location = new Point(0x14b, 4);
            this.lbln.Name = "lbln";
            this.lbln.Size = new Size(0x16a, 0x20);
            this.lbln.Text = " ";
            this.lbln.TextAlign = ContentAlignment.TopCenter;
            this.lbln.Visible = false;
            this.Figura.Anchor = AnchorStyles.Top;
            this.Figura.Location = new Point(0x14d, 0x27);
            this.Figura.Name = "Figura";
            this.Figura.Size = new Size(360, 360);
            this.Figura.SizeMode = PictureBoxSizeMode.Zoom;
            this.Figura.TabStop = false;
            this.Figura.Visible = false;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = Resources.cabecera;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabStop = false;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(0x400, 750);
            this.splitContainer1.SplitterDistance = 100;
            this.splitContainer1.TabStop = false;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.SolutionsBtn);
            this.splitContainer2.Panel1.Controls.Add(this.puntosLbl);
            this.splitContainer2.Panel1.Controls.Add(this.nameLabel);
            this.splitContainer2.Panel1.Controls.Add(this.placeLabel);
            this.splitContainer2.Panel1.Controls.Add(this.pruebaLbl);
            this.splitContainer2.Panel1.Controls.Add(this.intento2Lbl);
            this.splitContainer2.Panel1.Controls.Add(this.NúmeroLabel);
            this.splitContainer2.Panel1.Controls.Add(this.NúmeroNumericUpDown);
            this.splitContainer2.Panel1.Controls.Add(this.StopBtn);
            this.splitContainer2.Panel1.Controls.Add(this.GeoMemBtn);
            this.splitContainer2.Panel1.Controls.Add(this.ResultsBtn);
            this.splitContainer2.Panel1.Controls.Add(this.segundosLbl);
            this.splitContainer2.Panel1.Controls.Add(this.tNumeric);
            this.splitContainer2.Panel1.Controls.Add(this.GOBtn);
            this.splitContainer2.Panel2.BackColor = Color.White;
            this.splitContainer2.Panel2.Controls.Add(this.Figura);
            this.splitContainer2.Panel2.Controls.Add(this.lbln);
            this.splitContainer2.Size = new Size(0x400, 0x286);
            this.splitContainer2.SplitterDistance = 0x41;
            this.splitContainer2.TabStop = false;
            this.tmrMuestra.Tick += new EventHandler(this.tmrMuestra_Tick);
            this.timerEspera.Interval = 0x7d0;
            this.timerEspera.Tick += new EventHandler(this.timerEspera_Tick);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.splitContainer1);
            base.Name = "GeoMem";
            base.Size = new Size(0x400, 750);
            base.Load += new EventHandler(this.GeoMem_Load);
            this.tNumeric.EndInit();
            this.NúmeroNumericUpDown.EndInit();
            ((ISupportInitialize) this.Figura).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.EndInit();
            this.splitContainer2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
