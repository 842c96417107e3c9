/*
 * Hosts the matrix memorization screens in one maximized window by swapping which user control
 * fills it. On load it shows a MatrixMem control, building a default configuration with initial
 * training switched on when none was assigned beforehand. Later public calls replace the contents
 * with a solution view, with or without binary groups, or with a new MatrixMem that carries
 * results and records.
 */
using System;


using System.Windows.Forms;

namespace Simulador3.Matrices {
    public class MatrixMemForm : Form {
        /// <summary>
        /// Must be assigned before the form is shown to take effect, because Load reads it only
        /// once.
        /// </summary>
        public ConfiguraciónCompetición configuraciónCompetición;
        System.ComponentModel.IContainer components = null;

        public MatrixMemForm() {
            InitializeComponent();
        }

        private void MatrixMemForm_Load(object sender, EventArgs e) {
            this.Text = Application.CompanyName + " v" + Properties.Settings.Default.PublicVersionApp + " - Matrix";
            if (configuraciónCompetición == null) {
                configuraciónCompetición = new ConfiguraciónCompetición();
                configuraciónCompetición.EntrenamientoInicial = true;
            }
            // Load adds this control without clearing, so it relies on the form starting with no
            // child controls.
            MatrixMem matrixMem = new MatrixMem(configuraciónCompetición);
            matrixMem.AutoSize = true;
            matrixMem.Dock = DockStyle.Fill;
            this.Controls.Add(matrixMem);
        }

        public void MuestraPlantillaSoluciónMatrixMem(int gruposBinarios, Matriz[] matrices, ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords) {
            Solución solución = new Solución(matrices, configuraciónCompetición, resultados, récords);
            // Set after construction, so the Solución constructor itself never sees this value.
            solución.gruposBinarios = gruposBinarios;
            solución.Dock = DockStyle.Fill;
            // Clearing first keeps exactly one docked view in the form, so the new control gets
            // the whole client area.
            this.Controls.Clear();
            this.Controls.Add(solución);
            // Requests a full garbage collection once the previous view has been removed from the
            // form.
            GC.Collect();
        }

        public void MuestraPlantillaSoluciónSoloMatrixMem(Matriz[] matrices, ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords) {
            SoluciónSolo soluciónSolo = new SoluciónSolo(matrices, configuraciónCompetición, resultados, récords);
            soluciónSolo.Dock = DockStyle.Fill;
            this.Controls.Clear();
            this.Controls.Add(soluciónSolo);
            GC.Collect();
        }

        public void MuestraMatrixMem(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords) {
            // Unlike the load path, this one passes results and records and leaves AutoSize unset.
            MatrixMem matrixMem = new MatrixMem(configuraciónCompetición, resultados, récords);
            matrixMem.Dock = DockStyle.Fill;
            this.Controls.Clear();
            this.Controls.Add(matrixMem);
        }

        private void MatrixMemForm_KeyDown(object sender, KeyEventArgs e) {
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            // The components container is never assigned here, so only the base cleanup runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatrixMemForm));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 714);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MatrixMemForm";
            this.Text = "Matrix";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MatrixMemForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MatrixMemForm_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
