/*
 * Runs one round of matrix memorisation. Load fills the four boxes, either from the saved training
 * choices or with the fixed competition format, and shows the full time. GO builds random
 * matrices, lays them out with numbered labels in the lower panel and starts a countdown in
 * restante. When the countdown ends or Done is pressed, Fin passes the same matrix array to the
 * hosting window's answer screen. ColocaMatrices and DibujaMatrices are static so that
 * SoluciónSolo uses the same layout and drawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Simulador3.Properties;
using SpeedMemory.Client.Logic;

namespace Simulador3.Matrices
{
    /// <summary>
    /// Shows random matrices of bits for a set time and hands them to the answer screen. Training
    /// chooses rows, columns, how many matrices and the seconds; competition is fixed at 10
    /// matrices of 4×4 for 60 seconds.
    /// </summary>
    public class MatrixMem : UserControl
    {
        /// <summary>
        /// Cell side in pixels, used by both layout and drawing, so changing it changes both
        /// together.
        /// </summary>
        private const int side = 20;

        /// <summary>
        /// Width is the left margin of the first matrix and Height is the top offset of every
        /// matrix inside the panel.
        /// </summary>
        private static readonly Size margen = new Size(25, 50);
        /// <summary>
        /// Subtracted from a matrix position to put its number label 25 pixels above it.
        /// </summary>
        private static readonly Size separaciónLabelConMatriz = new Size(0, 25);

        // The training choices last while the program runs, so the next round starts with them.
        private static decimal filasEntrenamiento = 4;
        private static decimal columnasEntrenamiento = 4;
        private static decimal númeroEntrenamiento = 10;
        private static decimal segundosEntrenamiento = 60;

        /// <summary>
        /// Chooses the mode: EntrenamientoInicial means training, and Competición without Amateur
        /// takes the official path with seat, points and attempts.
        /// </summary>
        private ConfiguraciónCompetición configuraciónCompetición;
        private Resultados resultados;
        private Récords récords;
        /// <summary>
        /// Null until GO; built once per round and handed unchanged to the next screen.
        /// </summary>
        private Matriz[] matrices;
        /// <summary>
        /// Starts empty so that a Paint before GO draws nothing while matrices is still null.
        /// </summary>
        private List<Point> posicionesMatrices = new List<Point>();
        /// <summary>
        /// Seconds left of the memorisation time.
        /// </summary>
        private int restante;

        private IContainer components;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private PictureBox títuloPictureBox;
        private Label filasLbl;
        private NumericUpDown filasNumeric;
        private Label columnasLbl;
        private NumericUpDown columnasNumeric;
        private Label númeroLbl;
        private NumericUpDown númeroNumeric;
        private Label segundosLbl;
        private NumericUpDown segundosNumeric;
        private Button GOBtn;
        private Button DoneBtn;
        private Button SolutionsBtn;
        internal Label lblCrono;
        private Label intento2Lbl;
        private Label puntosLbl;
        private Label nameLabel;
        private Label placeLabel;
        private ToolTip toolTip1;
        /// <summary>
        /// Interval is 1000 ms, so each Tick takes one second off restante.
        /// </summary>
        internal Timer Timer1;

        public MatrixMem(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            InitializeComponent();
            this.configuraciónCompetición = configuraciónCompetición;
            this.resultados = resultados;
            this.récords = récords;
        }

        /// <summary>
        /// Leaves resultados null, so it only works while the configuration keeps EscribePuntos and
        /// AjustaIntento out of their competition branches, which read resultados.
        /// </summary>
        public MatrixMem(ConfiguraciónCompetición configuraciónCompetición)
        {
            InitializeComponent();
            this.configuraciónCompetición = configuraciónCompetición;
            this.récords = new Récords();
        }

        /// <summary>
        /// Each value must lie within its box's designer range (rows and columns 1–10, matrices
        /// 1–12, seconds 1–600), or setting Value throws ArgumentOutOfRangeException.
        /// </summary>
        private void MatrixMem_Load(object sender, EventArgs e)
        {
            if (configuraciónCompetición.EntrenamientoInicial)
            {
                filasNumeric.Value = filasEntrenamiento;
                columnasNumeric.Value = columnasEntrenamiento;
                númeroNumeric.Value = númeroEntrenamiento;
                segundosNumeric.Value = segundosEntrenamiento;
            }
            else
            {
                // Competition shows its fixed format in the boxes and locks them.
                filasNumeric.Value = 4;
                columnasNumeric.Value = 4;
                númeroNumeric.Value = 10;
                segundosNumeric.Value = 60;
                filasNumeric.Enabled = false;
                columnasNumeric.Enabled = false;
                númeroNumeric.Enabled = false;
                segundosNumeric.Enabled = false;
            }
            // Read after the boxes are set, so the clock shows the full time before GO, for
            // example 60 shows "01:00".
            restante = (int)segundosNumeric.Value;
            CalculaCrono();
            CargaToolTip();
            EscribeDatosPersonales();
            EscribePuntos();
            AjustaIntento();
            GOBtn.Focus();
        }

        private void CargaToolTip()
        {
            toolTip1.SetToolTip(puntosLbl, "Total Points");
            toolTip1.SetToolTip(DoneBtn, "Go to the answer sheet");
            toolTip1.SetToolTip(SolutionsBtn, "Show the matrices only");
        }

        private void EscribeDatosPersonales()
        {
            // The seat and name come from CompetitorStateManager when the service client is on,
            // and from the local settings otherwise.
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

            // Test runs hide only the seat; the name set above stays visible.
            if (configuraciónCompetición.tipoEjecución == TipoEjecución.Test)
            {
                placeLabel.Visible = false;
            }
        }

        private void EscribePuntos()
        {
            if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
            {
                puntosLbl.Text = "Points: " + resultados.getPuntosTotal().ToString();
            }
            else
            {
                puntosLbl.Visible = false;
            }
        }

        /// <summary>
        /// The attempt shown is one past those already stored: with 1 recorded attempt the label
        /// reads "Attempt: 2". If none of the flags is set, the label keeps its designer state,
        /// hidden.
        /// </summary>
        private void AjustaIntento()
        {
            if (configuraciónCompetición.EntrenamientoInicial)
            {
                intento2Lbl.Visible = false;
            }
            else if (configuraciónCompetición.Amateur)
            {
                intento2Lbl.Visible = true;
                intento2Lbl.Text = "Only 1 Attempt";
            }
            else if (configuraciónCompetición.Competición)
            {
                intento2Lbl.Visible = true;
                intento2Lbl.Text = "Attempt: " + (resultados.IntentosMatrices.Count + 1).ToString();
            }
        }

        /// <summary>
        /// Only training writes the boxes back to the static fields, so a competition round never
        /// changes the next training round's defaults.
        /// </summary>
        private void GOBtn_Click(object sender, EventArgs e)
        {
            if (configuraciónCompetición.EntrenamientoInicial)
            {
                filasEntrenamiento = filasNumeric.Value;
                columnasEntrenamiento = columnasNumeric.Value;
                númeroEntrenamiento = númeroNumeric.Value;
                segundosEntrenamiento = segundosNumeric.Value;
            }

            matrices = new Matriz[(int)númeroNumeric.Value];
            for (int i = 0; i < matrices.Length; i++)
            {
                matrices[i] = new Matriz((int)filasNumeric.Value, (int)columnasNumeric.Value, Color.Blue);
                matrices[i].Visible = true;
            }
            // ColocaMatrices also adds the number labels to Panel2 as it computes the positions.
            posicionesMatrices = ColocaMatrices(splitContainer1.Panel2, matrices, Width);

            // Disabling GO keeps a second click from adding another set of labels, and locking the
            // boxes keeps the round's values fixed.
            GOBtn.Enabled = false;
            filasNumeric.Enabled = false;
            columnasNumeric.Enabled = false;
            númeroNumeric.Enabled = false;
            segundosNumeric.Enabled = false;
            DoneBtn.Visible = true;
            // Offered only in training, because SolutionsBtn_Click casts Parent to MatrixMemForm.
            SolutionsBtn.Visible = configuraciónCompetición.EntrenamientoInicial;
            DoneBtn.Focus();

            // The countdown restarts from the box, because Load may have run with other values.
            restante = (int)segundosNumeric.Value;
            CalculaCrono();
            Timer1.Start();
            // Forces an immediate repaint so the matrices show at once, without waiting for the
            // first tick.
            splitContainer1.Panel2.Refresh();
        }

        /// <summary>
        /// The count is decremented before it is shown. Starting from 60, the 60th tick shows
        /// "00:00" and ends the round. The &lt;= test also ends it if the count is already below
        /// zero.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            restante--;
            CalculaCrono();
            if (restante <= 0)
            {
                Fin();
            }
        }

        private void DoneBtn_Click(object sender, EventArgs e)
        {
            Fin();
        }

        /// <summary>
        /// Hands the matrices to the answer screen of the window that hosts this one: the
        /// simulator in competition, MatrixMemForm in training and Schools.
        /// </summary>
        private void Fin()
        {
            // Stopped first so that no later tick calls Fin again on a disposed control.
            Timer1.Stop();
            // The parent is read before Dispose, because disposing removes this control from its
            // parent. The answer screen starts with no binary letter groups.
            if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
            {
                // The cast throws InvalidCastException if the control is hosted by anything else.
                Speed_Memory_Simulator parent = (Speed_Memory_Simulator)Parent;
                Dispose();
                parent.MuestraPlantillaSoluciónMatrixMem(0, matrices, configuraciónCompetición, resultados, récords);
            }
            else
            {
                MatrixMemForm form = (MatrixMemForm)Parent;
                Dispose();
                form.MuestraPlantillaSoluciónMatrixMem(0, matrices, configuraciónCompetición, resultados, récords);
            }
        }

        private void SolutionsBtn_Click(object sender, EventArgs e)
        {
            // Follows Fin's order: stop the timer, read Parent, dispose, then hand over the
            // matrices.
            Timer1.Stop();
            MatrixMemForm form = (MatrixMemForm)Parent;
            Dispose();
            form.MuestraPlantillaSoluciónSoloMatrixMem(matrices, configuraciónCompetición, resultados, récords);
        }

        private void CalculaCrono()
        {
            // Example: 65 seconds shows as "01:05".
            lblCrono.Text = (restante / 60).ToString("00") + ":" + (restante % 60).ToString("00");
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
            // AutoScrollPosition is negative when the panel is scrolled, so adding it moves the
            // drawn matrices together with the labels, which scroll as child controls.
            DibujaMatrices(e.Graphics, matrices, posicionesMatrices, splitContainer1.Panel2.AutoScrollPosition);
        }

        private void splitContainer1_Panel2_Scroll(object sender, ScrollEventArgs e)
        {
            // The whole panel is repainted at the new offset.
            splitContainer1.Panel2.Invalidate();
        }

        /// <summary>
        /// Lays the matrices out left to right as the answer screen does, every one with the size
        /// of the first, and puts its 1-based number in a label above it. Leftover width is spread
        /// between the matrices, at least 25 pixels apart, on a width of at least 1024 pixels. The
        /// labels are 22 pixels high: at 18 the number did not show with Mono's stand-in for
        /// Courier New.
        /// </summary>
        internal static List<Point> ColocaMatrices(Control panel, Matriz[] matrices, int ancho)
        {
            // Example with a width of 1024 and 10 matrices of 4 columns: each is 80 pixels wide,
            // leftover = 1024 − 50 − 800 = 174, and 174 / 9 = 19, which is raised to 25. The i-th
            // matrix then starts at x = 25 + 105·i, and the tenth label ends at 1050, past 1024,
            // so the panel scrolls horizontally.
            List<Point> posiciones = new List<Point>();
            int anchoPantalla = Math.Max(ancho, 1024);
            // Reads matrices[0], so the array must hold at least one matrix; númeroNumeric's
            // minimum of 1 ensures this on the MatrixMem path.
            int espacioDisponible = anchoPantalla - margen.Width * 2 - matrices[0].Width(side) * matrices.Length;
            // With one matrix there is no gap to divide, and since i is only 0 the separation has
            // no effect.
            int separaciónMatrices = matrices.Length > 1 ? espacioDisponible / (matrices.Length - 1) : espacioDisponible;
            separaciónMatrices = Math.Max(separaciónMatrices, 25);

            for (int i = 0; i < matrices.Length; i++)
            {
                // Every step uses the first matrix's width, so matrices of different sizes would
                // overlap or leave uneven gaps.
                Point posición = new Point(margen.Width + (matrices[0].Width(side) + separaciónMatrices) * i, margen.Height);
                posiciones.Add(posición);

                Label label = new Label();
                // The label is 22 high and starts 25 above the matrix, leaving a 3-pixel gap.
                label.Location = posición - separaciónLabelConMatriz;
                label.Size = new Size(matrices[0].Width(side), 22);
                label.Text = (i + 1).ToString();
                label.Font = new Font("Courier New", 12F, FontStyle.Bold, GraphicsUnit.Point);
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.BorderStyle = BorderStyle.FixedSingle;
                panel.Controls.Add(label);
            }
            return posiciones;
        }

        internal static void DibujaMatrices(Graphics graphics, Matriz[] matrices, List<Point> posiciones, Point desplazamiento)
        {
            // Loops over the positions, not the matrices, so with the empty list before layout
            // nothing is indexed.
            for (int i = 0; i < posiciones.Count; i++)
            {
                // The offset is converted to a Size so it can be added to a Point.
                matrices[i].Draw(graphics, posiciones[i] + new Size(desplazamiento), side);
            }
        }

        /// <summary>
        /// components holds toolTip1 and Timer1, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            splitContainer1 = new SplitContainer();
            splitContainer2 = new SplitContainer();
            títuloPictureBox = new PictureBox();
            filasLbl = new Label();
            filasNumeric = new NumericUpDown();
            columnasLbl = new Label();
            columnasNumeric = new NumericUpDown();
            númeroLbl = new Label();
            númeroNumeric = new NumericUpDown();
            segundosLbl = new Label();
            segundosNumeric = new NumericUpDown();
            GOBtn = new Button();
            DoneBtn = new Button();
            SolutionsBtn = new Button();
            lblCrono = new Label();
            intento2Lbl = new Label();
            puntosLbl = new Label();
            nameLabel = new Label();
            placeLabel = new Label();
            toolTip1 = new ToolTip(components);
            Timer1 = new Timer(components);
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((ISupportInitialize)títuloPictureBox).BeginInit();
            ((ISupportInitialize)filasNumeric).BeginInit();
            ((ISupportInitialize)columnasNumeric).BeginInit();
            ((ISupportInitialize)númeroNumeric).BeginInit();
            ((ISupportInitialize)segundosNumeric).BeginInit();
            SuspendLayout();
            // 
            // filasLbl
            // 
            filasLbl.AutoSize = true;
            filasLbl.Location = new Point(5, 9);
            filasLbl.Name = "filasLbl";
            filasLbl.Text = "Rows";
            // 
            // filasNumeric
            // 
            filasNumeric.Location = new Point(50, 6);
            filasNumeric.Maximum = 10;
            filasNumeric.Minimum = 1;
            filasNumeric.Name = "filasNumeric";
            filasNumeric.Size = new Size(40, 20);
            filasNumeric.TabIndex = 2;
            filasNumeric.Value = 4;
            // 
            // columnasLbl
            // 
            columnasLbl.AutoSize = true;
            columnasLbl.Location = new Point(100, 9);
            columnasLbl.Name = "columnasLbl";
            columnasLbl.Text = "Columns";
            // 
            // columnasNumeric
            // 
            columnasNumeric.Location = new Point(155, 6);
            columnasNumeric.Maximum = 10;
            columnasNumeric.Minimum = 1;
            columnasNumeric.Name = "columnasNumeric";
            columnasNumeric.Size = new Size(40, 20);
            columnasNumeric.TabIndex = 3;
            columnasNumeric.Value = 4;
            // 
            // númeroLbl
            // 
            númeroLbl.AutoSize = true;
            númeroLbl.Location = new Point(205, 9);
            númeroLbl.Name = "númeroLbl";
            númeroLbl.Text = "Matrices";
            // 
            // númeroNumeric
            // 
            númeroNumeric.Location = new Point(260, 6);
            númeroNumeric.Maximum = 12;
            númeroNumeric.Minimum = 1;
            númeroNumeric.Name = "númeroNumeric";
            númeroNumeric.Size = new Size(40, 20);
            númeroNumeric.TabIndex = 4;
            númeroNumeric.Value = 10;
            // 
            // segundosLbl
            // 
            segundosLbl.AutoSize = true;
            segundosLbl.Location = new Point(310, 9);
            segundosLbl.Name = "segundosLbl";
            segundosLbl.Text = "Seconds";
            // 
            // segundosNumeric
            // 
            segundosNumeric.Location = new Point(365, 6);
            segundosNumeric.Maximum = 600;
            segundosNumeric.Minimum = 1;
            segundosNumeric.Name = "segundosNumeric";
            segundosNumeric.Size = new Size(50, 20);
            segundosNumeric.TabIndex = 5;
            segundosNumeric.Value = 60;
            // 
            // GOBtn
            // 
            GOBtn.Location = new Point(5, 33);
            GOBtn.Name = "GOBtn";
            GOBtn.Size = new Size(62, 23);
            GOBtn.TabIndex = 1;
            GOBtn.Text = "&GO!";
            GOBtn.UseVisualStyleBackColor = true;
            GOBtn.Click += GOBtn_Click;
            // 
            // DoneBtn
            // 
            DoneBtn.Location = new Point(75, 33);
            DoneBtn.Name = "DoneBtn";
            DoneBtn.Size = new Size(62, 23);
            DoneBtn.TabIndex = 6;
            DoneBtn.Text = "&Done";
            DoneBtn.UseVisualStyleBackColor = true;
            DoneBtn.Visible = false;
            DoneBtn.Click += DoneBtn_Click;
            // 
            // SolutionsBtn
            // 
            SolutionsBtn.Location = new Point(145, 33);
            SolutionsBtn.Name = "SolutionsBtn";
            SolutionsBtn.Size = new Size(70, 23);
            SolutionsBtn.TabIndex = 7;
            SolutionsBtn.Text = "Solutions";
            SolutionsBtn.UseVisualStyleBackColor = true;
            SolutionsBtn.Visible = false;
            SolutionsBtn.Click += SolutionsBtn_Click;
            // 
            // lblCrono
            // 
            lblCrono.AutoSize = true;
            lblCrono.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            lblCrono.Location = new Point(375, 36);
            lblCrono.Name = "lblCrono";
            // 
            // intento2Lbl
            // 
            intento2Lbl.AutoSize = true;
            intento2Lbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            intento2Lbl.Location = new Point(480, 6);
            intento2Lbl.Name = "intento2Lbl";
            intento2Lbl.Visible = false;
            // 
            // puntosLbl
            // 
            puntosLbl.AutoSize = true;
            puntosLbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            puntosLbl.ForeColor = Color.FromArgb(64, 64, 64);
            puntosLbl.Location = new Point(480, 36);
            puntosLbl.Name = "puntosLbl";
            // 
            // nameLabel
            // 
            nameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            nameLabel.AutoSize = true;
            nameLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            nameLabel.Location = new Point(824, 30);
            nameLabel.Name = "nameLabel";
            nameLabel.Text = "Name";
            nameLabel.Visible = false;
            // 
            // placeLabel
            // 
            placeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            placeLabel.AutoSize = true;
            placeLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            placeLabel.Location = new Point(824, 2);
            placeLabel.Name = "placeLabel";
            placeLabel.Text = "Seat ";
            placeLabel.Visible = false;
            // 
            // Timer1
            // 
            Timer1.Interval = 1000;
            Timer1.Tick += Timer1_Tick;
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(filasLbl);
            splitContainer1.Panel1.Controls.Add(filasNumeric);
            splitContainer1.Panel1.Controls.Add(columnasLbl);
            splitContainer1.Panel1.Controls.Add(columnasNumeric);
            splitContainer1.Panel1.Controls.Add(númeroLbl);
            splitContainer1.Panel1.Controls.Add(númeroNumeric);
            splitContainer1.Panel1.Controls.Add(segundosLbl);
            splitContainer1.Panel1.Controls.Add(segundosNumeric);
            splitContainer1.Panel1.Controls.Add(GOBtn);
            splitContainer1.Panel1.Controls.Add(DoneBtn);
            splitContainer1.Panel1.Controls.Add(SolutionsBtn);
            splitContainer1.Panel1.Controls.Add(lblCrono);
            splitContainer1.Panel1.Controls.Add(intento2Lbl);
            splitContainer1.Panel1.Controls.Add(puntosLbl);
            splitContainer1.Panel1.Controls.Add(nameLabel);
            splitContainer1.Panel1.Controls.Add(placeLabel);
            splitContainer1.Panel2.AutoScroll = true;
            splitContainer1.Panel2.BackColor = Color.White;
            splitContainer1.Panel2.Paint += splitContainer1_Panel2_Paint;
            splitContainer1.Panel2.Scroll += splitContainer1_Panel2_Scroll;
            splitContainer1.Size = new Size(1024, 656);
            splitContainer1.SplitterDistance = 64;
            splitContainer1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Panel1.Controls.Add(títuloPictureBox);
            splitContainer2.Panel2.Controls.Add(splitContainer1);
            splitContainer2.Size = new Size(1024, 750);
            splitContainer2.SplitterDistance = 90;
            splitContainer2.TabIndex = 66;
            splitContainer2.TabStop = false;
            // 
            // títuloPictureBox
            // 
            títuloPictureBox.Dock = DockStyle.Fill;
            títuloPictureBox.Image = Resources.cabeceraMatrix;
            títuloPictureBox.Location = new Point(0, 0);
            títuloPictureBox.Name = "títuloPictureBox";
            títuloPictureBox.Size = new Size(1024, 90);
            títuloPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            títuloPictureBox.TabIndex = 1;
            títuloPictureBox.TabStop = false;
            // 
            // MatrixMem
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer2);
            Name = "MatrixMem";
            Size = new Size(1024, 750);
            Load += MatrixMem_Load;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)títuloPictureBox).EndInit();
            ((ISupportInitialize)filasNumeric).EndInit();
            ((ISupportInitialize)columnasNumeric).EndInit();
            ((ISupportInitialize)númeroNumeric).EndInit();
            ((ISupportInitialize)segundosNumeric).EndInit();
            ResumeLayout(false);
        }
    }
}
