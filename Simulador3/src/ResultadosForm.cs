/*
 * Shows a run's results in a fixed-size dialog. The constructor stores the results and the
 * competition configuration before InitializeComponent, which wires the Load handler, so both are
 * set when Load builds the text. Load writes one line per discipline from the attempt lists in
 * Resultados, taking each discipline's name from the configuration, and a bold total from
 * getPuntosTotal. OK closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Simulador3
{
    /// <summary>
    /// The points of every attempt of each discipline, its best, and the total.
    /// </summary>
    public class ResultadosForm : Form
    {
        private Resultados resultados;
        private ConfiguraciónCompetición configuraciónCompetición;
        private IContainer components = null;
        private Label resultadosLabel;
        private Label totalLabel;
        private Button okBtn;

        public ResultadosForm(Resultados resultados, ConfiguraciónCompetición configuraciónCompetición)
        {
            this.resultados = resultados;
            this.configuraciónCompetición = configuraciónCompetición;
            InitializeComponent();
        }

        private void ResultadosForm_Load(object sender, EventArgs e)
        {
            // The six disciplines are joined in a fixed order, and each piece ends with its own
            // newline, so the label shows one discipline per line.
            resultadosLabel.Text = EscribePrueba(Prueba.ColorShapes, resultados.IntentosFiguras)
                + EscribePrueba(Prueba.Decimal1Second, resultados.IntentosDec1s)
                + EscribePrueba(Prueba.Decimal4Seconds, resultados.IntentosDec4s)
                + EscribePrueba(Prueba.Binary1Second, resultados.IntentosBin1s)
                + EscribePrueba(Prueba.Binary4Seconds, resultados.IntentosBin4s)
                + EscribePrueba(Prueba.Matrix, resultados.IntentosMatrices);
            totalLabel.Text = "Total: " + resultados.getPuntosTotal() + " Points";
        }

        /// <summary>
        /// One line: the discipline, the points of each attempt and the best of them.
        /// </summary>
        private string EscribePrueba(Prueba prueba, List<int> intentos)
        {
            string línea = configuraciónCompetición.NombrePrueba(prueba) + ": ";
            // An empty attempt list shows a dash instead of reaching Max, which throws on an empty
            // sequence. For example, attempts 12, 30 and 25 give "Name: 12, 30, 25  (best 30)".
            if (intentos.Count == 0)
            {
                return línea + "-" + Environment.NewLine;
            }
            return línea + string.Join(", ", intentos) + "  (best " + intentos.Max() + ")" + Environment.NewLine;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            Close();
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
            resultadosLabel = new Label();
            totalLabel = new Label();
            okBtn = new Button();
            SuspendLayout();
            resultadosLabel.Font = new Font("Microsoft Sans Serif", 12F);
            resultadosLabel.Location = new Point(12, 12);
            resultadosLabel.Name = "resultadosLabel";
            resultadosLabel.Size = new Size(460, 150);
            totalLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            totalLabel.Location = new Point(12, 170);
            totalLabel.Name = "totalLabel";
            totalLabel.Size = new Size(360, 30);
            okBtn.Location = new Point(397, 172);
            okBtn.Name = "okBtn";
            okBtn.Size = new Size(75, 28);
            okBtn.Text = "OK";
            okBtn.Click += new EventHandler(okBtn_Click);
            AcceptButton = okBtn;
            ClientSize = new Size(484, 212);
            Controls.Add(resultadosLabel);
            Controls.Add(totalLabel);
            Controls.Add(okBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ResultadosForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Results";
            Load += new EventHandler(ResultadosForm_Load);
            ResumeLayout(false);
        }
    }
}
