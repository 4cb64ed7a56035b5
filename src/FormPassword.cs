/*
 * Gates the send with a modal check: the caller sets SSenha, and IPasswordSize if it should not be
 * 4, before showing the dialog, then reads DialogResult. OK closes with DialogResult.OK only when
 * the typed text matches SSenha exactly. An empty or wrong entry shows a warning and keeps the
 * dialog open. Cancel or Escape closes with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace appRTU
{
    /// <summary>
    /// Asks for the unit's password before the configuration is sent. DialogResult is OK only
    /// when the typed text equals SSenha.
    /// </summary>
    public class FormPassword : System.Windows.Forms.Form
    {
        private string sSenha = string.Empty;
        public string SSenha
        {
            get { return sSenha; }
            set { sSenha = value; }
        }

        /// <summary>
        /// Read only in Load, so a value set after the form is shown has no effect on the text box.
        /// </summary>
        private int iPasswordSize = 4;
        public int IPasswordSize
        {
            get { return iPasswordSize; }
            set { iPasswordSize = value; }
        }

        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;

        public FormPassword()
        {
            InitializeComponent();
        }

        private void FormPassword_Load(object sender, EventArgs e)
        {
            txtSenha.MaxLength = iPasswordSize;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A wrong or empty password is told and the dialog stays open, so nothing is sent.
            if (txtSenha.Text == string.Empty)
            {
                MessageBox.Show(ClassLanguages.RetornaMensagem("SenhaVazia"), ClassLanguages.RetornaMensagem("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtSenha.Text != sSenha)
            {
                // Clearing after a mismatch makes the user type the whole password again rather
                // than edit the wrong one.
                txtSenha.Clear();
                MessageBox.Show(ClassLanguages.RetornaMensagem("SenhaIncorreta"), ClassLanguages.RetornaMensagem("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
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
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lblSenha.Location = new Point(12, 15);
            this.lblSenha.Size = new Size(260, 20);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = ClassLanguages.RetornaMensagem("DigiteSenha");

            this.txtSenha.Location = new Point(12, 40);
            this.txtSenha.Size = new Size(260, 20);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';

            this.btnOK.Location = new Point(110, 75);
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            this.btnCancelar.Location = new Point(197, 75);
            this.btnCancelar.Size = new Size(75, 26);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = ClassLanguages.RetornaMensagem("Cancelar");
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(284, 113);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPassword";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ClassLanguages.RetornaMensagem("Senha");
            this.Load += new System.EventHandler(this.FormPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
