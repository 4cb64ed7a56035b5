/*
 * Holds the form's file, text and page-switching handlers. Opening a configuration file reads it
 * line by line into four lists: the header goes into listDataToRead04, and the later blocks are
 * split by line index, with the version string at header index 9 choosing the boundaries; it then
 * sets the bVerifyPack flags and hands control to btnRX_Click. Saving writes a ten-line header
 * from the form's identification fields, followed by the TXValue column of dtValues for each of
 * the function codes 1, 11 and 12, in that order. CheckTheIdentification reads the same header
 * list back into those fields. makeTheLanguage and makeUpdateMultiPanel rebuild the visible texts
 * and the page layout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Deployment.Application;

namespace appRTU
{
    public partial class FormRTU : Form
    {
        // Saving in a text file
        private void tsbStatusFileSave_Click(object sender, EventArgs e)
        {
            // Writes every line of txtResult to a text file of the user's choice. The default name
            // is AD followed by a two-digit year, month and day from the yyMMdd format, then the
            // extension .RTU.
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Title = mTR("SalvaConfiguracao");
            saveFileDialog.Filter = mTR("ArquivosRTU");
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            // The RTU folder under the registry Path is created before it becomes
            // InitialDirectory, so the dialog can open there even the first time. readRegistry is
            // called again for each use of the path.
            if (!Directory.Exists(readRegistry("Path") + @"\RTU")) Directory.CreateDirectory(readRegistry("Path") + @"\RTU");
            saveFileDialog.InitialDirectory = readRegistry("Path") + @"\RTU";

            string sDateHour = DateTime.Now.ToString("yyMMdd");
            saveFileDialog.FileName = "AD" + sDateHour + ".RTU";
            
            // Nothing is written unless the user confirms the dialog with OK and a name is set.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if(saveFileDialog.FileName != string.Empty)
                {
                    // The file is emptied first because the StreamWriter below opens in append
                    // mode; without this step, saving over an existing file would add the lines
                    // after its old content.
                    File.WriteAllText(saveFileDialog.FileName, string.Empty);

                    StreamWriter file = new StreamWriter(saveFileDialog.FileName, true);

                    // Each line is written with a CRLF after it, so the file also ends with a line
                    // break after the last line of txtResult.
                    for (int i = 0; i < txtResult.Lines.Count(); i++)
                    {
                        file.Write(txtResult.Lines[i] + "\r\n");
                    }
                    file.Close();

                    // Splitting the full path on backslashes and taking the last piece gives just
                    // the file name for the message, while the full path follows on the next line.
                    string[] arrFile = saveFileDialog.FileName.Split('\\');

                    sMsg = "     " + mTR("OArquivo") + " '" + arrFile[arrFile.Length - 1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
                    sMsg += "     O caminho: " + saveFileDialog.FileName;
                    MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        // Print
        private void tsbStatusPrint_Click(object sender, EventArgs e)
        {

        }

        // Send E-mail
        private void tsbStatusSendEmail_Click(object sender, EventArgs e)
        {

        }

        // nudERS
        private void nudERS_ValueChanged(object sender, EventArgs e)
        {
            // The lblERSOff label is shown only while the address is zero; makeTheLanguage gives
            // this label the translated text for "Desligado".
            if (nudERS.Value != 0)
                lblERSOff.Visible = false;
            else
                lblERSOff.Visible = true;
        }

        // The menu opens an archive
        private void miFileOpen_Click(object sender, EventArgs e)
        {
            // Loads a saved configuration file into the four read lists and then runs the receive
            // handler, so the form is filled the same way as from data read off the device.
            OpenFileDialog of = new OpenFileDialog();
            
            of.Title = mTR("AbrirConfiguracao");
            of.Filter = mTR("ArquivosRTU");
            of.Multiselect = false;

            if (!Directory.Exists(readRegistry("Path") + @"\RTU")) Directory.CreateDirectory(readRegistry("Path") + @"\RTU");
            of.InitialDirectory = readRegistry("Path") + @"\RTU";

            // With CheckFileExists and CheckPathExists set, the dialog itself rejects a missing
            // file or path. ReadOnlyChecked and ShowReadOnly only add a checkbox; the file is
            // opened for reading either way.
            of.CheckFileExists = true;
            of.CheckPathExists = true;
            of.FilterIndex = 1;
            of.RestoreDirectory = true;
            of.ReadOnlyChecked = true;
            of.ShowReadOnly = true;

            DialogResult dr = of.ShowDialog();
            
            if (dr == DialogResult.OK)
            {
                String _path = of.FileName;
                // This second existence check covers a file that disappears between closing the
                // dialog and opening it.
                if (!File.Exists(_path))
                {
                    string sTexto = "     " + mTR("ArquivoNaoExiste");
                    MessageBox.Show(sTexto, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(_path))
                        {
                            int i = 0;

                            // All four lists are cleared before reading, so blocks from a previous
                            // file never mix with the new one.
                            listDataToRead01.Clear();
                            listDataToRead02.Clear();
                            listDataToRead03.Clear();
                            listDataToRead04.Clear();

                            string sLine;
                            while ((sLine = sr.ReadLine()) != null)
                            {
                                if ((i >= 0) && (i <= 9)) listDataToRead04.Add(sLine);
                                if ((i >= 10) && (i <= 25)) listDataToRead01.Add(sLine);

                                // The later blocks are taken only once the header has all 10
                                // lines, because their boundaries depend on the version string at
                                // header index 9. Any version other than the two tested leaves
                                // lists 02 and 03 empty.
                                if (listDataToRead04.Count == 10)
                                {
                                    if (listDataToRead04[9] == "1.01")
                                    {
                                        if ((i >= 26) && (i <= 33)) listDataToRead02.Add(sLine);
                                        if ((i >= 34) && (i <= 47)) listDataToRead03.Add(sLine);
                                    }

                                    if (listDataToRead04[9] == "1.10")
                                    {
                                        if ((i >= 26) && (i <= 34)) listDataToRead02.Add(sLine);
                                        if ((i >= 35) && (i <= 61)) listDataToRead03.Add(sLine);
                                    }

                                }
                                i++;
                            }

                            // All four flags are set before btnRX_Click is called with the same
                            // sender and arguments, so that handler runs with every entry of
                            // bVerifyPack true.
                            bVerifyPack[0] = true;
                            bVerifyPack[1] = true;
                            bVerifyPack[2] = true;
                            bVerifyPack[3] = true;

                            btnRX_Click(sender, e);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception, whether from reading the file or from inside btnRX_Click,
                        // ends up here. The message shows the "Corrompido" text followed by the
                        // full exception text.
                        string sTexto = "     " + mTR("Corrompido") + ex.ToString();
                        MessageBox.Show(sTexto, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        // The menu Save an archive
        string[] arrArquivoNomeRec;
        /// <summary>
        /// Writes the configuration file that miFileOpen_Click reads back. The default name is LP
        /// followed by the yyMMdd date.
        /// </summary>
        private void miFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Title = mTR("SalvaConfiguracao");
            saveFileDialog.Filter = mTR("ArquivosRTU");
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (!Directory.Exists(readRegistry("Path") + @"\RTU")) Directory.CreateDirectory(readRegistry("Path") + @"\RTU");
            saveFileDialog.InitialDirectory = readRegistry("Path") + @"\RTU";

            string sDateHour = DateTime.Now.ToString("yyMMdd");
            saveFileDialog.FileName = "LP" + sDateHour + ".RTU";
            
            // The order of these codes sets the order of the value blocks after the header.
            // miFileOpen_Click splits those blocks by fixed line ranges, so reordering them
            // changes which list each block lands in when the file is opened.
            int[] listFunctions = { 1, 11, 12 };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName != string.Empty)
                {
                    File.WriteAllText(saveFileDialog.FileName, string.Empty);

                    // When iModoExecucao is 0, fixed placeholder identification values are written
                    // instead of the values read from the device; the software version is that of
                    // the default values' layout, so the file opens again.
                    if (iModoExecucao == 0)
                    {
                        // These assignments replace the form's own fields and are not undone after
                        // the save. Later calls to miFilePrint_Click and CheckTheIdentification
                        // therefore see equipment number 152 and these versions.
                        iEquipamento = 152;
                        dCalibragem = DateTime.Now;
                        sFirmwareVersion = "1.0";
                        sHardwareVersion = "1.0";
                        sSoftwareVersion = "1.10";
                        iNumeroSerie = 0;
                    }

                    StreamWriter file = new StreamWriter(saveFileDialog.FileName, true);

                    //Header
                    file.Write(iEquipamento.ToString() + "\r\n");
                    // The date is written in the current culture's short date format.
                    // CheckTheIdentification reads it back with Convert.ToDateTime, which also
                    // uses the current culture, so the two agree when the culture is the same.
                    file.Write(dCalibragem.ToShortDateString() + "\r\n");
                    file.Write(sFirmwareVersion + "\r\n");
                    file.Write(sHardwareVersion + "\r\n");
                    file.Write(iNumeroSerie.ToString() + "\r\n");
                    // The product code is read back only into lblCodigoProduto.Text, not into
                    // sProductCode.
                    file.Write(sProductCode + "\r\n");
                    // Three zero lines fill header indexes 6 to 8. CheckTheIdentification reads
                    // indexes 0 to 5 and 9 only, so these lines just keep the version string at
                    // index 9.
                    file.Write(0 + "\r\n");
                    file.Write(0 + "\r\n");
                    file.Write(0 + "\r\n");
                    // Line 9 holds the version string that miFileOpen_Click checks against "1.01"
                    // and "1.10" to find the block boundaries.
                    file.Write(sSoftwareVersion + "\r\n");

                    for (int i = 0; i < listFunctions.Length; i++)
                    {
                        // dtValues is read right after each ColherDados_RTU call, so the rows
                        // written are whatever that call leaves in the table. Each row becomes one
                        // line holding its TXValue column.
                        ColherDados_RTU(listFunctions[i]);

                        for (int j = 0; j < dtValues.Rows.Count; j++)
                        {
                            //RTU
                            file.Write(dtValues.Rows[j]["TXValue"].ToString() + "\r\n");
                        }
                    }
                    file.Close();

                    string[] arrFile = saveFileDialog.FileName.Split('\\');

                    sMsg = "     " + mTR("OArquivo") + " '" + arrFile[arrFile.Length - 1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
                    sMsg += "     " + saveFileDialog.FileName;
                    MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        // Print
        private void miFilePrint_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the report dialog closes, because ShowDialog blocks
            // until then.
            Cursor.Current = Cursors.WaitCursor;

            // The report table is stored in the shared dt field before it is handed to the report
            // form.
            dt = GetParameterization_Portugues_Espanhol_Ingles();

            FormReportParametrizacaoMRE_01 fRel = new FormReportParametrizacaoMRE_01();
            fRel.DT = dt;
            // Convert.ToInt16 throws if the registry value is not a whole number within the Int16
            // range.
            fRel.ILanguage = Convert.ToInt16(readRegistry("LanguageNumberRTU"));
            fRel.DCalibragem = dCalibragem;
            // A null firmware version is passed as a single space.
            fRel.SVersaoFirmware = (sFirmwareVersion == null ? " " : sFirmwareVersion);
            fRel.INumeroSerie = iNumeroSerie;
            fRel.ShowDialog();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns 1 when the equipment number at header index 0 equals iEquipamento, copying the
        /// header into the form's identification fields; otherwise it returns 0 and changes
        /// nothing. For example, a header that starts with "152" matches iEquipamento 152. The list
        /// must hold at least 10 entries, since index 9 is read on a match and index 0 is always
        /// read.
        /// </summary>
        private int CheckTheIdentification()
        {
            //Verifica se equipamento é o correto
            int iRetornoOk = 0;

            // Convert.ToInt16 throws for text that is not a number or lies outside the Int16
            // range, so a malformed header ends with an exception instead of a return of 0.
            if (iEquipamento == Convert.ToInt16(listDataToRead04[0]))
            {
                // A midnight time is appended so the short date parses as a full date and time.
                dCalibragem = Convert.ToDateTime(listDataToRead04[1] + " 00:00:00");    // Datetime
                sFirmwareVersion = listDataToRead04[2];
                sHardwareVersion = listDataToRead04[3];
                sSoftwareVersion = listDataToRead04[9];
                iNumeroSerie = Convert.ToInt32(listDataToRead04[4]);

                // The product code goes straight to the label; no field keeps it.
                lblCodigoProduto.Text = listDataToRead04[5];

                iRetornoOk = 1;
            }

            return iRetornoOk;
        }

        // Apply the language
        private void makeTheLanguage()
        {
            // System language
            mTS(btnPage01, "", "ConfiguracaoEntradaCorrente", "");
            // makeTheLanguage can be called again after the language changes. Combo boxes are
            // rebuilt with their selection kept, and radio buttons are recognised by their current
            // text in any of the listed spellings.
            mTS(btnPage02, "", "ConfiguracaoDatalogger", "");
            mTS(btnPage03, "", "ConfiguracaoComunicacao", "");
            mTS(btnPage04, "", "StatusAtual", "");

            mTS(lblID, "", "IDENTIFICACAO", "");
            mTS(lblHardwareName, "", "HardwareName", "");
            mTS(lblCalibrationDate, "", "CalibrationDate", "");
            mTS(lblFirmwareVersion, "", "FirmwareVersion", "");
            mTS(lblHardwareVersion, "", "HardwareVersion", "");
            mTS(lblSoftwareVersion, "", "SoftwareVersion", "");
            mTS(lblSerialNumber, "", "SerialNumber", "");
            mTS(lblProductCode, "", "ProductCode", "");

            // Menus
            miMTArquivos.Text = mTR("Arquivos1");
            miFileOpen.Text = mTR("AbrirArquivos");
            miFileSave.Text = mTR("SalvaArquivos");
            miFilePrint.Text = mTR("ImprimirParametros");

            miIdiomas.Text = mTR("Idioma");
            miPortugues.Text = mTR("Portugues");
            miEspanhol.Text = mTR("Espanhol");
            miIngles.Text = mTR("Ingles");

            miPRFechar.Text = mTR("Fechar");

            // ToolTip
            btnTX.ToolTipText = mTR("ParametersSend");
            btnRX.ToolTipText = mTR("ParametersReceive");
            btnPassword.ToolTipText = mTR("Calculator");
            btnCC.ToolTipText = mTR("Calendar");

            //VCS
            int iItemIndex;

            // The selected index is saved before Clear, because Clear drops the selection. The
            // same number of items is added back, so the saved index is still valid, and a saved
            // -1 simply restores no selection.
            iItemIndex = cmbVCS.SelectedIndex;

            cmbVCS.Items.Clear();
            // Index 0 is the translated "automatic" entry; indexes 1 to 7 are the fixed rates from
            // 2400 to 115200 bps.
            cmbVCS.Items.Add(mTR("Automatico"));
            cmbVCS.Items.Add("2400 bps");
            cmbVCS.Items.Add("4800 bps");
            cmbVCS.Items.Add("9600 bps");
            cmbVCS.Items.Add("19200 bps");
            cmbVCS.Items.Add("38400 bps");
            cmbVCS.Items.Add("57600 bps");
            cmbVCS.Items.Add("115200 bps");

            cmbVCS.SelectedIndex = iItemIndex;

            //Paridade
            iItemIndex = cmbParidade.SelectedIndex;

            // Same save-and-restore pattern, with three translated parity entries at indexes 0 to
            // 2.
            cmbParidade.Items.Clear();
            cmbParidade.Items.Add(mTR("Nenhuma"));
            cmbParidade.Items.Add(mTR("Par"));
            cmbParidade.Items.Add(mTR("Impar"));

            cmbParidade.SelectedIndex = iItemIndex;

            //EEC TEC
            //Maximo
            iItemIndex = cmbTEC_S1.SelectedIndex;

            // The eight input-type combos, S1 to S8, each get the same five translated entries in
            // the same order, so a saved index keeps pointing at the same range.
            cmbTEC_S1.Items.Clear();
            cmbTEC_S1.Items.Add(mTR("_0A01"));
            cmbTEC_S1.Items.Add(mTR("_0A05"));
            cmbTEC_S1.Items.Add(mTR("_0A10"));
            cmbTEC_S1.Items.Add(mTR("_0A20"));
            cmbTEC_S1.Items.Add(mTR("_4A20"));

            cmbTEC_S1.SelectedIndex = iItemIndex;

            //Minimo
            iItemIndex = cmbTEC_S2.SelectedIndex;

            cmbTEC_S2.Items.Clear();
            cmbTEC_S2.Items.Add(mTR("_0A01"));
            cmbTEC_S2.Items.Add(mTR("_0A05"));
            cmbTEC_S2.Items.Add(mTR("_0A10"));
            cmbTEC_S2.Items.Add(mTR("_0A20"));
            cmbTEC_S2.Items.Add(mTR("_4A20"));

            cmbTEC_S2.SelectedIndex = iItemIndex;

            iItemIndex = cmbTEC_S3.SelectedIndex;

            cmbTEC_S3.Items.Clear();
            cmbTEC_S3.Items.Add(mTR("_0A01"));
            cmbTEC_S3.Items.Add(mTR("_0A05"));
            cmbTEC_S3.Items.Add(mTR("_0A10"));
            cmbTEC_S3.Items.Add(mTR("_0A20"));
            cmbTEC_S3.Items.Add(mTR("_4A20"));

            cmbTEC_S3.SelectedIndex = iItemIndex;

            iItemIndex = cmbTEC_S4.SelectedIndex;

            cmbTEC_S4.Items.Clear();
            cmbTEC_S4.Items.Add(mTR("_0A01"));
            cmbTEC_S4.Items.Add(mTR("_0A05"));
            cmbTEC_S4.Items.Add(mTR("_0A10"));
            cmbTEC_S4.Items.Add(mTR("_0A20"));
            cmbTEC_S4.Items.Add(mTR("_4A20"));

            cmbTEC_S4.SelectedIndex = iItemIndex;

            iItemIndex = cmbTEC_S5.SelectedIndex;

            cmbTEC_S5.Items.Clear();
            cmbTEC_S5.Items.Add(mTR("_0A01"));
            cmbTEC_S5.Items.Add(mTR("_0A05"));
            cmbTEC_S5.Items.Add(mTR("_0A10"));
            cmbTEC_S5.Items.Add(mTR("_0A20"));
            cmbTEC_S5.Items.Add(mTR("_4A20"));

            cmbTEC_S5.SelectedIndex = iItemIndex;

            iItemIndex = cmbTEC_S6.SelectedIndex;

            cmbTEC_S6.Items.Clear();
            cmbTEC_S6.Items.Add(mTR("_0A01"));
            cmbTEC_S6.Items.Add(mTR("_0A05"));
            cmbTEC_S6.Items.Add(mTR("_0A10"));
            cmbTEC_S6.Items.Add(mTR("_0A20"));
            cmbTEC_S6.Items.Add(mTR("_4A20"));

            cmbTEC_S6.SelectedIndex = iItemIndex;

            iItemIndex = cmbTEC_S7.SelectedIndex;

            cmbTEC_S7.Items.Clear();
            cmbTEC_S7.Items.Add(mTR("_0A01"));
            cmbTEC_S7.Items.Add(mTR("_0A05"));
            cmbTEC_S7.Items.Add(mTR("_0A10"));
            cmbTEC_S7.Items.Add(mTR("_0A20"));
            cmbTEC_S7.Items.Add(mTR("_4A20"));

            cmbTEC_S7.SelectedIndex = iItemIndex;

            iItemIndex = cmbTEC_S8.SelectedIndex;

            cmbTEC_S8.Items.Clear();
            cmbTEC_S8.Items.Add(mTR("_0A01"));
            cmbTEC_S8.Items.Add(mTR("_0A05"));
            cmbTEC_S8.Items.Add(mTR("_0A10"));
            cmbTEC_S8.Items.Add(mTR("_0A20"));
            cmbTEC_S8.Items.Add(mTR("_4A20"));

            cmbTEC_S8.SelectedIndex = iItemIndex;

            // RadioButton em todas as telas
            foreach (Control c in this.Controls)
            {
                // The walk reaches exactly four levels below the form (c, p, v, d), plus the
                // children of d (q). Radio buttons at any other depth are not translated.
                foreach (Control p in c.Controls)
                {
                    foreach (Control v in p.Controls)
                    {
                        foreach (Control d in v.Controls)
                        {
                            // Interfer no RadioButton de primeiro nivel do UserControl
                            if (d is RadioButton)
                            {
                                #region t2_rdButton
                                // A radio button is renamed only if its current Text equals one of
                                // the listed literals. Each if tests the text as left by the ifs
                                // before it.
                                if (d.Text == "Ligado" || d.Text == "Conectado" || d.Text == "On") d.Text = mTR("Ligado");
                                if (d.Text == "Desligado" || d.Text == "Apagado" || d.Text == "Off") d.Text = mTR("Desligado");

                                if (d.Text == "Habilitado" || d.Text == "Habilitado" || d.Text == "Able") d.Text = mTR("Habilitado");
                                if (d.Text == "Desabilitado" || d.Text == "Deshabilitado" || d.Text == "Disabled") d.Text = mTR("Desabilitado");

                                if (d.Text == "Manual" || d.Text == "Manual" || d.Text == "Manual") d.Text = mTR("Manual");
                                if (d.Text == "Automático" || d.Text == "Automático" || d.Text == "Automatic") d.Text = mTR("Automatico");

                                if (d.Text == "Inversa" || d.Text == "Invierta" || d.Text == "Inverse") d.Text = mTR("Inversa");
                                if (d.Text == "Normal" || d.Text == "Normal" || d.Text == "Normal") d.Text = mTR("Normal");

                                if (d.Text == "Ativado" || d.Text == "Activado" || d.Text == "Activated") d.Text = mTR("Ativado");
                                if (d.Text == "Desativado" || d.Text == "Desactivada" || d.Text == "Disabled") d.Text = mTR("Desativado");
                                #endregion
                            }

                            // Interfer no RadioButton dentro de GroupBox do UserControl
                            foreach (Control q in d.Controls)
                            {
                                // The same matching is applied to radio buttons one level deeper,
                                // inside the controls found at the fourth level.
                                if (q is RadioButton)
                                {
                                    #region t3_rdButton
                                    if (q.Text == "Ligado" || q.Text == "Conectado" || q.Text == "On") q.Text = mTR("Ligado");
                                    if (q.Text == "Desligado" || q.Text == "Apagado" || q.Text == "Off") q.Text = mTR("Desligado");

                                    if (q.Text == "Habilitado" || q.Text == "Habilitado" || q.Text == "Able") q.Text = mTR("Habilitado");
                                    if (q.Text == "Desabilitado" || q.Text == "Deshabilitado" || q.Text == "Disabled") q.Text = mTR("Desabilitado");

                                    if (q.Text == "Manual" || q.Text == "Manual" || q.Text == "Manual") q.Text = mTR("Manual");
                                    if (q.Text == "Automático" || q.Text == "Automático" || q.Text == "Automatic") q.Text = mTR("Automatico");

                                    if (q.Text == "Inversa" || q.Text == "Invierta" || q.Text == "Inverse") q.Text = mTR("Inversa");
                                    if (q.Text == "Normal" || q.Text == "Normal" || q.Text == "Normal") q.Text = mTR("Normal");

                                    if (q.Text == "Ativado" || q.Text == "Activado" || q.Text == "Activated") q.Text = mTR("Ativado");
                                    if (q.Text == "Desativado" || q.Text == "Desactivada" || q.Text == "Disabled") q.Text = mTR("Desativado");
                                    #endregion
                                }
                            }
                        }
                    }
                }
            }

            #region PageDigitalIn
            //DigitalIn
            mTS(lblSettingDigitalIn, " ", "ConfiguracaoEntradaCorrente", "");

            mTS(gpbHEC, "", "HabilitacaoEntradaCorrente", "");

            // Each group labels its eight inputs with the same "Entrada" key and the suffixes " 1"
            // to " 8".
            mTS(lblHEC_S1, "", "Entrada", " 1");
            mTS(lblHEC_S2, "", "Entrada", " 2");
            mTS(lblHEC_S3, "", "Entrada", " 3");
            mTS(lblHEC_S4, "", "Entrada", " 4");
            mTS(lblHEC_S5, "", "Entrada", " 5");
            mTS(lblHEC_S6, "", "Entrada", " 6");
            mTS(lblHEC_S7, "", "Entrada", " 7");
            mTS(lblHEC_S8, "", "Entrada", " 8");

            mTS(gpbTEC, "", "TipoEntradaCorrente", "");

            mTS(lblTEC_S1, "", "Entrada", " 1");
            mTS(lblTEC_S2, "", "Entrada", " 2");
            mTS(lblTEC_S3, "", "Entrada", " 3");
            mTS(lblTEC_S4, "", "Entrada", " 4");
            mTS(lblTEC_S5, "", "Entrada", " 5");
            mTS(lblTEC_S6, "", "Entrada", " 6");
            mTS(lblTEC_S7, "", "Entrada", " 7");
            mTS(lblTEC_S8, "", "Entrada", " 8");

            mTS(gpbFEC, "", "FaixaLeituraEntradaCorrente", "");
            mTS(lblFLEC_S1, "", "Entrada", " 1");
            mTS(lblFLEC_S2, "", "Entrada", " 2");
            mTS(lblFLEC_S3, "", "Entrada", " 3");
            mTS(lblFLEC_S4, "", "Entrada", " 4");
            mTS(lblFLEC_S5, "", "Entrada", " 5");
            mTS(lblFLEC_S6, "", "Entrada", " 6");
            mTS(lblFLEC_S7, "", "Entrada", " 7");
            mTS(lblFLEC_S8, "", "Entrada", " 8");
            mTS(lblFLEC_Min, "", "Minimo", "");
            mTS(lblFLEC_Max, "", "Maximo", "");

            mTS(gpbOF7EC, "", "OffsetLeituraEntradaCorrente", "");
            mTS(lblOF7_S1, "", "Entrada", " 1");
            mTS(lblOF7_S2, "", "Entrada", " 2");
            mTS(lblOF7_S3, "", "Entrada", " 3");
            mTS(lblOF7_S4, "", "Entrada", " 4");
            mTS(lblOF7_S5, "", "Entrada", " 5");
            mTS(lblOF7_S6, "", "Entrada", " 6");
            mTS(lblOF7_S7, "", "Entrada", " 7");
            mTS(lblOF7_S8, "", "Entrada", " 8");

            #region ToolTip
            // Balloon style is switched on before the tooltips are assigned. Each tooltip's mTR
            // key equals the name of the picture box it belongs to.
            myToolTip.IsBalloon = true;
            
            myToolTip.SetToolTip(pbxHEC, mTR("pbxHEC"));
            myToolTip.SetToolTip(pbxTEC, mTR("pbxTEC"));
            myToolTip.SetToolTip(pbxFEC, mTR("pbxFEC"));
            myToolTip.SetToolTip(pbxOF7EC, mTR("pbxOF7EC"));
            #endregion
            #endregion

            #region PageDatalog
            mTS(lblSettingDatalog, " ", "ConfiguracaoDatalogger", "");

            mTS(gpbDLG, "", "Datalogger", "");
            mTS(lblDLG, "", "GravacaoMicroSDCard", "");

            #region ToolTip
            myToolTip.SetToolTip(pbxDLG, mTR("pbxDLG"));
            #endregion
            #endregion

            #region PageRS485
            mTS(lblSettingRS485, " ", "ConfiguracaoComunicacao", "");

            mTS(gpbPTC, "", "ProtocoloComunicacao", "");
            mTS(gpbVCS, "", "VelocidadeComunicacaoSerial", "");
            mTS(gpbPCP, "", "ProtecaoContraGravacaoPelaRS485", "");
            mTS(gpbERS, "", "EnderecoDispositivo", "");
            mTS(gpbPDD, "", "ParidadeComunicacao", "");
            mTS(gpbPSS, "", "LembreteSenha", "");
            mTS(gpbCMM, "", "ModoComunicacao", "");
            mTS(lblTypeSE_Serial, "", "TipoPorta", "");
            mTS(lblIPAddress, "", "EnderecoIP", "");
            mTS(lblNetMask, "", "MascaraRede", "");
            mTS(lblDefaultGateway, "", "GatewayPadrao", "");
            mTS(lblCommunicationPort, "", "PortaComunicacaoTCP", "");

            mTS(lblPTC, "", "Protocolo", "");
            mTS(lblPCP, "", "Protecao", "");
            mTS(lblERS, "", "Endereco", "");
            mTS(lblVCS, "", "VelocidadeComunicacaoSerial", "");
            mTS(lblPDD, "", "ParidadeComunicacao", "");
            mTS(lblPSS, "", "Lembrete", "");

            mTS(rdbDNP, "", "DNP3Nivel2", "");
            mTS(rdbMDB, "", "ModbusRTU", "");
            mTS(rdbPCG_1, "", "Habilitada", "");
            mTS(rdbPCG_0, "", "Desabilitada", "");
            mTS(lblERSOff, "", "Desligado", "");

            #region ToolTip
            myToolTip.SetToolTip(pbxPTC, mTR("pbxPTC"));
            myToolTip.SetToolTip(pbxVCS, mTR("pbxVCS"));
            myToolTip.SetToolTip(pbxPCP, mTR("pbxPCP"));
            myToolTip.SetToolTip(pbxERS, mTR("pbxERS"));
            myToolTip.SetToolTip(pbxPDD, mTR("pbxPDD"));
            myToolTip.SetToolTip(pbxPSS, mTR("pbxPSS"));
            myToolTip.SetToolTip(pbxCMM, mTR("pbxCMM"));
            myToolTip.SetToolTip(pbxSRL, mTR("pbxSRL"));
            myToolTip.SetToolTip(pbxETH, mTR("pbxETH"));
            #endregion
            #endregion

            #region PageStatus
            mTS(lblCorrentStatus, " ", "StatusAtual", "");

            tsbStatusRun.Text = mTR("StatusExecutar");
            tsbStatusResetOperations.Text = mTR("ResetarNumeroOperacoesEntradaDigital");
            tsbStatusResetDigitalInput.Text = mTR("ResetarEntradaDigitalManual");
            tsbStatusFileSave.Text = mTR("GravarEmArquivo");
            tsbStatusPrint.Text = mTR("Imprimir");
            tsbStatusSendEmail.Text = mTR("EnviarPorEmail");

            #region ToolTip
            myToolTip.SetToolTip(pbxSTT, mTR("pbxSTT"));
            #endregion
            #endregion
        }

        private void makeTheLimitsVariables()
        {
            if (sSoftwareVersion == "2.0")
            {
            }

            if (sSoftwareVersion == "2.0")
            {
            }
        }

        // Makes updates on what the user picks
        private void makeUpdateMultiPanel(object sender, MouseEventArgs e)
        {
            // iWhatButton picks the page: its button is resized to 181 by 40 with a light grey
            // background, its panel is brought to the front, and the three fixed picture boxes are
            // moved to frame it. Any value other than 1 to 4 changes no page, but the rest of the
            // method still runs.
            if (iWhatButton == 1)
            {
                btnPage01.Image = null;
                btnPage01.Size = new System.Drawing.Size(181, 40);
                btnPage01.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupDigitalIn.BringToFront();

                this.pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 111);
                this.pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 111);
                this.pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 151);
            }

            if (iWhatButton == 2)
            {
                btnPage02.Image = null;
                btnPage02.Size = new System.Drawing.Size(181, 40);
                btnPage02.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupDatalog.BringToFront();

                // Each page step moves the frame down about 41 to 42 pixels. For page 3, the top
                // box sits at y 194 and the bottom box at 235, just around the button placed at y
                // 195.
                this.pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 152);
                this.pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 153);
                this.pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 193);
            }

            if (iWhatButton == 3)
            {
                btnPage03.Image = null;
                btnPage03.Size = new System.Drawing.Size(181, 40);
                btnPage03.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupRS485.BringToFront();

                this.pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 194);
                this.pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 195);
                this.pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 235);
            }

            if (iWhatButton == 4)
            {
                btnPage04.Image = null;
                btnPage04.Size = new System.Drawing.Size(181, 40);
                btnPage04.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlStatus.BringToFront();

                this.pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 236);
                this.pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 237);
                this.pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 277);
            }

            // The fixed frame boxes are raised above the buttons so the selected button stays
            // outlined.
            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();

            // The hover boxes are hidden first, so raising them afterwards keeps them in z-order
            // without showing them.
            pbxButtonSideTop.Visible = false;
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;

            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            // Long button
            btnPage01.Location = new Point(13, 111);
            // The nine buttons are reset to x 13, spaced 42 pixels apart from y 111 to 447,
            // matching the frame positions used above.
            btnPage02.Location = new Point(13, 153);
            btnPage03.Location = new Point(13, 195);
            btnPage04.Location = new Point(13, 237);
            btnPage05.Location = new Point(13, 279);
            btnPage06.Location = new Point(13, 321);
            btnPage07.Location = new Point(13, 363);
            btnPage08.Location = new Point(13, 405);
            btnPage09.Location = new Point(13, 447);

            // Pages
            pnlSetupDigitalIn.Location = new Point(194, 112);
            pnlSetupDatalog.Location = new Point(194, 112);
            pnlSetupRS485.Location = new Point(194, 112);
            pnlStatus.Location = new Point(194, 112);

            // Docking is turned off so that the Location and Size set here take effect. All four
            // panels share one place, and the earlier BringToFront decides which one is visible.
            pnlSetupDigitalIn.Dock = DockStyle.None;
            pnlSetupDatalog.Dock = DockStyle.None;
            pnlSetupRS485.Dock = DockStyle.None;
            pnlStatus.Dock = DockStyle.None;

            pnlSetupDigitalIn.Size = new Size(1056, 544);
            pnlSetupDatalog.Size = new Size(1056, 544);
            pnlSetupRS485.Size = new Size(1056, 544);
            pnlStatus.Size = new Size(1056, 544);

            // Page the ID
            this.pnlID.BringToFront();
        }
    }
}
