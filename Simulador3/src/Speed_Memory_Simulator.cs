/*
 * Main window of a run, which swaps full-window screens in and out of itself. In competition runs
 * that are not amateur, Load shows the Color Shapes round at once. Otherwise it reveals two
 * buttons that open the Color Shapes and Matrix windows as modal dialogs. Each public Muestra
 * method builds the next screen (a round, an answer template, a matrix round or a matrix solution)
 * from the configuration, results and records it is given. It then hands that screen to
 * MuestraPantalla, which replaces whatever the window held. Closing the window exits the
 * application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Simulador3.GeoMem;
using Simulador3.Matrices;

namespace Simulador3
{
    /// <summary>
    /// Main window of a run. The competition modes host the whole sequence as its child screens;
    /// Training and Schools offer the Color Shapes and Matrix windows.
    /// </summary>
    public class Speed_Memory_Simulator : Form
    {
        /// <summary>
        /// Set by the caller before the window is shown.
        /// </summary>
        public ConfiguraciónCompetición configuraciónCompetición;
        /// <summary>
        /// Created with the window and passed only to the first competition screen; the other
        /// Muestra methods use the objects passed in as arguments, not these fields.
        /// </summary>
        private Resultados resultados = new Resultados();
        private Récords récords = new Récords();
        private IContainer components = null;
        private Button colorShapesBtn;
        private Button matrixBtn;

        public Speed_Memory_Simulator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads configuraciónCompetición unconditionally, so a window shown without it set throws
        /// a NullReferenceException on load.
        /// </summary>
        private void Speed_Memory_Simulator_Load(object sender, EventArgs e)
        {
            // The title joins the assembly's company name with the version kept in the application
            // settings.
            Text = Application.CompanyName + " v" + Properties.Settings.Default.PublicVersionApp;
            // Schools runs as a competition, but each discipline in its own window, like training.
            if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
            {
                MuestraGeoMem(configuraciónCompetición, resultados, récords);
            }
            else
            {
                colorShapesBtn.Visible = true;
                matrixBtn.Visible = true;
            }
        }

        private void colorShapesBtn_Click(object sender, EventArgs e)
        {
            // Each click opens a fresh modal window sharing this configuration object; this
            // window's Resultados and Récords are not passed to it.
            new GeoMemForm { configuraciónCompetición = configuraciónCompetición }.ShowDialog();
        }

        private void matrixBtn_Click(object sender, EventArgs e)
        {
            new MatrixMemForm { configuraciónCompetición = configuraciónCompetición }.ShowDialog();
        }

        public void MuestraGeoMem(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            // The VectorModeShapes setting chooses which of two Color Shapes round controls is
            // built; both take the same three arguments.
            if (Properties.Settings.Default.VectorModeShapes)
            {
                MuestraPantalla(new GeoMemVectorMode(configuraciónCompetición, resultados, récords));
            }
            else
            {
                MuestraPantalla(new GeoMem.GeoMem(configuraciónCompetición, resultados, récords));
            }
        }

        public void MuestraPlantillaSolución(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords, Respuestas respuestas, Configuración config)
        {
            // The answer screen is built from the round's answers, and its Configuración is set
            // through the field after construction, before it is shown.
            SoluciónGeoMem geoMem = new SoluciónGeoMem(configuraciónCompetición, resultados, récords, respuestas);
            geoMem.config = config;
            MuestraPantalla(geoMem);
        }

        public void MuestraPlantillaSolucionVectorMode(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords, RespuestasVectorMode respuestas, Configuración config)
        {
            // Vector-mode counterpart of MuestraPlantillaSolución, taking the vector-mode answers
            // type.
            SolucionGeoMemVectorMode geoMem = new SolucionGeoMemVectorMode(configuraciónCompetición, resultados, récords, respuestas);
            geoMem.config = config;
            MuestraPantalla(geoMem);
        }

        public void MuestraMatrixMem(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            MuestraPantalla(new MatrixMem(configuraciónCompetición, resultados, récords));
        }

        public void MuestraPlantillaSoluciónMatrixMem(int gruposBinarios, Matriz[] matrices, ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            Solución solución = new Solución(matrices, configuraciónCompetición, resultados, récords);
            // gruposBinarios is set on the solution screen after construction and before
            // MuestraPantalla adds it.
            solución.gruposBinarios = gruposBinarios;
            MuestraPantalla(solución);
        }

        /// <summary>
        /// The window holds one screen at a time, filling it.
        /// </summary>
        private void MuestraPantalla(Control pantalla)
        {
            // Docking is set before the control is added, so the new screen fills the client area
            // as soon as it appears.
            pantalla.Dock = DockStyle.Fill;
            // Clearing also removes the Color Shapes and Matrix buttons. This is why a competition
            // run never shows them, even after its first screen is replaced.
            Controls.Clear();
            Controls.Add(pantalla);
            GC.Collect();
        }

        /// <summary>
        /// The start window was hidden before this one opened, so closing this ends the program.
        /// </summary>
        private void Speed_Memory_Simulator_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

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
            colorShapesBtn = new Button();
            matrixBtn = new Button();
            SuspendLayout();
            colorShapesBtn.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            colorShapesBtn.Location = new Point(40, 40);
            colorShapesBtn.Name = "colorShapesBtn";
            colorShapesBtn.Size = new Size(240, 60);
            colorShapesBtn.Text = "Color Shapes";
            colorShapesBtn.Visible = false;
            colorShapesBtn.Click += new EventHandler(colorShapesBtn_Click);
            matrixBtn.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            matrixBtn.Location = new Point(40, 120);
            matrixBtn.Name = "matrixBtn";
            matrixBtn.Size = new Size(240, 60);
            matrixBtn.Text = "Matrix";
            matrixBtn.Visible = false;
            matrixBtn.Click += new EventHandler(matrixBtn_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1008, 714);
            Controls.Add(colorShapesBtn);
            Controls.Add(matrixBtn);
            Name = "Speed_Memory_Simulator";
            Text = "Speed Memory Simulator";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(Speed_Memory_Simulator_Load);
            FormClosed += new FormClosedEventHandler(Speed_Memory_Simulator_FormClosed);
            ResumeLayout(false);
        }
    }
}
