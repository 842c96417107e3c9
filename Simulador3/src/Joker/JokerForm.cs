/*
 * Lets the user pick the discipline for the joker attempt. Load offers the flagged disciplines in
 * a fixed order: decimal 1 s, decimal 4 s, binary 1 s, binary 4 s. OK then copies the checked
 * button's discipline and its displayed name into the competition configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simulador3.Joker
{
    /// <summary>
    /// Offers the joker attempt: one choice per discipline whose flag the caller set, the first
    /// one chosen. OK stores the choice as the discipline of the joker attempt.
    /// </summary>
    public class JokerForm : Form
    {
        /// <summary>
        /// These four flags are read only in Load, so they must be set after construction and
        /// before the form is shown.
        /// </summary>
        public bool dec1s;
        public bool dec4s;
        public bool bin1s;
        public bool bin4s;
        private ConfiguraciónCompetición configuraciónCompetición;
        private List<RadioButton> opciones = new List<RadioButton>();
        private IContainer components = null;
        private Label textoLabel;
        private Button okBtn;

        public JokerForm(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados)
        {
            this.configuraciónCompetición = configuraciónCompetición;
            InitializeComponent();
        }

        private void JokerForm_Load(object sender, EventArgs e)
        {
            AñadeOpción(dec1s, Prueba.Decimal1Second);
            AñadeOpción(dec4s, Prueba.Decimal4Seconds);
            AñadeOpción(bin1s, Prueba.Binary1Second);
            AñadeOpción(bin4s, Prueba.Binary4Seconds);
            // If no flag is set, no button exists and nothing is checked. OK then leaves Prueba
            // and Comodín unchanged.
            if (opciones.Count > 0)
            {
                opciones[0].Checked = true;
            }
        }

        private void AñadeOpción(bool ofrecida, Prueba prueba)
        {
            if (ofrecida)
            {
                RadioButton opción = new RadioButton();
                opción.Font = new Font("Microsoft Sans Serif", 12F);
                // Each button goes 28 pixels below the one before it, so the third offered option
                // lands at y = 48 + 2 × 28 = 104.
                opción.Location = new Point(24, 48 + opciones.Count * 28);
                opción.Size = new Size(240, 26);
                opción.Text = configuraciónCompetición.NombrePrueba(prueba);
                // The Tag carries the discipline so OK can get it back without parsing the
                // displayed name.
                opción.Tag = prueba;
                Controls.Add(opción);
                opciones.Add(opción);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            foreach (RadioButton opción in opciones)
            {
                // All the buttons share this form as their parent, so at most one of them is
                // checked.
                if (opción.Checked)
                {
                    configuraciónCompetición.Prueba = (Prueba)opción.Tag;
                    configuraciónCompetición.Comodín = opción.Text;
                }
            }
            // The form closes whether or not a choice was stored.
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
            textoLabel = new Label();
            okBtn = new Button();
            SuspendLayout();
            textoLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            textoLabel.Location = new Point(12, 12);
            textoLabel.Name = "textoLabel";
            textoLabel.AutoSize = true;
            textoLabel.Text = "Joker: choose the discipline to retry";
            okBtn.Location = new Point(287, 48);
            okBtn.Name = "okBtn";
            okBtn.Size = new Size(75, 28);
            okBtn.Text = "OK";
            okBtn.Click += new EventHandler(okBtn_Click);
            AcceptButton = okBtn;
            ClientSize = new Size(374, 190);
            ControlBox = false;
            Controls.Add(textoLabel);
            Controls.Add(okBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "JokerForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Joker";
            Load += new EventHandler(JokerForm_Load);
            ResumeLayout(false);
        }
    }
}
