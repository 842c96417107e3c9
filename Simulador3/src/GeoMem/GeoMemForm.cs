/*
 * Hosts one full-window control for the Color and Shapes screen and swaps it as the session moves
 * between exercise and solution views. The VectorModeShapes setting picks between a vector-mode
 * control and a standard one. On load, the form builds a default configuration if none was
 * assigned, marks it as an initial training run and copies the test flag into it. Each later call
 * replaces the hosted control by clearing Controls and adding a new control docked to fill the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simulador3.GeoMem
{
    public class GeoMemForm : Form
    {
        /// <summary>
        /// Read only during Load, and only when no configuration was assigned, so it must be set
        /// before the form is shown.
        /// </summary>
        public bool test = false;
        /// <summary>
        /// Left null, it is replaced on Load by a default configuration; assign it before showing
        /// the form to use a given setup.
        /// </summary>
        public ConfiguraciónCompetición configuraciónCompetición;
        private IContainer components;

        public GeoMemForm()
        {
            InitializeComponent();
        }

        private void GeoMemForm_Load(object sender, EventArgs e)
        {
            Text = Application.CompanyName + " v" + Properties.Settings.Default.PublicVersionApp + " - Color and Shapes";

            // An assigned configuration keeps its own EntrenamientoInicial and Test values; only a
            // missing one gets the defaults.
            if (this.configuraciónCompetición == null)
            {
                this.configuraciónCompetición = new ConfiguraciónCompetición();
                configuraciónCompetición.EntrenamientoInicial = true;
                configuraciónCompetición.Test = this.test;
            }

            // Both branches pass the same configuration and differ only in the control type they
            // host.
            if (Simulador3.Properties.Settings.Default.VectorModeShapes)
            {
                GeoMemVectorMode geoMem = new GeoMemVectorMode(configuraciónCompetición);
                geoMem.AutoSize = true;
                geoMem.Dock = DockStyle.Fill;
                this.Controls.Add(geoMem);
            }
            else
            {
                GeoMem geoMem = new GeoMem(configuraciónCompetición);
                geoMem.AutoSize = true;
                geoMem.Dock = DockStyle.Fill;
                this.Controls.Add(geoMem);
            }
            
            GC.Collect();

        }

        public void MuestraPlantillaSolución(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados,Récords récords, Respuestas respuestas, Configuración config)
        {
            SoluciónGeoMem geoMem = new SoluciónGeoMem(configuraciónCompetición, resultados, récords, respuestas);
            geoMem.config = config;
            geoMem.Dock = DockStyle.Fill;
            // Clearing first leaves the new view as the only docked child, so it alone fills the
            // form.
            Controls.Clear();
            Controls.Add(geoMem);
            GC.Collect();
        }
        public void MuestraPlantillaSoluciónSolo(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords, Respuestas respuestas, Configuración config)
        {
            SoluciónSoloGeoMem geoMem = new SoluciónSoloGeoMem(configuraciónCompetición, resultados, récords, respuestas);
            geoMem.config = config;
            geoMem.Dock = DockStyle.Fill;
            Controls.Clear();
            Controls.Add(geoMem);
            GC.Collect();
        }

        public void MuestraPlantillaSolucionVectorMode(ConfiguraciónCompetición configuraciónCompetición,
            Resultados resultados, Récords récords, RespuestasVectorMode respuestas, Configuración config)
        {
            SolucionGeoMemVectorMode geoMem = new SolucionGeoMemVectorMode(configuraciónCompetición, resultados, 
                récords, respuestas);
            geoMem.config = config;
            geoMem.Dock = DockStyle.Fill;
            Controls.Clear();
            Controls.Add(geoMem);
            GC.Collect();
        }

        public void MuestraPlantillaSolucionSoloVectorMode(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords, RespuestasVectorMode respuestas, Configuración config)
        {
            SolucionSoloGeoMemVectorMode geoMem = new SolucionSoloGeoMemVectorMode(configuraciónCompetición, resultados, récords, respuestas);
            geoMem.config = config;
            geoMem.Dock = DockStyle.Fill;
            Controls.Clear();
            Controls.Add(geoMem);
            // Only this view is refreshed explicitly, and only after it has been added to the
            // form.
            geoMem.refrescarPaginaSolucion();
            GC.Collect();
        }

        /// <summary>
        /// The setting is read again on each call, and unlike Load, AutoSize is left unset here.
        /// </summary>
        public void MuestraGeoMem(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            if (global::Simulador3.Properties.Settings.Default.VectorModeShapes)
            {
                GeoMemVectorMode geoMemVectorMode = new GeoMemVectorMode(configuraciónCompetición, resultados, récords);
                geoMemVectorMode.Dock = DockStyle.Fill;
                Controls.Clear();
                Controls.Add(geoMemVectorMode);
            }
            else
            {
                GeoMem geoMem = new GeoMem(configuraciónCompetición, resultados, récords);
                geoMem.Dock = DockStyle.Fill;
                Controls.Clear();
                Controls.Add(geoMem);
            }
        }

        private void GeoMemForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch runs only if other code
            // sets it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the Load and FormClosing handlers, so the constructor must call it before the
        /// form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GeoMemForm));
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 714);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "GeoMemForm";
            this.Text = "Color and Shapes";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.GeoMemForm_FormClosing);
            this.Load += new EventHandler(this.GeoMemForm_Load);
            this.ResumeLayout(false);
        }
    }
}
