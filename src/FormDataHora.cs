/*
 * A dialog that shows a running clock and sends the computer's current date and time to the device
 * on the serial port the caller supplies. The caller sets SP, IEquipamento and SVersao before use,
 * and the timer that refreshes the label starts on load. The update button turns one reading of
 * the clock into seven rows through ClassModule and sends them up to three times. It waits 100 ms
 * for each reply, checks it with VerificaPacote and stops after a verified reply with command 99.
 * OK and Cancel stop the timer and close.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;

namespace appRTU
{
    public class FormDataHora : System.Windows.Forms.Form
    {
        private SerialPort sp;
        public SerialPort SP
        {
            get { return sp; }
            set { sp = value; }
        }

        private int iEquipamento = 0;
        public int IEquipamento
        {
            get { return iEquipamento; }
            set { iEquipamento = value; }
        }

        private string sVersaoFirmware;
        public string SVersao
        {
            get { return sVersaoFirmware; }
            set { sVersaoFirmware = value; }
        }

        ClassModule cm = new ClassModule();
        DataTable dtValues = new DataTable();
        List<string> listDadosBinario = new List<string>();
        Dictionary<string, int> dicDayOfWeek = new Dictionary<string, int>();
        private System.Windows.Forms.Label lblDataHora;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnUpdateNow;
        private System.Windows.Forms.Button btnCancelar;
        public System.Windows.Forms.Timer myTimer;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        public FormDataHora()
        {
            InitializeComponent();
        }

        private void btnUpdateNow_Click(object sender, EventArgs e)
        {
            listDadosBinario.Clear();

            // Built once before the loop, so every attempt sends the same timestamp.
            ColherDados_Relogio();

            for (int j = 0; j < 3; j++)
            {
                cm.EnviaConfiguracoesCalendarioRelogio(sp, dtValues, iEquipamento, sVersaoFirmware);

                // Only bytes that have arrived within these 100 ms are read in this attempt.
                Thread.Sleep(100);

                int iCount = sp.BytesToRead;
                if (iCount != 0)
                {
                    byte[] buffer = new byte[iCount];
                    sp.Read(buffer, 0, iCount);

                    //REORGANIZA O BUFFER PARA TER SOMENTE A ULTMA MENSAGEM
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        if (buffer[i] == 0x80)
                        {
                            iCount = i + 1;
                            break;
                        }
                    }

                    //AQUI VERIFICA O ÚLTIMO PACOTE DE DADOS
                    int iTemp = cm.VerificaPacote(buffer, 210, iCount);
                    // A result of 1 means the reply's CRC matched.
                    if (iTemp == 1)
                    {
                        // A verified reply with any other command shows nothing and leads to
                        // another attempt.
                        if (cm.IComando == 99)
                        {
                            cm.spSuccess.Play();
                            string mensagem = ClassLanguages.RetornaMensagem("TransmissaoSucesso");
                            MessageBox.Show(mensagem, ClassLanguages.RetornaMensagem("Informacao"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            break;
                        }
                    }
                    else if ((iTemp != 1) && (iCount != 0))
                    {
                        // Shown for each failed attempt, so there can be up to three warnings.
                        string mensagem = ClassLanguages.RetornaMensagem("NenhumSucesso");
                        MessageBox.Show(mensagem, ClassLanguages.RetornaMensagem("Atencao"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }

            // The port is closed after the loop whichever way it ended; the next send reopens it.
            if (sp.IsOpen)
                sp.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            myTimer.Stop();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            myTimer.Stop();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormDataHora_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // InitializeComponent sets no Interval, so the Timer's default applies.
            myTimer.Start();
            // The keys are pt-BR day abbreviations, matched at the weekday row below; Sunday is 1
            // and Saturday is 7.
            dicDayOfWeek.Add("dom", 1);
            dicDayOfWeek.Add("seg", 2);
            dicDayOfWeek.Add("ter", 3);
            dicDayOfWeek.Add("qua", 4);
            dicDayOfWeek.Add("qui", 5);
            dicDayOfWeek.Add("sex", 6);
            dicDayOfWeek.Add("sáb", 7);
        }

        private void myTimer_Tick(object sender, EventArgs e)
        {
            CultureInfo ci = CultureInfo.CurrentUICulture;
            // "hh" is the 12-hour clock with no AM/PM marker, so 15:04 shows as 03:04. The day
            // name follows the UI culture.
            lblDataHora.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss [ dddd ]", ci);
        }

        private void ColherDados_Relogio()
        {
            // The first call copies the schema from DoValuesTable, and later calls empty the rows,
            // so IDs restart at 1.
            if ((dtValues.Columns.Count == 0))
                dtValues = cm.DoValuesTable().Clone();
            else if (dtValues.Rows.Count > 0)
                dtValues.Rows.Clear();

            // One reading of the clock, so every field comes from the same instant.
            DateTime dAgora = DateTime.Now;

            dtValues.Rows.Add(cm.DoValuesRow08(dAgora.Day, 0, 0, dtValues));// Colocar a data

            dtValues.Rows.Add(cm.DoValuesRow08(dAgora.Month, 0, 0, dtValues));// Colocar o mês

            // Takes the last two digits of the year: 2024 gives 24.
            dtValues.Rows.Add(cm.DoValuesRow08(Convert.ToDecimal(dAgora.Year.ToString().Substring(2, 2)), 0, 0, dtValues));// Colocar o ano

            dtValues.Rows.Add(cm.DoValuesRow08(dAgora.Hour, 0, 0, dtValues));// Colocar a hora

            dtValues.Rows.Add(cm.DoValuesRow08(dAgora.Minute, 0, 0, dtValues));// Colocar o minuto

            dtValues.Rows.Add(cm.DoValuesRow08(dAgora.Second, 0, 0, dtValues));// Colocar o segundo

            // Formatted in pt-BR whatever the current culture is, so the key matches: a Wednesday
            // gives "qua", which is sent as 4.
            dtValues.Rows.Add(cm.DoValuesRow08(dicDayOfWeek[String.Format(new CultureInfo("pt-BR"), "{0:ddd}", dAgora)], 0, 0, dtValues));// Colocar o dia da semana

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataHora));
            this.lblDataHora = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUpdateNow = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataHora
            // 
            resources.ApplyResources(this.lblDataHora, "lblDataHora");
            this.lblDataHora.ForeColor = System.Drawing.Color.Black;
            this.lblDataHora.Name = "lblDataHora";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lblDataHora);
            this.groupBox1.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnUpdateNow);
            this.groupBox2.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // btnUpdateNow
            // 
            resources.ApplyResources(this.btnUpdateNow, "btnUpdateNow");
            this.btnUpdateNow.ForeColor = System.Drawing.Color.Black;
            this.btnUpdateNow.Name = "btnUpdateNow";
            this.btnUpdateNow.UseVisualStyleBackColor = true;
            this.btnUpdateNow.Click += new System.EventHandler(this.btnUpdateNow_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // myTimer
            // 
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // FormDataHora
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FormDataHora";
            this.Load += new System.EventHandler(this.FormDataHora_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
