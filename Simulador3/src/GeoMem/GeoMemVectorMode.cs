namespace Simulador3.GeoMem
{
    using Simulador3;
    using Simulador3.Properties;
    using SpeedMemory.Client.Logic;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// One instance serves one drill session, and its fields hold the state of the current run
    /// between timer ticks. The hosting form supplies the competition objects and later receives
    /// the answers.
    /// </summary>
    public class GeoMemVectorMode : UserControl
    {
        /// <summary>
        /// The competition settings object from the host. Its flags select the branches taken in
        /// Load, fin and the timing methods, and the speed test writes DelayTest back into it.
        /// </summary>
        private ConfiguraciónCompetición configuraciónCompetición;
        private Resultados resultados;
        private Récords récords;
        /// <summary>
        /// Count of shapes shown so far in the current run. GOBtn_Click resets it to 0 and each
        /// drawn shape increments it, so during a run it is the 1-based number of the shape on
        /// screen.
        /// </summary>
        private int n;
        /// <summary>
        /// Drawing surface for Figura, created once in Load and released in Dispose. Shapes drawn
        /// through it are not kept by the panel, so DrawShape clears by refreshing before each new
        /// shape.
        /// </summary>
        private Graphics _graphics;
        /// <summary>
        /// Becomes true after the first open or save dialog, so only that first dialog is pointed
        /// at the application's startup folder.
        /// </summary>
        private bool abierto;
        private IContainer components;
        private NumericUpDown tNumeric;
        private Label segundosLbl;
        private Button GOBtn;
        internal Label lblColor;
        internal Label lbln;
        internal Timer tmrMuestra;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private PictureBox pictureBox1;
        private CheckBox tiempoConstanteCheckBox;
        private Button ResultsBtn;
        private Timer timerEspera;
        private Button GeoMemBtn;
        private ToolTip toolTip1;
        private Button StopBtn;
        private Label NúmeroLabel;
        private NumericUpDown NúmeroNumericUpDown;
        private Label intento2Lbl;
        internal Button btnAbrir;
        internal Button btnGuardar;
        private Label pruebaLbl;
        private Label nameLabel;
        private Label placeLabel;
        private Label puntosLbl;
        private Button SolutionsBtn;
        private ComboBox idiomaComboBox;
        private Label colorNameLabel;
        private Label blankTimeLabel;
        private NumericUpDown blankTimeNumeric;
        private TabControl ConfigTab;
        /// <summary>
        /// Number of shapes in a run. It stays 15 unless initial training copies
        /// NúmeroNumericUpDown into it on GO, and tmrMuestra_Tick ends the run when n reaches it.
        /// </summary>
        private int figurasMax = 15;
        /// <summary>
        /// Phase flag for tmrMuestra_Tick: true means the next tick draws a shape and false means
        /// it blanks the panel. It flips after every tick outside the speed test.
        /// </summary>
        private bool mostrarFigura = true;
        /// <summary>
        /// Supplies both the shape index and the colour index for every drawn shape.
        /// </summary>
        private Random rShapes = new Random((int) DateTime.Now.Ticks);
        private Random rColors = new Random((int) DateTime.Now.Ticks);
        /// <summary>
        /// SolucionCorrecta collects, in display order, every shape drawn during a run, and the
        /// whole object is handed to the host's solution template afterwards.
        /// </summary>
        private RespuestasVectorMode respuestasVectorMode = new RespuestasVectorMode();
        /// <summary>
        /// Minimum display time in seconds: 0.12, or 0.1 once MuestraControles sets up the speed
        /// test. GOBtn_Click applies it as tNumeric.Minimum, and calculaTiempoMuestra never returns
        /// less.
        /// </summary>
        private decimal tmm = 0.12M;
        /// <summary>
        /// Holds the candidate shape types (vectors) and the ten colours (colors) that the random
        /// picks index into. Colour edits in this control overwrite colors entries by slot, with
        /// slot k matching colour panel k+1.
        /// </summary>
        private Vectores vectores = new Vectores();
        /// <summary>
        /// Carries TiempoInicial, the display time chosen at GO, and TiempoRestante, which is
        /// filled just before handing over to the solution template.
        /// </summary>
        private Configuración config = new Configuración();
        /// <summary>
        /// Moment GO started the run. It is the base for both the speed-test lag and the
        /// three-minute remaining-time budget.
        /// </summary>
        private DateTime relojInicial = new DateTime();
        private ColorDialog colorDialog1;
        private Button verConfiguraciónBtn;
        private Panel Figura;
        private TabPage colorShapesTab;
        private Button defaultColorButton;
        private Label color10label;
        private Panel color10panel;
        private Label color9label;
        private Panel color9panel;
        private Label color8label;
        private Panel color8panel;
        private Label color7label;
        private Panel color7panel;
        private Label color6label;
        private Panel color6panel;
        private Label color5label;
        private Panel color5panel;
        private Label color4label;
        private Panel color4panel;
        private Label color3label;
        private Panel color3panel;
        private Label color2label;
        private Panel color2panel;
        private Label color1label;
        private Panel color1panel;
        private Button cerrarConfigBtn;

        /// <summary>
        /// The host passes in the shared results and records, so points, attempt number and the
        /// results dialog reflect earlier attempts.
        /// </summary>
        public GeoMemVectorMode(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            this.InitializeComponent();
            this.configuraciónCompetición = configuraciónCompetición;
            this.resultados = resultados;
            this.récords = récords;
        }

        /// <summary>
        /// resultados stays null with this overload. EscribePuntos and AjustaIntento read it only
        /// in competition settings, so this overload suits the other modes.
        /// </summary>
        public GeoMemVectorMode(ConfiguraciónCompetición configuraciónCompetición)
        {
            this.InitializeComponent();
            this.configuraciónCompetición = configuraciónCompetición;
            this.récords = new Récords();
        }

        /// <summary>
        /// Points appear only in a non-amateur competition. In every other mode the label is hidden
        /// instead of being left at its designer text.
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
        /// The order of the steps matters: stored settings are read before the competition cap on
        /// the display time is applied, and MuestraControles runs before AjustaIntento, because the
        /// amateur attempt text is set there.
        /// </summary>
        private void GeoMemVectorMode_Load(object sender, EventArgs e)
        {
            this.EscribePuntos();
            // The first list item is "None", meaning no colour caption. LeerConfiguración replaces
            // it with the stored choice outside amateur mode.
            this.idiomaComboBox.Text = this.idiomaComboBox.Items[0].ToString();
            if (!this.configuraciónCompetición.Amateur)
            {
                this.LeerConfiguración();
            }
            // A cap of zero means the competition sets no limit, so the designer Maximum of
            // tNumeric is kept.
            if ((this.configuraciónCompetición.Competición && !this.configuraciónCompetición.Amateur) && (this.configuraciónCompetición.tiempoMáximoFiguras != 0M))
            {
                this.tNumeric.Maximum = this.configuraciónCompetición.tiempoMáximoFiguras;
            }
            this.CargaToolTip();
            this.EscribeDatosPersonales();
            this.MuestraControles();
            if (this.configuraciónCompetición.Amateur)
            {
                this.AjustaConfigAmateur();
            }
            this.AjustaIntento();
            // The speed test starts itself. DelayTest is primed to 100 until fin stores the
            // measured lag, the language is forced back to "None" so no caption appears, and the
            // run starts without the GO button.
            if (this.configuraciónCompetición.Test)
            {
                this.configuraciónCompetición.DelayTest = 100.0;
                this.idiomaComboBox.Text = this.idiomaComboBox.Items[0].ToString();
                this.GOBtn_Click(sender, e);
            }
            // The test start above has drawn nothing yet, because tmrMuestra only ticks through
            // the message loop after Load returns, by which time this graphics object exists.
            // Anti-aliasing smooths the polygon and ellipse edges.
            this._graphics = this.Figura.CreateGraphics();
            this._graphics.SmoothingMode = SmoothingMode.AntiAlias;
        }

        /// <summary>
        /// Amateur runs use a fixed 1.75 s start time that the player cannot change.
        /// </summary>
        private void AjustaConfigAmateur()
        {
            this.tNumeric.Value = new decimal(1.75);
            this.tNumeric.Enabled = false;
        }

        /// <summary>
        /// The attempt label is hidden in initial training. For amateurs it shows the text that
        /// MuestraControles set, and in competition it shows stored figure attempts plus one, so
        /// two earlier attempts give "Attempt: 3". The amateur test comes first, so an amateur
        /// competition never shows a number.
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

        /// <summary>
        /// Hover help for the icon-only buttons and the points label.
        /// </summary>
        private void CargaToolTip()
        {
            this.toolTip1.SetToolTip(this.GeoMemBtn, "Color Shapes Points");
            this.toolTip1.SetToolTip(this.btnAbrir, "Open configuration");
            this.toolTip1.SetToolTip(this.btnGuardar, "Save configuration");
            this.toolTip1.SetToolTip(this.puntosLbl, "Total Points");
            this.toolTip1.SetToolTip(this.idiomaComboBox, "Select Color Name's language");
        }

        /// <summary>
        /// The three mode blocks are independent ifs, so their changes stack when several flags are
        /// set. Test is handled last and hides every control a user could use to alter or stop the
        /// run.
        /// </summary>
        private void MuestraControles()
        {
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                this.tiempoConstanteCheckBox.Visible = true;
                this.ResultsBtn.Visible = false;
                this.pruebaLbl.Visible = false;
                this.StopBtn.Visible = true;
                this.NúmeroLabel.Visible = true;
                this.NúmeroNumericUpDown.Visible = true;
                this.btnGuardar.Visible = true;
                this.btnAbrir.Visible = true;
                this.blankTimeLabel.Visible = true;
                this.blankTimeNumeric.Visible = true;
            }
            if (this.configuraciónCompetición.Amateur)
            {
                this.ResultsBtn.Visible = false;
                this.intento2Lbl.Text = "Only 1 Attempt";
            }
            if (this.configuraciónCompetición.Test)
            {
                this.tiempoConstanteCheckBox.Checked = true;
                this.tiempoConstanteCheckBox.Visible = false;
                this.pruebaLbl.Visible = true;
                this.pruebaLbl.Text = "Computer Speed Test";
                // Minimum must drop to 0.1 before Value is set to 0.1, because NumericUpDown
                // rejects a Value below its Minimum.
                this.tmm = new decimal(0.1);
                this.tNumeric.Minimum = new decimal(0.1);
                this.tNumeric.Value = new decimal(0.1);
                this.idiomaComboBox.Visible = false;
                this.colorNameLabel.Visible = false;
                this.tNumeric.Visible = false;
                this.segundosLbl.Visible = false;
                this.btnAbrir.Visible = false;
                this.btnGuardar.Visible = false;
                this.GeoMemBtn.Visible = false;
                this.ResultsBtn.Visible = false;
                this.GOBtn.Visible = false;
                this.StopBtn.Visible = false;
                this.NúmeroLabel.Visible = false;
                this.NúmeroNumericUpDown.Visible = false;
                this.intento2Lbl.Visible = false;
            }
            // The palette panels show the colours stored in Settings.
            this.color1panel.BackColor = Settings.Default.ColorShapes1;
            this.color2panel.BackColor = Settings.Default.ColorShapes2;
            this.color3panel.BackColor = Settings.Default.ColorShapes3;
            this.color4panel.BackColor = Settings.Default.ColorShapes4;
            this.color5panel.BackColor = Settings.Default.ColorShapes5;
            this.color6panel.BackColor = Settings.Default.ColorShapes6;
            this.color7panel.BackColor = Settings.Default.ColorShapes7;
            this.color8panel.BackColor = Settings.Default.ColorShapes8;
            this.color9panel.BackColor = Settings.Default.ColorShapes9;
            this.color10panel.BackColor = Settings.Default.ColorShapes10;
        }

        /// <summary>
        /// Restores the last-used run settings from Settings. GuardarConfiguración writes the same
        /// keys on GO.
        /// </summary>
        private void LeerConfiguración()
        {
            decimal nTinic = Settings.Default.nTinic;
            // A stored start time of zero or less counts as nothing saved, so 1.75 s is used.
            if (nTinic > 0M)
            {
                this.tNumeric.Value = nTinic;
            }
            else
            {
                this.tNumeric.Value = new decimal(1.75);
            }
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                // A stored count is accepted from the control's Minimum up to, but not including,
                // its Maximum; any other value gives 15.
                if ((Settings.Default.nFiguras >= this.NúmeroNumericUpDown.Minimum) && (Settings.Default.nFiguras < this.NúmeroNumericUpDown.Maximum))
                {
                    this.NúmeroNumericUpDown.Value = Settings.Default.nFiguras;
                }
                else
                {
                    this.NúmeroNumericUpDown.Value = 15M;
                }
            }
            this.tiempoConstanteCheckBox.Checked = Settings.Default.ConstanteFiguras;
            // A stored blank time above the control's Maximum falls back to 0.2 s.
            if (Settings.Default.BlankTimeFiguras <= this.blankTimeNumeric.Maximum)
            {
                this.blankTimeNumeric.Value = Settings.Default.BlankTimeFiguras;
            }
            else
            {
                this.blankTimeNumeric.Value = 0.2M;
            }
            this.idiomaComboBox.Text = Settings.Default.NombreFiguras;
        }

        /// <summary>
        /// Called from GO outside test and amateur runs, so the next session starts with the
        /// settings of the last run.
        /// </summary>
        private void GuardarConfiguración()
        {
            Settings.Default.nTinic = this.tNumeric.Value;
            Settings.Default.NombreFiguras = this.idiomaComboBox.Text;
            Settings.Default.ConstanteFiguras = this.tiempoConstanteCheckBox.Checked;
            Settings.Default.BlankTimeFiguras = this.blankTimeNumeric.Value;
            // The shape count is stored only from initial training, where the count control is
            // visible, so other modes keep the saved value.
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                Settings.Default.nFiguras = (int) this.NúmeroNumericUpDown.Value;
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// Stops itself, so it fires only once after fin's pause, then hands the run to the
        /// solution screen. The remaining time is three minutes minus the time since GO: a run plus
        /// pause of 47 s leaves 2:13. Parent is read before Dispose, because disposing detaches the
        /// control from its parent.
        /// </summary>
        private void timerEspera_Tick(object sender, EventArgs e)
        {
            this.timerEspera.Stop();
            TimeSpan span = DateTime.Now.Subtract(this.relojInicial);
            this.config.TiempoRestante = new TimeSpan(0, 3, 0).Subtract(span);
            // The host type depends on the mode: Speed_Memory_Simulator for a non-amateur
            // competition and GeoMemForm otherwise. The cast must match the form that actually
            // contains this control.
            if (this.configuraciónCompetición.Competición && !this.configuraciónCompetición.Amateur)
            {
                Speed_Memory_Simulator parent = (Speed_Memory_Simulator) this.Parent;
                base.Dispose();
                parent.MuestraPlantillaSolucionVectorMode(this.configuraciónCompetición, this.resultados, this.récords, this.respuestasVectorMode, this.config);
            }
            else
            {
                GeoMemForm form = (GeoMemForm) this.Parent;
                base.Dispose();
                form.MuestraPlantillaSolucionVectorMode(this.configuraciónCompetición, this.resultados, this.récords, this.respuestasVectorMode, this.config);
            }
        }

        private static void LiberarControles(Control.ControlCollection controles)
        {
            foreach (Control control in controles)
            {
                control.Dispose();
            }
        }

        /// <summary>
        /// Competitor identity comes from the CompetitorStateManager singleton when ServiceClient
        /// is set, and from local settings otherwise. Speed-test runs hide the seat label whichever
        /// source was used.
        /// </summary>
        private void EscribeDatosPersonales()
        {
            if (this.configuraciónCompetición.Competición && !this.configuraciónCompetición.Amateur)
            {
                if (Settings.Default.ServiceClient)
                {
                    ICompetitorStateManager competitorStateManager = CompetitorStateManager.GetInstance();
                    this.placeLabel.Text = "Seat " + competitorStateManager.Seat + "  " + competitorStateManager.Title;
                    this.nameLabel.Text = competitorStateManager.Name;
                    this.placeLabel.Visible = true;
                    this.nameLabel.Visible = true;
                }
                else
                {
                    this.placeLabel.Text = "Seat " + Settings.Default.Place + "  " + Settings.Default.Title;
                    this.nameLabel.Text = Settings.Default.Name;
                    this.placeLabel.Visible = true;
                    this.nameLabel.Visible = true;
                }
            }
            if (this.configuraciónCompetición.tipoEjecución == TipoEjecución.Test)
            {
                this.placeLabel.Visible = false;
            }
        }

        /// <summary>
        /// Ends a run, whether all shapes were shown or Stop was pressed. The timer is stopped
        /// first so that no further tick can draw over the cleanup.
        /// </summary>
        private void fin()
        {
            this.tmrMuestra.Stop();
            this.Figura.Visible = false;
            this.lblColor.Visible = false;
            this.lbln.Visible = false;
            this.StopBtn.Enabled = false;
            this.idiomaComboBox.Enabled = false;
            // Lag is measured only when every shape of the speed test was shown. A run of N shapes
            // spans N+1 intervals from GO to this call, so one interval is subtracted. Example:
            // 100 ms × 15 shapes expects 1500 ms; an elapsed 1700 ms gives a measured 1600 ms and
            // a lag of (1600−1500)/1500×100 ≈ 6.7 %.
            if (this.configuraciónCompetición.Test && (this.n == this.NúmeroNumericUpDown.Value))
            {
                TimeSpan span = DateTime.Now - this.relojInicial;
                double medido = ((int) span.TotalMilliseconds) - this.tmrMuestra.Interval;
                int esperado = ((int) (this.tNumeric.Value * 1000M)) * ((int) this.NúmeroNumericUpDown.Value);
                double retraso = medido - esperado;
                retraso /= esperado;
                retraso *= 100.0;
                this.configuraciónCompetición.DelayTest = retraso;
                ((GeoMemForm) this.Parent).Close();
            }
            // A competition always pauses through timerEspera and then shows the solutions, and
            // the run controls stay disabled.
            if (this.configuraciónCompetición.Competición)
            {
                this.timerEspera.Start();
            }
            else
            {
                // A fully shown training run of 15 or fewer shapes goes straight to the solution
                // screen like a competition. The return skips re-enabling the controls, since this
                // control is about to be disposed.
                if (this.configuraciónCompetición.EntrenamientoInicial && (this.figurasMax <= 15) && (this.figurasMax == this.n))
                {
                    this.timerEspera.Start();
                    return;
                }
                // A fully shown longer training run offers a Solutions button instead. Stopped
                // runs and the other modes simply return focus to GO.
                if ((this.configuraciónCompetición.EntrenamientoInicial && (this.figurasMax > 15)) && (this.NúmeroNumericUpDown.Value == this.n))
                {
                    this.SolutionsBtn.Visible = true;
                    this.SolutionsBtn.Focus();
                }
                else
                {
                    this.GOBtn.Focus();
                }
                this.GOBtn.Enabled = true;
                this.tNumeric.Enabled = true;
                this.tiempoConstanteCheckBox.Enabled = true;
                this.blankTimeNumeric.Enabled = true;
                this.NúmeroNumericUpDown.Enabled = true;
                this.idiomaComboBox.Enabled = true;
                this.lbln.Text = "";
                // The ticks lowered tNumeric toward the minimum, so the start time saved at GO is
                // put back. tNumeric was re-enabled above, so this assignment also passes through
                // ajustaTiempo's rounding. If the saved value is below the current Minimum,
                // Maximum is used.
                if (this.config.TiempoInicial >= this.tNumeric.Minimum)
                {
                    this.tNumeric.Value = this.config.TiempoInicial;
                }
                else
                {
                    this.tNumeric.Value = this.tNumeric.Maximum;
                }
                // Minimum returns from the run value tmm to the editing floor: 0.12 normally and
                // 0.1 for the speed test.
                if (!this.configuraciónCompetición.Test)
                {
                    this.tNumeric.Minimum = new decimal(0.12);
                }
                else
                {
                    this.tNumeric.Minimum = new decimal(0.1);
                }
                this.btnGuardar.Enabled = true;
                this.btnAbrir.Enabled = true;
                this.verConfiguraciónBtn.Enabled = true;
            }
        }

        /// <summary>
        /// GO saves the settings, locks every control that would change a run in progress, clears
        /// the answer list and starts the show timer.
        /// </summary>
        private void GOBtn_Click(object sender, EventArgs e)
        {
            if (!this.configuraciónCompetición.Test && !this.configuraciónCompetición.Amateur)
            {
                this.GuardarConfiguración();
            }
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                // Only training uses the chosen count. The other modes keep figurasMax at its
                // current value, 15 by default.
                this.figurasMax = (int) this.NúmeroNumericUpDown.Value;
            }
            if (this.SolutionsBtn.Visible)
            {
                this.SolutionsBtn.Visible = false;
            }
            // Minimum drops to tmm so that tmrMuestra_Tick can write the shrinking display times
            // into tNumeric without NumericUpDown rejecting them.
            this.tNumeric.Minimum = this.tmm;
            this.GOBtn.Enabled = false;
            this.tNumeric.Enabled = false;
            this.lbln.Visible = true;
            this.tiempoConstanteCheckBox.Enabled = false;
            this.blankTimeNumeric.Enabled = false;
            this.NúmeroNumericUpDown.Enabled = false;
            this.btnAbrir.Enabled = false;
            this.btnGuardar.Enabled = false;
            this.verConfiguraciónBtn.Enabled = false;
            if (this.configuraciónCompetición.EntrenamientoInicial)
            {
                this.StopBtn.Enabled = true;
                this.StopBtn.Focus();
            }
            // Cleared so that the answer list holds only this run's shapes.
            this.respuestasVectorMode.SolucionCorrecta.Clear();
            this.config.TiempoInicial = this.tNumeric.Value;
            // The first tick comes after one full start time, so with 1.75 s the panel stays
            // hidden for 1750 ms before shape 1 appears.
            this.tmrMuestra.Interval = (int) (this.tNumeric.Value * 1000M);
            this.tmrMuestra.Enabled = true;
            this.n = 0;
            this.mostrarFigura = true;
            this.relojInicial = DateTime.Now;
            this.tmrMuestra.Start();
        }

        /// <summary>
        /// Each tick first checks for the end. A normal run then alternates a show tick and a blank
        /// tick, while the speed test draws a new shape on every tick at a fixed interval.
        /// </summary>
        private void tmrMuestra_Tick(object sender, EventArgs e)
        {
            // The check comes before drawing, so the last shape stays on screen for its full
            // display time before fin hides it. A figurasMax of 0 never ends the run by count.
            if ((this.n == this.figurasMax) && (this.figurasMax != 0))
            {
                this.fin();
            }
            else if (!this.configuraciónCompetición.Test)
            {
                if (this.mostrarFigura)
                {
                    // The shape and the colour are both drawn from rShapes. The colour index also
                    // chooses the caption in calculaColorLbl, so caption names follow palette slot
                    // order.
                    int index = this.rShapes.Next(this.vectores.vectors.Count);
                    Shape.ShapeType type = this.vectores.vectors[index];
                    int índiceColor = this.rShapes.Next(this.vectores.colors.Count);
                    Color color = this.vectores.colors[índiceColor];
                    this.Figura.Visible = true;
                    // DoEvents lets the panel become visible and paint before DrawShape draws on
                    // top of it.
                    Application.DoEvents();
                    Shape shape = new Shape();
                    shape.Type = type;
                    shape.Color = color;
                    this.DrawShape(shape, true);
                    // The counter label is written before n is incremented, so it shows the
                    // 1-based number of this shape.
                    this.lbln.Text = (this.n + 1).ToString();
                    this.n++;
                    if (this.idiomaComboBox.Text == "None")
                    {
                        this.lblColor.Visible = false;
                    }
                    else
                    {
                        this.lblColor.Text = this.calculaColorLbl(índiceColor, this.idiomaComboBox.Text);
                        this.lblColor.Visible = true;
                    }
                    this.lblColor.BringToFront();
                    // Uses the incremented n, so shape k's display time comes from group
                    // (k−1)/3+1. tNumeric mirrors the current time, so the user sees it shrink
                    // during the run.
                    int tiempoMuestra = this.calculaTiempoMuestra(this.n, this.config.TiempoInicial, this.tmm);
                    this.tmrMuestra.Interval = tiempoMuestra;
                    this.tNumeric.Value = tiempoMuestra / 1000M;
                }
                else
                {
                    this.Figura.Visible = false;
                    this.lblColor.Visible = false;
                    // The blank interval is derived from the number of shapes already shown.
                    this.tmrMuestra.Interval = this.calculaTiempoBlanco(this.n);
                }
                this.mostrarFigura = !this.mostrarFigura;
            }
            else
            {
                // Speed-test branch: there is no blank phase, the interval set at GO never
                // changes, and the caption text is not updated. Load forces the language to "None"
                // for tests, so the caption stays hidden.
                int index = this.rShapes.Next(this.vectores.vectors.Count);
                Shape.ShapeType type = this.vectores.vectors[index];
                int índiceColor = this.rShapes.Next(this.vectores.colors.Count);
                Color color = this.vectores.colors[índiceColor];
                Shape shape = new Shape();
                shape.Type = type;
                shape.Color = color;
                this.DrawShape(shape, true);
                this.lbln.Text = (this.n + 1).ToString();
                this.n++;
                this.Figura.Visible = true;
                if (this.idiomaComboBox.Text == "None")
                {
                    this.lblColor.Visible = false;
                }
                else
                {
                    this.lblColor.Visible = true;
                }
                this.lblColor.BringToFront();
                // tNumeric is disabled during a run, so this update skips ajustaTiempo's rounding.
                this.tNumeric.Value = this.tmrMuestra.Interval / 1000M;
            }
        }

        /// <summary>
        /// Gap between shapes in milliseconds, with n being the number of shapes already shown.
        /// Constant-time training uses the Timeout box as it stands. Otherwise the time falls by a
        /// fifth of the base every three shapes, from group n/3+1.
        /// </summary>
        private int calculaTiempoBlanco(int n)
        {
            int tiempoBase = 200;
            if (this.configuraciónCompetición.EntrenamientoInicial && this.tiempoConstanteCheckBox.Checked)
            {
                tiempoBase = (int) (this.blankTimeNumeric.Value * 1000M);
                return tiempoBase;
            }
            // A competition ignores the Timeout box and uses a 200 ms base: 200 ms after shapes
            // 1–2, 160 after 3–5, 120 after 6–8, 80 after 9–11, 40 after 12–14, and 0 from shape
            // 15 on, which becomes 1 ms. Because n is not decremented here, the groups start one
            // shape earlier than in calculaTiempoMuestra.
            if (this.configuraciónCompetición.Competición)
            {
                tiempoBase = 200;
                int grupoCompetición = (n / 3) + 1;
                int blancoCompetición = ((6 - grupoCompetición) * tiempoBase) / 5;
                if (blancoCompetición > 0)
                {
                    return blancoCompetición;
                }
                return 1;
            }
            // Other modes apply the same steps to the Timeout box value; 0.30 s gives 300, 240,
            // 180, 120 and 60 ms.
            tiempoBase = (int) (this.blankTimeNumeric.Value * 1000M);
            int grupo = (n / 3) + 1;
            int blanco = ((6 - grupo) * tiempoBase) / 5;
            if (blanco > 0)
            {
                return blanco;
            }
            return 1;
        }

        /// <summary>
        /// Display time in milliseconds for shape number n, the count after it was drawn.
        /// Constant-time training returns the start time unchanged.
        /// </summary>
        private int calculaTiempoMuestra(int n, decimal tInicial, decimal mínimo)
        {
            if (this.configuraciónCompetición.EntrenamientoInicial && this.tiempoConstanteCheckBox.Checked)
            {
                return (((int) (tInicial * 1000M)));
            }
            // Decrementing n makes shapes 1–3 form group 1. With a start of 1.75 s, shapes 1–3 get
            // 1750 ms, 4–6 get 1400, 7–9 get 1050, 10–12 get 700 and 13–15 get 350. From shape 16
            // the formula gives 0, which is raised to mínimo × 1000, 120 ms by default.
            n--;
            int grupo = (n / 3) + 1;
            int tiempo = (int) (((6 - grupo) * (tInicial * 1000M)) / 5M);
            if (tiempo < (mínimo * 1000M))
            {
                return (((int) (mínimo * 1000M)));
            }
            return tiempo;
        }

        /// <summary>
        /// Draws the shape's type in its colour on Figura and records it in SolucionCorrecta. The
        /// ajustar flag only changes whether the shape is recorded before or after drawing.
        /// </summary>
        private void DrawShape(Shape shape, bool ajustar)
        {
            // Refresh repaints the panel at once and erases the previous shape before the next one
            // is drawn. Shapes drawn through _graphics are not kept across any later repaint. The
            // colour-name label, the panel's only child, is put back after the clear.
            this.Figura.Controls.Clear();
            this.Figura.Controls.Add(this.lblColor);
            this.Figura.Refresh();
            if (ajustar)
            {
                switch (shape.Type)
                {
                    case Shape.ShapeType.Circle:
                        this.drawCircle(shape.Color);
                        break;

                    case Shape.ShapeType.Triangle:
                        this.drawTriangle(shape.Color);
                        break;

                    case Shape.ShapeType.Square:
                        this.drawSquare(shape.Color);
                        break;

                    case Shape.ShapeType.Pentagon:
                        this.drawPentagon(shape.Color);
                        break;

                    case Shape.ShapeType.Hexagon:
                        this.drawHexagon(shape.Color);
                        break;

                    case Shape.ShapeType.Heptagon:
                        this.drawHeptagon(shape.Color);
                        break;

                    case Shape.ShapeType.Rectangle:
                        this.drawRectangle(shape.Color);
                        break;

                    case Shape.ShapeType.Star:
                        this.drawStar(shape.Color);
                        break;
                }
                // Recorded after drawing, so SolucionCorrecta lists the shapes in the order they
                // were shown.
                this.respuestasVectorMode.SolucionCorrecta.Add(shape);
            }
            else
            {
                // With ajustar false, the shape is recorded first and the panel is cleared and
                // refreshed once more before drawing.
                this.respuestasVectorMode.SolucionCorrecta.Add(shape);
                this.Figura.Controls.Clear();
                this.Figura.Controls.Add(this.lblColor);
                this.Figura.Refresh();
                switch (shape.Type)
                {
                    case Shape.ShapeType.Circle:
                        this.drawCircle(shape.Color);
                        break;

                    case Shape.ShapeType.Triangle:
                        this.drawTriangle(shape.Color);
                        break;

                    case Shape.ShapeType.Square:
                        this.drawSquare(shape.Color);
                        break;

                    case Shape.ShapeType.Pentagon:
                        this.drawPentagon(shape.Color);
                        break;

                    case Shape.ShapeType.Hexagon:
                        this.drawHexagon(shape.Color);
                        break;

                    case Shape.ShapeType.Heptagon:
                        this.drawHeptagon(shape.Color);
                        break;

                    case Shape.ShapeType.Rectangle:
                        this.drawRectangle(shape.Color);
                        break;

                    case Shape.ShapeType.Star:
                        this.drawStar(shape.Color);
                        break;
                }
            }
        }

        /// <summary>
        /// Every draw method fills the shape with the chosen colour and then outlines it with a
        /// 3-pixel black pen, so the outline lies on top of the fill. Coordinates are in Figura's
        /// 360×360 client area, and the pen and brush are disposed after each call.
        /// </summary>
        public void drawCircle(Color color)
        {
            Pen pen = new Pen(Brushes.Black, 3f);
            SolidBrush brush = new SolidBrush(color);
            this._graphics.FillEllipse(brush, 0, 0, 0x164, 0x164);
            this._graphics.DrawEllipse(pen, 0, 0, 0x164, 0x164);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// An isosceles triangle with its apex at top centre (180, 25) and its base along y = 334,
        /// running from x = 0 to 358.
        /// </summary>
        public void drawTriangle(Color color)
        {
            Pen pen = new Pen(Brushes.Black, 3f);
            SolidBrush brush = new SolidBrush(color);
            Point point = new Point(180, 25);
            Point point2 = new Point(358, 334);
            Point point3 = new Point(0, 334);
            Point[] points = new Point[] { point, point2, point3 };
            this._graphics.FillPolygon(brush, points);
            this._graphics.DrawPolygon(pen, points);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Seven vertices taken clockwise from the top centre (180, 5). The bottom edge is the flat
        /// side.
        /// </summary>
        public void drawHeptagon(Color color)
        {
            Pen pen = new Pen(Brushes.Black, 3f);
            SolidBrush brush = new SolidBrush(color);
            Point point = new Point(180, 5);
            Point point2 = new Point(0x143, 0x4a);
            Point point3 = new Point(0x166, 0xe5);
            Point point4 = new Point(0x103, 0x161);
            Point point5 = new Point(100, 0x161);
            Point point6 = new Point(0, 0xe5);
            Point point7 = new Point(0x25, 0x4a);
            Point[] points = new Point[] { point, point2, point3, point4, point5, point6, point7 };
            this._graphics.FillPolygon(brush, points);
            this._graphics.DrawPolygon(pen, points);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Six vertices with flat top and bottom edges. The left and right points sit at mid
        /// height, y = 180.
        /// </summary>
        public void drawHexagon(Color color)
        {
            Pen pen = new Pen(Brushes.Black, 3f);
            SolidBrush brush = new SolidBrush(color);
            Point point = new Point(0x5b, 0x1a);
            Point point2 = new Point(0x10c, 0x1a);
            Point point3 = new Point(0x165, 180);
            Point point4 = new Point(0x10d, 0x14d);
            Point point5 = new Point(0x5b, 0x14d);
            Point point6 = new Point(0, 180);
            Point[] points = new Point[] { point, point2, point3, point4, point5, point6 };
            this._graphics.FillPolygon(brush, points);
            this._graphics.DrawPolygon(pen, points);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Five vertices, with the apex at (180, 10) and a flat base along y = 350.
        /// </summary>
        public void drawPentagon(Color color)
        {
            Pen pen = new Pen(Brushes.Black, 3f);
            SolidBrush brush = new SolidBrush(color);
            Point point = new Point(180, 10);
            Point point2 = new Point(0x165, 150);
            Point point3 = new Point(290, 350);
            Point point4 = new Point(70, 350);
            Point point5 = new Point(0, 140);
            Point[] points = new Point[] { point, point2, point3, point4, point5 };
            this._graphics.FillPolygon(brush, points);
            this._graphics.DrawPolygon(pen, points);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// A tall rectangle 210 pixels wide, starting 70 pixels from the panel's left edge, so it
        /// is centred horizontally.
        /// </summary>
        public void drawRectangle(Color color)
        {
            Pen pen = new Pen(Brushes.Black, 3f);
            SolidBrush brush = new SolidBrush(color);
            this._graphics.FillRectangle(brush, 70, 0, 210, 360);
            this._graphics.DrawRectangle(pen, 70, 0, 210, 0x164);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// A square anchored at the panel's top-left corner.
        /// </summary>
        public void drawSquare(Color color)
        {
            Pen pen = new Pen(Brushes.Black, 3f);
            SolidBrush brush = new SolidBrush(color);
            this._graphics.FillRectangle(brush, 0, 0, 0x164, 0x164);
            this._graphics.DrawRectangle(pen, 0, 0, 0x164, 0x164);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Ten vertices alternating between outer tips and inner corners, starting from the top tip
        /// at (180, 11). Together they form a five-pointed star.
        /// </summary>
        public void drawStar(Color color)
        {
            Pen pen = new Pen(Brushes.Black, 3f);
            SolidBrush brush = new SolidBrush(color);
            Point point = new Point(180, 11);
            Point point2 = new Point(0xd9, 0x92);
            Point point3 = new Point(0x166, 140);
            Point point4 = new Point(240, 0xd9);
            Point point5 = new Point(290, 350);
            Point point6 = new Point(180, 260);
            Point point7 = new Point(0x44, 350);
            Point point8 = new Point(120, 0xda);
            Point point9 = new Point(0, 0x8c);
            Point point10 = new Point(0x8e, 0x92);
            Point[] points = new Point[] { point, point2, point3, point4, point5, point6, point7, point8, point9, point10 };
            this._graphics.FillPolygon(brush, points);
            this._graphics.DrawPolygon(pen, points);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Snaps a user-edited start time to the allowed steps. Each assignment re-enters
        /// tNumeric_ValueChanged, but every value written here is left unchanged by a second pass.
        /// </summary>
        private void ajustaTiempo()
        {
            int centésimas;
            // Stepping up by 0.01 from 1.00 lands on 1.01, which is lifted to 1.05, the first step
            // of the 0.05 grid used above one second.
            if (this.tNumeric.Value == new decimal(1.01))
            {
                this.tNumeric.Value = new decimal(1.05);
            }
            // The range between 1.40 and 1.75 is skipped: going up from 1.40 (1.45) jumps to 1.75,
            // and going down from 1.75 (1.70) jumps back to 1.40.
            if ((this.tNumeric.Value > new decimal(1.4)) && (this.tNumeric.Value < new decimal(1.7)))
            {
                this.tNumeric.Value = new decimal(1.75);
            }
            else if ((this.tNumeric.Value >= new decimal(1.7)) && (this.tNumeric.Value < new decimal(1.75)))
            {
                this.tNumeric.Value = new decimal(1.4);
            }
            else if (this.tNumeric.Value > new decimal(1))
            {
                centésimas = (int) (this.tNumeric.Value * 100M);
                if ((centésimas % 5) != 0)
                {
                    centésimas /= 5;
                    if (((centésimas * 5) / 100M) >= this.tNumeric.Minimum)
                    {
                        this.tNumeric.Value = (centésimas * 5) / 100M;
                    }
                    else
                    {
                        this.tNumeric.Value = this.tNumeric.Minimum;
                    }
                }
            }
        }

        /// <summary>
        /// Caption text for a palette slot in the chosen language. The slot is taken modulo 10 and
        /// the names follow the default palette order set by defaultColorButton_Click, so a
        /// recoloured slot keeps its old name. An unknown language returns an empty string, and
        /// "None" is handled by the caller.
        /// </summary>
        private string calculaColorLbl(int i, string language)
        {
            int índice = i % 10;
            if (language == "Spanish")
            {
                switch (índice)
                {
                    case 0:
                        return "Negro";

                    case 1:
                        return "Marrón";

                    case 2:
                        return "Rojo";

                    case 3:
                        return "Naranja";

                    case 4:
                        return "Amarillo";

                    case 5:
                        return "Verde";

                    case 6:
                        return "Azul";

                    case 7:
                        return "Lila";

                    case 8:
                        return "Gris";

                    case 9:
                        return "Blanco";
                }
            }
            else if (language == "English")
            {
                switch (índice)
                {
                    case 0:
                        return "Black";

                    case 1:
                        return "Brown";

                    case 2:
                        return "Red";

                    case 3:
                        return "Orange";

                    case 4:
                        return "Yellow";

                    case 5:
                        return "Green";

                    case 6:
                        return "Blue";

                    case 7:
                        return "Purple";

                    case 8:
                        return "Grey";

                    case 9:
                        return "White";
                }
            }
            else if (language == "German")
            {
                switch (índice)
                {
                    case 0:
                        return "Schwarz";

                    case 1:
                        return "Braun";

                    case 2:
                        return "Rot";

                    case 3:
                        return "Orange";

                    case 4:
                        return "Gelb";

                    case 5:
                        return "Grün";

                    case 6:
                        return "Blau";

                    case 7:
                        return "Purpur";

                    case 8:
                        return "Grau";

                    case 9:
                        return "Weiß";
                }
            }
            return "";
        }

        /// <summary>
        /// Fine steps of 0.01 up to one second and 0.05 above it, matching the grid ajustaTiempo
        /// enforces. Rounding applies only while the box is enabled, so values written by the code
        /// during a run keep their exact milliseconds.
        /// </summary>
        private void tNumeric_ValueChanged(object sender, EventArgs e)
        {
            if (this.tNumeric.Value <= new decimal(1))
            {
                this.tNumeric.Increment = new decimal(0.01);
            }
            else
            {
                this.tNumeric.Increment = new decimal(0.05);
            }
            if (this.tNumeric.Enabled)
            {
                this.ajustaTiempo();
            }
        }

        /// <summary>
        /// Shows the shared results in a modal dialog.
        /// </summary>
        private void ResultsBtn_Click(object sender, EventArgs e)
        {
            ResultadosForm form = new ResultadosForm(this.resultados, this.configuraciónCompetición);
            form.ShowDialog();
        }

        /// <summary>
        /// Stores the caption language as soon as it is chosen, except during the speed test.
        /// </summary>
        private void nameCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.configuraciónCompetición.Test)
            {
                Settings.Default.NombreFiguras = this.idiomaComboBox.Text;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Shows the points table image in a modal dialog.
        /// </summary>
        private void GeoMemBtn_Click(object sender, EventArgs e)
        {
            PointsForm form = new PointsForm();
            form.pictureBox1.Image = Resources.TablasGeoMem;
            form.ShowDialog();
        }

        /// <summary>
        /// Stopping reuses fin, so a stopped run follows the same end path as a finished one. The
        /// button is disabled first so that it cannot be clicked twice.
        /// </summary>
        private void StopBtn_Click(object sender, EventArgs e)
        {
            this.StopBtn.Enabled = false;
            this.fin();
        }

        /// <summary>
        /// File layout, in order: shape count (decimal), constant-time flag (bool), start time
        /// (decimal), language (BinaryWriter's length-prefixed string), Timeout (decimal), and then
        /// ten Int32 ARGB colours for panels 1 to 10. btnAbrir_Click reads the fields back in
        /// exactly this order.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save configuration";
            saveFileDialog.Filter = "Speed Memory Shapes Simulator (*.smss) |*.smss";
            if (!this.abierto)
            {
                saveFileDialog.InitialDirectory = Application.StartupPath;
                this.abierto = true;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream output = null;
                BinaryWriter writer = null;
                try
                {
                    output = File.Open(saveFileDialog.FileName, FileMode.Create);
                    writer = new BinaryWriter(output);
                    writer.Write(this.NúmeroNumericUpDown.Value);
                    writer.Write(this.tiempoConstanteCheckBox.Checked);
                    writer.Write(this.tNumeric.Value);
                    writer.Write(this.idiomaComboBox.Text);
                    writer.Write(this.blankTimeNumeric.Value);
                    writer.Write(this.color1panel.BackColor.ToArgb());
                    writer.Write(this.color2panel.BackColor.ToArgb());
                    writer.Write(this.color3panel.BackColor.ToArgb());
                    writer.Write(this.color4panel.BackColor.ToArgb());
                    writer.Write(this.color5panel.BackColor.ToArgb());
                    writer.Write(this.color6panel.BackColor.ToArgb());
                    writer.Write(this.color7panel.BackColor.ToArgb());
                    writer.Write(this.color8panel.BackColor.ToArgb());
                    writer.Write(this.color9panel.BackColor.ToArgb());
                    writer.Write(this.color10panel.BackColor.ToArgb());
                    output.Close();
                }
                catch
                {
                    if (output != null)
                    {
                        output.Close();
                    }
                    MessageBox.Show("The configuration could not be saved.", "Save configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.ResultsBtn.Focus();
        }

        /// <summary>
        /// Loads a file written by btnGuardar_Click. When every read succeeds, the colours are
        /// copied into Settings and into vectores.colors, so the next run draws with them and they
        /// persist.
        /// </summary>
        private void btnAbrir_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Open configuration";
            openFileDialog.Filter = "Speed Memory Shapes Simulator (*.smss) |*.smss";
            if (!this.abierto)
            {
                openFileDialog.InitialDirectory = Application.StartupPath;
                this.abierto = true;
            }
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream input = null;
                BinaryReader reader = null;
                try
                {
                    input = File.Open(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                    reader = new BinaryReader(input);
                    // Fields must be read in exactly the order btnGuardar_Click writes them. If a
                    // read fails, the controls already set keep their new values and a message
                    // says the file could not be read.
                    this.NúmeroNumericUpDown.Value = reader.ReadDecimal();
                    this.tiempoConstanteCheckBox.Checked = reader.ReadBoolean();
                    this.tNumeric.Value = reader.ReadDecimal();
                    this.idiomaComboBox.Text = reader.ReadString();
                    this.blankTimeNumeric.Value = reader.ReadDecimal();
                    this.color1panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    this.color2panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    this.color3panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    this.color4panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    this.color5panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    this.color6panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    this.color7panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    this.color8panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    this.color9panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    this.color10panel.BackColor = Color.FromArgb(reader.ReadInt32());
                    Settings.Default.ColorShapes1 = this.color1panel.BackColor;
                    Settings.Default.ColorShapes2 = this.color2panel.BackColor;
                    Settings.Default.ColorShapes3 = this.color3panel.BackColor;
                    Settings.Default.ColorShapes4 = this.color4panel.BackColor;
                    Settings.Default.ColorShapes5 = this.color5panel.BackColor;
                    Settings.Default.ColorShapes6 = this.color6panel.BackColor;
                    Settings.Default.ColorShapes7 = this.color7panel.BackColor;
                    Settings.Default.ColorShapes8 = this.color8panel.BackColor;
                    Settings.Default.ColorShapes9 = this.color9panel.BackColor;
                    Settings.Default.ColorShapes10 = this.color10panel.BackColor;
                    Settings.Default.Save();
                    this.vectores.colors[0] = this.color1panel.BackColor;
                    this.vectores.colors[1] = this.color2panel.BackColor;
                    this.vectores.colors[2] = this.color3panel.BackColor;
                    this.vectores.colors[3] = this.color4panel.BackColor;
                    this.vectores.colors[4] = this.color5panel.BackColor;
                    this.vectores.colors[5] = this.color6panel.BackColor;
                    this.vectores.colors[6] = this.color7panel.BackColor;
                    this.vectores.colors[7] = this.color8panel.BackColor;
                    this.vectores.colors[8] = this.color9panel.BackColor;
                    this.vectores.colors[9] = this.color10panel.BackColor;
                    input.Close();
                }
                catch
                {
                    if (input != null)
                    {
                        input.Close();
                    }
                    MessageBox.Show("The configuration could not be read.", "Open configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.ResultsBtn.Focus();
        }

        /// <summary>
        /// Same hand-over as timerEspera_Tick, but it is reached from the Solutions button. Outside
        /// a non-amateur competition it calls the host's solo template method.
        /// </summary>
        private void MuestraSolucionSoloVectorMode()
        {
            TimeSpan span = DateTime.Now.Subtract(this.relojInicial);
            this.config.TiempoRestante = new TimeSpan(0, 3, 0).Subtract(span);
            if (this.configuraciónCompetición.Competición && !this.configuraciónCompetición.Amateur)
            {
                Speed_Memory_Simulator parent = (Speed_Memory_Simulator) this.Parent;
                base.Dispose();
                parent.MuestraPlantillaSolucionVectorMode(this.configuraciónCompetición, this.resultados, this.récords, this.respuestasVectorMode, this.config);
            }
            else
            {
                GeoMemForm form = (GeoMemForm) this.Parent;
                base.Dispose();
                form.MuestraPlantillaSolucionSoloVectorMode(this.configuraciónCompetición, this.resultados, this.récords, this.respuestasVectorMode, this.config);
            }
        }

        /// <summary>
        /// This button is only shown by fin after a fully shown training run of more than 15
        /// shapes.
        /// </summary>
        private void SolutionsBtn_Click(object sender, EventArgs e)
        {
            this.MuestraSolucionSoloVectorMode();
        }

        /// <summary>
        /// Resets all three copies of the palette (the panels, vectores.colors and Settings) to the
        /// same ten colours. Their slot order matches the names in calculaColorLbl.
        /// </summary>
        private void defaultColorButton_Click(object sender, EventArgs e)
        {
            this.color1panel.BackColor = Color.Black;
            this.color2panel.BackColor = Color.FromArgb(0x97, 0x4b, 0);
            this.color3panel.BackColor = Color.Red;
            this.color4panel.BackColor = Color.FromArgb(0xff, 140, 0x55);
            this.color5panel.BackColor = Color.Yellow;
            this.color6panel.BackColor = Color.Lime;
            this.color7panel.BackColor = Color.Blue;
            this.color8panel.BackColor = Color.Purple;
            this.color9panel.BackColor = Color.Gray;
            this.color10panel.BackColor = Color.White;
            this.vectores.colors[0] = Color.Black;
            this.vectores.colors[1] = Color.FromArgb(0x97, 0x4b, 0);
            this.vectores.colors[2] = Color.Red;
            this.vectores.colors[3] = Color.FromArgb(0xff, 140, 0x55);
            this.vectores.colors[4] = Color.Yellow;
            this.vectores.colors[5] = Color.Lime;
            this.vectores.colors[6] = Color.Blue;
            this.vectores.colors[7] = Color.Purple;
            this.vectores.colors[8] = Color.Gray;
            this.vectores.colors[9] = Color.White;
            Settings.Default.ColorShapes1 = Color.Black;
            Settings.Default.ColorShapes2 = Color.FromArgb(0x97, 0x4b, 0);
            Settings.Default.ColorShapes3 = Color.Red;
            Settings.Default.ColorShapes4 = Color.FromArgb(0xff, 140, 0x55);
            Settings.Default.ColorShapes5 = Color.Yellow;
            Settings.Default.ColorShapes6 = Color.Lime;
            Settings.Default.ColorShapes7 = Color.Blue;
            Settings.Default.ColorShapes8 = Color.Purple;
            Settings.Default.ColorShapes9 = Color.Gray;
            Settings.Default.ColorShapes10 = Color.White;
            Settings.Default.Save();
        }

        /// <summary>
        /// Reopens the colour dialog until the user picks a colour not already in vectores.colors,
        /// or cancels. Every slot is searched, including this one, so choosing the colour this slot
        /// already holds also counts as a duplicate. An accepted colour goes to Settings, the panel
        /// and vectores.colors slot 0.
        /// </summary>
        private void color1panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes1 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color1panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[0] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Slot 2 (vectores.colors[1]) uses the same pick-until-unique loop as slot 1.
        /// </summary>
        private void color2panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes2 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color2panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[1] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Slot 3 (index 2): on acceptance it updates Settings, the panel and vectores.colors in
        /// the same way.
        /// </summary>
        private void color3panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes3 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color3panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[2] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Slot 4 (index 3). Cancelling the dialog leaves everything unchanged.
        /// </summary>
        private void color4panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes4 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color4panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[3] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Slot 5 (index 4), using the same duplicate check against all ten colours.
        /// </summary>
        private void color5panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes5 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color5panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[4] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Slot 6 (index 5), whose Settings key is ColorShapes6.
        /// </summary>
        private void color6panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes6 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color6panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[5] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Slot 7 (index 6).
        /// </summary>
        private void color7panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes7 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color7panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[6] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Slot 8 (index 7).
        /// </summary>
        private void color8panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes8 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color8panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[7] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Slot 9 (index 8).
        /// </summary>
        private void color9panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes9 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color9panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[8] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Slot 10 (index 9), the last palette entry and the one named White by default.
        /// </summary>
        private void color10panel_Click(object sender, EventArgs e)
        {
            bool terminado = false;
            while (!terminado)
            {
                if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (this.vectores.colors.Contains(this.colorDialog1.Color))
                    {
                        MessageBox.Show("The selected color already exists, you must select a different color.", "Color selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        terminado = true;
                        Settings.Default.ColorShapes10 = this.colorDialog1.Color;
                        Settings.Default.Save();
                        this.color10panel.BackColor = this.colorDialog1.Color;
                        this.vectores.colors[9] = this.colorDialog1.Color;
                    }
                }
                else
                {
                    terminado = true;
                }
            }
        }

        /// <summary>
        /// Toggles the palette tab. GO stays disabled while the tab is open, and this button is
        /// itself disabled during a run, so the palette cannot change mid-run.
        /// </summary>
        private void verConfiguraciónBtn_Click(object sender, EventArgs e)
        {
            if (!this.ConfigTab.Visible)
            {
                this.ConfigTab.Visible = true;
                this.GOBtn.Enabled = false;
            }
            else
            {
                this.CierraConfig();
            }
        }

        private void cerrarConfigBtn_Click(object sender, EventArgs e)
        {
            this.CierraConfig();
        }

        /// <summary>
        /// The shared close path for both the toggle and the tab's own close button; it re-enables
        /// GO.
        /// </summary>
        private void CierraConfig()
        {
            this.ConfigTab.Visible = false;
            this.GOBtn.Enabled = true;
        }

        /// <summary>
        /// Also releases the Graphics created in Load, which the designer's components container
        /// does not own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing && (this._graphics != null))
            {
                this._graphics.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it builds the controls and wires their event handlers. Figura starts
        /// hidden with lblColor as its only child, and timerEspera's interval sets the pause
        /// between fin and the solution screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(GeoMemVectorMode));
            this.tNumeric = new NumericUpDown();
            this.segundosLbl = new Label();
            this.GOBtn = new Button();
            this.lblColor = new Label();
            this.lbln = new Label();
            this.tmrMuestra = new Timer(this.components);
            this.splitContainer1 = new SplitContainer();
            this.ConfigTab = new TabControl();
            this.colorShapesTab = new TabPage();
            this.defaultColorButton = new Button();
            this.color10label = new Label();
            this.color10panel = new Panel();
            this.color9label = new Label();
            this.color9panel = new Panel();
            this.color8label = new Label();
            this.color8panel = new Panel();
            this.color7label = new Label();
            this.color7panel = new Panel();
            this.color6label = new Label();
            this.color6panel = new Panel();
            this.color5label = new Label();
            this.color5panel = new Panel();
            this.color4label = new Label();
            this.color4panel = new Panel();
            this.color3label = new Label();
            this.color3panel = new Panel();
            this.color2label = new Label();
            this.color2panel = new Panel();
            this.color1label = new Label();
            this.color1panel = new Panel();
            this.cerrarConfigBtn = new Button();
            this.pictureBox1 = new PictureBox();
            this.splitContainer2 = new SplitContainer();
            this.verConfiguraciónBtn = new Button();
            this.blankTimeLabel = new Label();
            this.blankTimeNumeric = new NumericUpDown();
            this.colorNameLabel = new Label();
            this.idiomaComboBox = new ComboBox();
            this.SolutionsBtn = new Button();
            this.puntosLbl = new Label();
            this.nameLabel = new Label();
            this.placeLabel = new Label();
            this.pruebaLbl = new Label();
            this.btnAbrir = new Button();
            this.btnGuardar = new Button();
            this.intento2Lbl = new Label();
            this.NúmeroLabel = new Label();
            this.NúmeroNumericUpDown = new NumericUpDown();
            this.StopBtn = new Button();
            this.GeoMemBtn = new Button();
            this.ResultsBtn = new Button();
            this.tiempoConstanteCheckBox = new CheckBox();
            this.Figura = new Panel();
            this.timerEspera = new Timer(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.colorDialog1 = new ColorDialog();
            this.tNumeric.BeginInit();
            this.splitContainer1.BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ConfigTab.SuspendLayout();
            this.colorShapesTab.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.splitContainer2.BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.blankTimeNumeric.BeginInit();
            this.NúmeroNumericUpDown.BeginInit();
            this.Figura.SuspendLayout();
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
            this.tNumeric.ValueChanged += new EventHandler(this.tNumeric_ValueChanged);
            this.segundosLbl.AutoSize = true;
            this.segundosLbl.Location = new Point(0x59, 0x20);
            this.segundosLbl.Name = "segundosLbl";
            this.segundosLbl.Size = new Size(0x3e, 13);
            this.segundosLbl.TabIndex = 0x66;
            this.segundosLbl.Text = "Time visible";
            this.GOBtn.Location = new Point(0xdd, 0x1f);
            this.GOBtn.Name = "GOBtn";
            this.GOBtn.Size = new Size(0x3e, 0x17);
            this.GOBtn.TabIndex = 1;
            this.GOBtn.Text = "&GO!";
            this.GOBtn.UseVisualStyleBackColor = true;
            this.GOBtn.Click += new EventHandler(this.GOBtn_Click);
            this.lblColor.Anchor = AnchorStyles.Top;
            this.lblColor.BackColor = Color.Transparent;
            this.lblColor.BorderStyle = BorderStyle.FixedSingle;
            this.lblColor.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblColor.ForeColor = Color.Black;
            this.lblColor.Location = new Point(120, 0x98);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new Size(0x6f, 0x1f);
            this.lblColor.TabIndex = 0x6c;
            this.lblColor.Text = "Amarillo";
            this.lblColor.TextAlign = ContentAlignment.MiddleCenter;
            this.lblColor.Visible = false;
            this.lbln.Anchor = AnchorStyles.Top;
            this.lbln.Font = new Font("Arial", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbln.Location = new Point(0x14b, 4);
            this.lbln.Name = "lbln";
            this.lbln.Size = new Size(0x16a, 0x20);
            this.lbln.TabIndex = 0x6d;
            this.lbln.Text = " ";
            this.lbln.TextAlign = ContentAlignment.TopCenter;
            this.lbln.Visible = false;
            this.tmrMuestra.Tick += new EventHandler(this.tmrMuestra_Tick);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.ConfigTab);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(0x400, 750);
            this.splitContainer1.SplitterDistance = 100;
            this.splitContainer1.TabIndex = 0xae;
            this.splitContainer1.TabStop = false;
            this.ConfigTab.Controls.Add(this.colorShapesTab);
            this.ConfigTab.Location = new Point(0, 0);
            this.ConfigTab.Name = "ConfigTab";
            this.ConfigTab.SelectedIndex = 0;
            this.ConfigTab.Size = new Size(0x1f8, 100);
            this.ConfigTab.TabIndex = 0x6f;
            this.ConfigTab.Visible = false;
            this.colorShapesTab.Controls.Add(this.defaultColorButton);
            this.colorShapesTab.Controls.Add(this.color10label);
            this.colorShapesTab.Controls.Add(this.color10panel);
            this.colorShapesTab.Controls.Add(this.color9label);
            this.colorShapesTab.Controls.Add(this.color9panel);
            this.colorShapesTab.Controls.Add(this.color8label);
            this.colorShapesTab.Controls.Add(this.color8panel);
            this.colorShapesTab.Controls.Add(this.color7label);
            this.colorShapesTab.Controls.Add(this.color7panel);
            this.colorShapesTab.Controls.Add(this.color6label);
            this.colorShapesTab.Controls.Add(this.color6panel);
            this.colorShapesTab.Controls.Add(this.color5label);
            this.colorShapesTab.Controls.Add(this.color5panel);
            this.colorShapesTab.Controls.Add(this.color4label);
            this.colorShapesTab.Controls.Add(this.color4panel);
            this.colorShapesTab.Controls.Add(this.color3label);
            this.colorShapesTab.Controls.Add(this.color3panel);
            this.colorShapesTab.Controls.Add(this.color2label);
            this.colorShapesTab.Controls.Add(this.color2panel);
            this.colorShapesTab.Controls.Add(this.color1label);
            this.colorShapesTab.Controls.Add(this.color1panel);
            this.colorShapesTab.Controls.Add(this.cerrarConfigBtn);
            this.colorShapesTab.Location = new Point(4, 0x16);
            this.colorShapesTab.Name = "colorShapesTab";
            this.colorShapesTab.Padding = new Padding(3);
            this.colorShapesTab.Size = new Size(0x1f0, 0x4a);
            this.colorShapesTab.TabIndex = 1;
            this.colorShapesTab.Text = "Color Shapes";
            this.colorShapesTab.UseVisualStyleBackColor = true;
            this.defaultColorButton.Location = new Point(0x191, 0x29);
            this.defaultColorButton.Name = "defaultColorButton";
            this.defaultColorButton.Size = new Size(90, 0x17);
            this.defaultColorButton.TabIndex = 0x95;
            this.defaultColorButton.Text = "Default Colors";
            this.defaultColorButton.UseVisualStyleBackColor = true;
            this.defaultColorButton.Click += new EventHandler(this.defaultColorButton_Click);
            this.color10label.AutoSize = true;
            this.color10label.Location = new Point(0x152, 0x3d);
            this.color10label.Name = "color10label";
            this.color10label.Size = new Size(0, 13);
            this.color10label.TabIndex = 0x94;
            this.color10panel.BackColor = Color.White;
            this.color10panel.BorderStyle = BorderStyle.FixedSingle;
            this.color10panel.Cursor = Cursors.Hand;
            this.color10panel.Location = new Point(0x13a, 0x29);
            this.color10panel.Name = "color10panel";
            this.color10panel.Size = new Size(0x15, 0x17);
            this.color10panel.TabIndex = 0x93;
            this.color10panel.Click += new EventHandler(this.color10panel_Click);
            this.color9label.AutoSize = true;
            this.color9label.Location = new Point(0x109, 0x3d);
            this.color9label.Name = "color9label";
            this.color9label.Size = new Size(0, 13);
            this.color9label.TabIndex = 0x92;
            this.color9panel.BackColor = Color.White;
            this.color9panel.BorderStyle = BorderStyle.FixedSingle;
            this.color9panel.Cursor = Cursors.Hand;
            this.color9panel.Location = new Point(0xf1, 0x29);
            this.color9panel.Name = "color9panel";
            this.color9panel.Size = new Size(0x15, 0x17);
            this.color9panel.TabIndex = 0x91;
            this.color9panel.Click += new EventHandler(this.color9panel_Click);
            this.color8label.AutoSize = true;
            this.color8label.Location = new Point(0xbd, 0x3d);
            this.color8label.Name = "color8label";
            this.color8label.Size = new Size(0, 13);
            this.color8label.TabIndex = 0x90;
            this.color8panel.BackColor = Color.White;
            this.color8panel.BorderStyle = BorderStyle.FixedSingle;
            this.color8panel.Cursor = Cursors.Hand;
            this.color8panel.Location = new Point(0xa5, 0x29);
            this.color8panel.Name = "color8panel";
            this.color8panel.Size = new Size(0x15, 0x17);
            this.color8panel.TabIndex = 0x8f;
            this.color8panel.Click += new EventHandler(this.color8panel_Click);
            this.color7label.AutoSize = true;
            this.color7label.Location = new Point(0x73, 0x3d);
            this.color7label.Name = "color7label";
            this.color7label.Size = new Size(0, 13);
            this.color7label.TabIndex = 0x8e;
            this.color7panel.BackColor = Color.White;
            this.color7panel.BorderStyle = BorderStyle.FixedSingle;
            this.color7panel.Cursor = Cursors.Hand;
            this.color7panel.Location = new Point(0x5b, 0x29);
            this.color7panel.Name = "color7panel";
            this.color7panel.Size = new Size(0x15, 0x17);
            this.color7panel.TabIndex = 0x8d;
            this.color7panel.Click += new EventHandler(this.color7panel_Click);
            this.color6label.AutoSize = true;
            this.color6label.Location = new Point(40, 0x3d);
            this.color6label.Name = "color6label";
            this.color6label.Size = new Size(0, 13);
            this.color6label.TabIndex = 0x86;
            this.color6panel.BackColor = Color.White;
            this.color6panel.BorderStyle = BorderStyle.FixedSingle;
            this.color6panel.Cursor = Cursors.Hand;
            this.color6panel.Location = new Point(0x10, 0x29);
            this.color6panel.Name = "color6panel";
            this.color6panel.Size = new Size(0x15, 0x17);
            this.color6panel.TabIndex = 0x85;
            this.color6panel.Click += new EventHandler(this.color6panel_Click);
            this.color5label.AutoSize = true;
            this.color5label.Location = new Point(0x152, 0x10);
            this.color5label.Name = "color5label";
            this.color5label.Size = new Size(0, 13);
            this.color5label.TabIndex = 140;
            this.color5panel.BackColor = Color.White;
            this.color5panel.BorderStyle = BorderStyle.FixedSingle;
            this.color5panel.Cursor = Cursors.Hand;
            this.color5panel.Location = new Point(0x13a, 11);
            this.color5panel.Name = "color5panel";
            this.color5panel.Size = new Size(0x15, 0x17);
            this.color5panel.TabIndex = 0x8b;
            this.color5panel.Click += new EventHandler(this.color5panel_Click);
            this.color4label.AutoSize = true;
            this.color4label.Location = new Point(0x109, 0x10);
            this.color4label.Name = "color4label";
            this.color4label.Size = new Size(0, 13);
            this.color4label.TabIndex = 0x8a;
            this.color4panel.BackColor = Color.White;
            this.color4panel.BorderStyle = BorderStyle.FixedSingle;
            this.color4panel.Cursor = Cursors.Hand;
            this.color4panel.Location = new Point(0xf1, 11);
            this.color4panel.Name = "color4panel";
            this.color4panel.Size = new Size(0x15, 0x17);
            this.color4panel.TabIndex = 0x89;
            this.color4panel.Click += new EventHandler(this.color4panel_Click);
            this.color3label.AutoSize = true;
            this.color3label.Location = new Point(0xbd, 0x10);
            this.color3label.Name = "color3label";
            this.color3label.Size = new Size(0, 13);
            this.color3label.TabIndex = 0x88;
            this.color3panel.BackColor = Color.White;
            this.color3panel.BorderStyle = BorderStyle.FixedSingle;
            this.color3panel.Cursor = Cursors.Hand;
            this.color3panel.Location = new Point(0xa5, 11);
            this.color3panel.Name = "color3panel";
            this.color3panel.Size = new Size(0x15, 0x17);
            this.color3panel.TabIndex = 0x87;
            this.color3panel.Click += new EventHandler(this.color3panel_Click);
            this.color2label.AutoSize = true;
            this.color2label.Location = new Point(0x72, 0x10);
            this.color2label.Name = "color2label";
            this.color2label.Size = new Size(0, 13);
            this.color2label.TabIndex = 0x86;
            this.color2panel.BackColor = Color.White;
            this.color2panel.BorderStyle = BorderStyle.FixedSingle;
            this.color2panel.Cursor = Cursors.Hand;
            this.color2panel.Location = new Point(0x5b, 11);
            this.color2panel.Name = "color2panel";
            this.color2panel.Size = new Size(0x15, 0x17);
            this.color2panel.TabIndex = 0x85;
            this.color2panel.Click += new EventHandler(this.color2panel_Click);
            this.color1label.AutoSize = true;
            this.color1label.Location = new Point(40, 0x10);
            this.color1label.Name = "color1label";
            this.color1label.Size = new Size(0, 13);
            this.color1label.TabIndex = 0x84;
            this.color1panel.BackColor = Color.White;
            this.color1panel.BorderStyle = BorderStyle.FixedSingle;
            this.color1panel.Cursor = Cursors.Hand;
            this.color1panel.Location = new Point(0x10, 11);
            this.color1panel.Name = "color1panel";
            this.color1panel.Size = new Size(0x15, 0x17);
            this.color1panel.TabIndex = 0x83;
            this.color1panel.Click += new EventHandler(this.color1panel_Click);
            this.cerrarConfigBtn.Image = (Image) manager.GetObject("cerrarConfigBtn.Image");
            this.cerrarConfigBtn.Location = new Point(0x1cd, 3);
            this.cerrarConfigBtn.Name = "cerrarConfigBtn";
            this.cerrarConfigBtn.Size = new Size(30, 0x12);
            this.cerrarConfigBtn.TabIndex = 0x81;
            this.cerrarConfigBtn.UseVisualStyleBackColor = true;
            this.cerrarConfigBtn.Click += new EventHandler(this.cerrarConfigBtn_Click);
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = Resources.cabecera;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x400, 100);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.verConfiguraciónBtn);
            this.splitContainer2.Panel1.Controls.Add(this.blankTimeLabel);
            this.splitContainer2.Panel1.Controls.Add(this.blankTimeNumeric);
            this.splitContainer2.Panel1.Controls.Add(this.colorNameLabel);
            this.splitContainer2.Panel1.Controls.Add(this.idiomaComboBox);
            this.splitContainer2.Panel1.Controls.Add(this.SolutionsBtn);
            this.splitContainer2.Panel1.Controls.Add(this.puntosLbl);
            this.splitContainer2.Panel1.Controls.Add(this.nameLabel);
            this.splitContainer2.Panel1.Controls.Add(this.placeLabel);
            this.splitContainer2.Panel1.Controls.Add(this.pruebaLbl);
            this.splitContainer2.Panel1.Controls.Add(this.btnAbrir);
            this.splitContainer2.Panel1.Controls.Add(this.btnGuardar);
            this.splitContainer2.Panel1.Controls.Add(this.intento2Lbl);
            this.splitContainer2.Panel1.Controls.Add(this.NúmeroLabel);
            this.splitContainer2.Panel1.Controls.Add(this.NúmeroNumericUpDown);
            this.splitContainer2.Panel1.Controls.Add(this.StopBtn);
            this.splitContainer2.Panel1.Controls.Add(this.GeoMemBtn);
            this.splitContainer2.Panel1.Controls.Add(this.ResultsBtn);
            this.splitContainer2.Panel1.Controls.Add(this.tiempoConstanteCheckBox);
            this.splitContainer2.Panel1.Controls.Add(this.segundosLbl);
            this.splitContainer2.Panel1.Controls.Add(this.tNumeric);
            this.splitContainer2.Panel1.Controls.Add(this.GOBtn);
            this.splitContainer2.Panel2.BackColor = Color.White;
            this.splitContainer2.Panel2.Controls.Add(this.Figura);
            this.splitContainer2.Panel2.Controls.Add(this.lbln);
            this.splitContainer2.Size = new Size(0x400, 0x286);
            this.splitContainer2.SplitterDistance = 0x41;
            this.splitContainer2.TabIndex = 0x6f;
            this.splitContainer2.TabStop = false;
            this.verConfiguraciónBtn.Image = Resources.settings;
            this.verConfiguraciónBtn.Location = new Point(0x119, 3);
            this.verConfiguraciónBtn.Name = "verConfiguraciónBtn";
            this.verConfiguraciónBtn.Size = new Size(0x19, 0x19);
            this.verConfiguraciónBtn.TabIndex = 0x9e;
            this.verConfiguraciónBtn.UseVisualStyleBackColor = true;
            this.verConfiguraciónBtn.Click += new EventHandler(this.verConfiguraciónBtn_Click);
            this.blankTimeLabel.AutoSize = true;
            this.blankTimeLabel.Location = new Point(680, 0x2d);
            this.blankTimeLabel.Name = "blankTimeLabel";
            this.blankTimeLabel.Size = new Size(0x2d, 13);
            this.blankTimeLabel.TabIndex = 0x9d;
            this.blankTimeLabel.Text = "Timeout";
            this.blankTimeLabel.Visible = false;
            this.blankTimeNumeric.DecimalPlaces = 2;
            this.blankTimeNumeric.Increment = new decimal(new int[] { 1, 0, 0, 0x20000 });
            this.blankTimeNumeric.Location = new Point(0x2db, 0x2b);
            this.blankTimeNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0x20000 });
            this.blankTimeNumeric.Name = "blankTimeNumeric";
            this.blankTimeNumeric.Size = new Size(0x2c, 20);
            this.blankTimeNumeric.TabIndex = 0x9c;
            this.blankTimeNumeric.Value = new decimal(new int[] { 2, 0, 0, 0x10000 });
            this.blankTimeNumeric.Visible = false;
            this.colorNameLabel.AutoSize = true;
            this.colorNameLabel.Location = new Point(0x13, 8);
            this.colorNameLabel.Name = "colorNameLabel";
            this.colorNameLabel.Size = new Size(0x45, 13);
            this.colorNameLabel.TabIndex = 0x9b;
            this.colorNameLabel.Text = "Color's Name";
            this.colorNameLabel.Visible = false;
            this.idiomaComboBox.AutoCompleteCustomSource.AddRange(new string[] { "English", "Spanish" });
            this.idiomaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.idiomaComboBox.FormattingEnabled = true;
            this.idiomaComboBox.Items.AddRange(new object[] { "None", "English", "German", "Spanish" });
            this.idiomaComboBox.Location = new Point(0x5c, 5);
            this.idiomaComboBox.Name = "idiomaComboBox";
            this.idiomaComboBox.Size = new Size(0x46, 0x15);
            this.idiomaComboBox.TabIndex = 0x9a;
            this.idiomaComboBox.Visible = false;
            this.SolutionsBtn.Location = new Point(0x253, 30);
            this.SolutionsBtn.Name = "SolutionsBtn";
            this.SolutionsBtn.Size = new Size(0x3e, 0x17);
            this.SolutionsBtn.TabIndex = 0x99;
            this.SolutionsBtn.Text = "Solu&tions";
            this.SolutionsBtn.UseVisualStyleBackColor = true;
            this.SolutionsBtn.Visible = false;
            this.SolutionsBtn.Click += new EventHandler(this.SolutionsBtn_Click);
            this.puntosLbl.AutoSize = true;
            this.puntosLbl.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.puntosLbl.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.puntosLbl.Location = new Point(0x22f, 0x21);
            this.puntosLbl.Name = "puntosLbl";
            this.puntosLbl.Size = new Size(0x13, 20);
            this.puntosLbl.TabIndex = 0x98;
            this.puntosLbl.Text = "0";
            this.puntosLbl.TextAlign = ContentAlignment.MiddleRight;
            this.nameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold);
            this.nameLabel.Location = new Point(0x33a, 30);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(0x48, 0x19);
            this.nameLabel.TabIndex = 0x97;
            this.nameLabel.Text = "Name";
            this.nameLabel.Visible = false;
            this.placeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.placeLabel.AutoSize = true;
            this.placeLabel.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold);
            this.placeLabel.Location = new Point(0x33a, 2);
            this.placeLabel.Name = "placeLabel";
            this.placeLabel.Size = new Size(0x43, 0x19);
            this.placeLabel.TabIndex = 150;
            this.placeLabel.Text = "Seat ";
            this.placeLabel.Visible = false;
            this.pruebaLbl.AutoSize = true;
            this.pruebaLbl.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pruebaLbl.Location = new Point(0x1b6, -1);
            this.pruebaLbl.Name = "pruebaLbl";
            this.pruebaLbl.Size = new Size(0xac, 0x1d);
            this.pruebaLbl.TabIndex = 0x95;
            this.pruebaLbl.Text = "Color Shapes";
            this.btnAbrir.Image = Resources.OpenFolder;
            this.btnAbrir.Location = new Point(0xdd, 3);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new Size(0x19, 0x19);
            this.btnAbrir.TabIndex = 5;
            this.btnAbrir.UseVisualStyleBackColor = true;
            this.btnAbrir.Visible = false;
            this.btnAbrir.Click += new EventHandler(this.btnAbrir_Click);
            this.btnGuardar.Image = Resources.save;
            this.btnGuardar.Location = new Point(0xf7, 3);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(0x19, 0x19);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Visible = false;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            this.intento2Lbl.AutoSize = true;
            this.intento2Lbl.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.intento2Lbl.Location = new Point(0x1b6, 0x1d);
            this.intento2Lbl.Name = "intento2Lbl";
            this.intento2Lbl.Size = new Size(0x5c, 0x19);
            this.intento2Lbl.TabIndex = 0x85;
            this.intento2Lbl.Text = "Attempt";
            this.NúmeroLabel.AutoSize = true;
            this.NúmeroLabel.Location = new Point(0x2a9, 0x16);
            this.NúmeroLabel.Name = "NúmeroLabel";
            this.NúmeroLabel.Size = new Size(0x2c, 13);
            this.NúmeroLabel.TabIndex = 0x84;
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
            this.StopBtn.Enabled = false;
            this.StopBtn.Location = new Point(0x11e, 0x1f);
            this.StopBtn.Name = "StopBtn";
            this.StopBtn.Size = new Size(0x3e, 0x17);
            this.StopBtn.TabIndex = 2;
            this.StopBtn.Text = "&Stop";
            this.StopBtn.UseVisualStyleBackColor = true;
            this.StopBtn.Visible = false;
            this.StopBtn.Click += new EventHandler(this.StopBtn_Click);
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
            this.tiempoConstanteCheckBox.AutoSize = true;
            this.tiempoConstanteCheckBox.Location = new Point(0x2ac, 2);
            this.tiempoConstanteCheckBox.Name = "tiempoConstanteCheckBox";
            this.tiempoConstanteCheckBox.Size = new Size(0x5e, 0x11);
            this.tiempoConstanteCheckBox.TabIndex = 8;
            this.tiempoConstanteCheckBox.Text = "Constant Time";
            this.tiempoConstanteCheckBox.UseVisualStyleBackColor = true;
            this.tiempoConstanteCheckBox.Visible = false;
            this.Figura.Anchor = AnchorStyles.Top;
            this.Figura.BackColor = Color.Transparent;
            this.Figura.BorderStyle = BorderStyle.FixedSingle;
            this.Figura.Controls.Add(this.lblColor);
            this.Figura.Location = new Point(0x14d, 0x27);
            this.Figura.Name = "Figura";
            this.Figura.Size = new Size(360, 360);
            this.Figura.TabIndex = 0x6f;
            this.Figura.Visible = false;
            this.timerEspera.Interval = 0x7d0;
            this.timerEspera.Tick += new EventHandler(this.timerEspera_Tick);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.splitContainer1);
            base.Name = "GeoMemVectorMode";
            base.Size = new Size(0x400, 750);
            base.Load += new EventHandler(this.GeoMemVectorMode_Load);
            this.tNumeric.EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ConfigTab.ResumeLayout(false);
            this.colorShapesTab.ResumeLayout(false);
            this.colorShapesTab.PerformLayout();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.blankTimeNumeric.EndInit();
            this.NúmeroNumericUpDown.EndInit();
            this.Figura.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
