/*
 * Collects a new unit password: Load writes the current SPassword into the reminder label. OK
 * accepts the trimmed entry only if it is one to four ASCII digits, copies it to SPasswordOut and
 * closes with OK. Callers set SPassword before showing the dialog and read SPasswordOut only after
 * an OK result, since Cancel leaves it as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace appRTU
{
    /// <summary>
    /// Asks for the unit's new password. SPassword is the one now kept, shown as a reminder;
    /// SPasswordOut holds the new one when DialogResult is OK.
    /// </summary>
    public class FormPasswordChange : System.Windows.Forms.Form
    {
        private string sPassword = string.Empty;
        public string SPassword
        {
            get { return sPassword; }
            set { sPassword = value; }
        }

        private string sPasswordOut = string.Empty;
        public string SPasswordOut
        {
            get { return sPasswordOut; }
            set { sPasswordOut = value; }
        }

        private System.Windows.Forms.Label lblAtual;
        private System.Windows.Forms.Label lblNova;
        private System.Windows.Forms.TextBox txtNova;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;

        public FormPasswordChange()
        {
            InitializeComponent();
        }

        private void FormPasswordChange_Load(object sender, EventArgs e)
        {
            // Built once at load, so SPassword must be set before the dialog is shown.
            lblAtual.Text = ClassLanguages.RetornaMensagem("LembreteSenha") + ": " + sPassword;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The unit keeps the password in two bytes, so only 1 to 4 digits are taken.
            string sNova = txtNova.Text.Trim();
            // Example: " 12a " trims to "12a", passes the length check with 3, then fails the
            // digit loop on 'a'. An empty entry or spaces alone fail the length check. The text
            // box's MaxLength of 4 already limits typing to four characters.
            bool bDigitos = sNova.Length >= 1 && sNova.Length <= 4;
            foreach (char ch in sNova)
                if (ch < '0' || ch > '9') bDigitos = false;

            if (!bDigitos)
            {
                MessageBox.Show(ClassLanguages.RetornaMensagem("SenhaInvalida"), ClassLanguages.RetornaMensagem("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sPasswordOut = sNova;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblAtual = new System.Windows.Forms.Label();
            this.lblNova = new System.Windows.Forms.Label();
            this.txtNova = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lblAtual.Location = new Point(12, 12);
            this.lblAtual.Size = new Size(260, 20);
            this.lblAtual.Name = "lblAtual";

            this.lblNova.Location = new Point(12, 38);
            this.lblNova.Size = new Size(260, 20);
            this.lblNova.Name = "lblNova";
            this.lblNova.Text = ClassLanguages.RetornaMensagem("NovaSenha");

            this.txtNova.Location = new Point(12, 62);
            this.txtNova.Size = new Size(260, 20);
            this.txtNova.MaxLength = 4;
            this.txtNova.Name = "txtNova";

            this.btnOK.Location = new Point(110, 96);
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            this.btnCancelar.Location = new Point(197, 96);
            this.btnCancelar.Size = new Size(75, 26);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = ClassLanguages.RetornaMensagem("Cancelar");
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(284, 134);
            this.Controls.Add(this.lblAtual);
            this.Controls.Add(this.lblNova);
            this.Controls.Add(this.txtNova);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPasswordChange";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ClassLanguages.RetornaMensagem("AlterarSenha");
            this.Load += new System.EventHandler(this.FormPasswordChange_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
