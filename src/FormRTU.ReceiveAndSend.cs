/*
 * Exchanges configuration packages with a device over mySerialPort and mirrors them into the
 * form's controls. The receive handler starts from the button or from the File Open menu item. It
 * requires every flag in bVerifyPack to be true and listDataToRead01–03 to be filled. It writes
 * those lists to a text report, then copies clamped values into the controls according to
 * sSoftwareVersion. The send handler asks for a password, builds and sends three packages with up
 * to three attempts each, logs each package to a second report and sets the matching bVerifyPack
 * flag when the reply passes cm.VerificaPacote. Both handlers close the port when they end
 * normally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Media;

namespace appRTU
{
    public partial class FormRTU : Form
    {
        #region RTU_GLOBAL_METHODS
        /// <summary>
        /// Shows the localized "cannot continue, incompatible data" error with support contact
        /// lines, built in the shared sMsg field. It resets the cursor first because callers return
        /// right after it, skipping their own cursor reset.
        /// </summary>
        private void Message_IncompleteData()
        {
            Cursor.Current = Cursors.Default;
            spWindowsError.Play();
            sMsg = "     " + mTR("NaoEhPossivelContinuar") + "\n\n";
            sMsg = sMsg + "     " + mTR("OArquivoDadosEhIncompativel") + "\n\n";
            sMsg = sMsg + "     " + mTR("ProcureSuporteTecnico") + "\n";
            sMsg = sMsg + "     - Contoso Systems Inc.\n";
            sMsg = sMsg + "     - " + mTR("Telefone") + ": +00 00 0000-0000 " + mTR("Ramal") + ": 000";
            MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion RTU_GLOBAL_METHODS

        #region RX_GLOBAL_METHODS
        /// <summary>
        /// Loads received or file-loaded package values into the form. When the sender is the btnRX
        /// button it first sets iComando to 2 and iLineBytesForExtraction to 1, then opens the
        /// connection, returning if makeConnectionTX yields 0. When the sender is the miFileOpen
        /// menu item it first checks the file's marker value. Any other sender goes straight to the
        /// package checks.
        /// </summary>
        private void btnRX_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (sender.GetType() == typeof(ToolStripButton) && ((ToolStripButton)sender).Name == "btnRX")
            {
                iComando = 2;
                iLineBytesForExtraction = 1;
                if (makeConnectionTX() == 0)
                    return;
            }

            if (sender.GetType() == typeof(ToolStripMenuItem) && ((ToolStripMenuItem)sender).Name == "miFileOpen")
            {
                // Data loaded from a file is accepted only when the first entry of
                // listDataToRead04 equals 152; otherwise the incompatible-data message is shown
                // and nothing is loaded.
                if (Convert.ToInt16(listDataToRead04[0]) != 152)
                {
                    Message_IncompleteData();
                    return;
                }
            }

            // Only proceeds when no entry of bVerifyPack is false, which btnTX_Click and the
            // receive path set per package; otherwise the "no success" warning is shown.
            if (!bVerifyPack.Contains(false))
            {
                // A version other than 1.01 or 1.10 is rejected. A null version passes this check
                // but matches none of the version blocks below, so only the report is written and
                // no control changes.
                if ((sSoftwareVersion != "1.01" && sSoftwareVersion != "1.10") && sSoftwareVersion != null)
                {
                    Message_IncompleteData();
                    return;
                }

                int i = 0;
                // The report folder lives under the "Path" registry value and is created on first
                // use.
                if (!Directory.Exists(readRegistry("Path") + "\\RTU"))
                    Directory.CreateDirectory(readRegistry("Path") + "\\RTU");

                string sPath = readRegistry("Path") + "\\RTU\\RTURxView.txt";
                // Emptying the file before opening it in append mode means each run replaces the
                // previous report instead of adding to it.
                File.WriteAllText(sPath, string.Empty);
                TextWriter tw = new StreamWriter(sPath, true);
                List<string> listToFile = new List<string>();

                int j = 0;
                // Packages 0–2 take their rows from listDataToRead01–03. For any later index the
                // list was cleared at the end of the previous pass, so only the header lines are
                // written for it.
                for (int ii = 0; ii < bVerifyPack.Length; ii++)
                {
                    if (ii == 0) listToFile = new List<string>(listDataToRead01);
                    if (ii == 1) listToFile = new List<string>(listDataToRead02);
                    if (ii == 2) listToFile = new List<string>(listDataToRead03);
                    tw.WriteLine(DateTime.Now.ToString() + " - Report Package #" + (ii + 1));
                    tw.WriteLine("ID        RXValue");

                    for (int iii = 0; iii < listToFile.Count; iii++)
                    {
                        // i restarts at 0 for each package while j keeps counting across packages.
                        // For example, the sixth row of the second package, following 16 rows in
                        // the first, prints as "05/021".
                        string sTempText = string.Format("{0, 2}/{1, -3}", i.ToString().PadLeft(2, '0'), j.ToString().PadLeft(3, '0'));
                        sTempText += " | " + string.Format("{0, 8}", listToFile[iii]);
                        tw.WriteLine(sTempText);
                        i++;
                        j++;
                    }
                    tw.WriteLine("\r\n");
                    i = 0;
                    listToFile.Clear();
                }
                tw.Close();

                if (sSoftwareVersion == "1.01" || sSoftwareVersion == "1.10")
                {
                    // Offsets are stored with 1000 added. A stored value from 0 to 1100 maps to
                    // -1000 to 100 (for example 1005 shows as 5), and anything outside that range
                    // shows as 0.
                    nudOF7_S1.Value = (Convert.ToInt32(listDataToRead01[0]) >= 0 && Convert.ToInt32(listDataToRead01[0]) <= 1100) ? (Convert.ToInt32(listDataToRead01[0]) - 1000) : 0;
                    nudOF7_S2.Value = (Convert.ToInt32(listDataToRead01[1]) >= 0 && Convert.ToInt32(listDataToRead01[1]) <= 1100) ? (Convert.ToInt32(listDataToRead01[1]) - 1000) : 0;
                    nudOF7_S3.Value = (Convert.ToInt32(listDataToRead01[2]) >= 0 && Convert.ToInt32(listDataToRead01[2]) <= 1100) ? (Convert.ToInt32(listDataToRead01[2]) - 1000) : 0;
                    nudOF7_S4.Value = (Convert.ToInt32(listDataToRead01[3]) >= 0 && Convert.ToInt32(listDataToRead01[3]) <= 1100) ? (Convert.ToInt32(listDataToRead01[3]) - 1000) : 0;
                    nudOF7_S5.Value = (Convert.ToInt32(listDataToRead01[4]) >= 0 && Convert.ToInt32(listDataToRead01[4]) <= 1100) ? (Convert.ToInt32(listDataToRead01[4]) - 1000) : 0;
                    nudOF7_S6.Value = (Convert.ToInt32(listDataToRead01[5]) >= 0 && Convert.ToInt32(listDataToRead01[5]) <= 1100) ? (Convert.ToInt32(listDataToRead01[5]) - 1000) : 0;
                    nudOF7_S7.Value = (Convert.ToInt32(listDataToRead01[6]) >= 0 && Convert.ToInt32(listDataToRead01[6]) <= 1100) ? (Convert.ToInt32(listDataToRead01[6]) - 1000) : 0;
                    nudOF7_S8.Value = (Convert.ToInt32(listDataToRead01[7]) >= 0 && Convert.ToInt32(listDataToRead01[7]) <= 1100) ? (Convert.ToInt32(listDataToRead01[7]) - 1000) : 0;
                    // Minimum values are accepted from 0 to 65534 and fall back to 0.
                    nudFLEC_MinS1.Value = (Convert.ToInt32(listDataToRead01[8]) >= 0 && Convert.ToInt32(listDataToRead01[8]) <= 65534) ? Convert.ToInt32(listDataToRead01[8]) : 0;
                    nudFLEC_MinS2.Value = (Convert.ToInt32(listDataToRead01[9]) >= 0 && Convert.ToInt32(listDataToRead01[9]) <= 65534) ? Convert.ToInt32(listDataToRead01[9]) : 0;
                    nudFLEC_MinS3.Value = (Convert.ToInt32(listDataToRead01[10]) >= 0 && Convert.ToInt32(listDataToRead01[10]) <= 65534) ? Convert.ToInt32(listDataToRead01[10]) : 0;
                    nudFLEC_MinS4.Value = (Convert.ToInt32(listDataToRead01[11]) >= 0 && Convert.ToInt32(listDataToRead01[11]) <= 65534) ? Convert.ToInt32(listDataToRead01[11]) : 0;
                    nudFLEC_MinS5.Value = (Convert.ToInt32(listDataToRead01[12]) >= 0 && Convert.ToInt32(listDataToRead01[12]) <= 65534) ? Convert.ToInt32(listDataToRead01[12]) : 0;
                    nudFLEC_MinS6.Value = (Convert.ToInt32(listDataToRead01[13]) >= 0 && Convert.ToInt32(listDataToRead01[13]) <= 65534) ? Convert.ToInt32(listDataToRead01[13]) : 0;
                    nudFLEC_MinS7.Value = (Convert.ToInt32(listDataToRead01[14]) >= 0 && Convert.ToInt32(listDataToRead01[14]) <= 65534) ? Convert.ToInt32(listDataToRead01[14]) : 0;
                    nudFLEC_MinS8.Value = (Convert.ToInt32(listDataToRead01[15]) >= 0 && Convert.ToInt32(listDataToRead01[15]) <= 65534) ? Convert.ToInt32(listDataToRead01[15]) : 0;
                }
                if (sSoftwareVersion == "1.01" || sSoftwareVersion == "1.10")
                {
                    // Maximum values are accepted from 1 to 65535 and fall back to 1.
                    nudFLEC_MaxS1.Value = (Convert.ToInt32(listDataToRead02[0]) >= 1 && Convert.ToInt32(listDataToRead02[0]) <= 65535) ? Convert.ToInt32(listDataToRead02[0]) : 1;
                    nudFLEC_MaxS2.Value = (Convert.ToInt32(listDataToRead02[1]) >= 1 && Convert.ToInt32(listDataToRead02[1]) <= 65535) ? Convert.ToInt32(listDataToRead02[1]) : 1;
                    nudFLEC_MaxS3.Value = (Convert.ToInt32(listDataToRead02[2]) >= 1 && Convert.ToInt32(listDataToRead02[2]) <= 65535) ? Convert.ToInt32(listDataToRead02[2]) : 1;
                    nudFLEC_MaxS4.Value = (Convert.ToInt32(listDataToRead02[3]) >= 1 && Convert.ToInt32(listDataToRead02[3]) <= 65535) ? Convert.ToInt32(listDataToRead02[3]) : 1;
                    nudFLEC_MaxS5.Value = (Convert.ToInt32(listDataToRead02[4]) >= 1 && Convert.ToInt32(listDataToRead02[4]) <= 65535) ? Convert.ToInt32(listDataToRead02[4]) : 1;
                    nudFLEC_MaxS6.Value = (Convert.ToInt32(listDataToRead02[5]) >= 1 && Convert.ToInt32(listDataToRead02[5]) <= 65535) ? Convert.ToInt32(listDataToRead02[5]) : 1;
                    nudFLEC_MaxS7.Value = (Convert.ToInt32(listDataToRead02[6]) >= 1 && Convert.ToInt32(listDataToRead02[6]) <= 65535) ? Convert.ToInt32(listDataToRead02[6]) : 1;
                    nudFLEC_MaxS8.Value = (Convert.ToInt32(listDataToRead02[7]) >= 1 && Convert.ToInt32(listDataToRead02[7]) <= 65535) ? Convert.ToInt32(listDataToRead02[7]) : 1;
                    if (sSoftwareVersion == "1.10")
                    {
                        // Only version 1.10 carries a ninth entry in the second package, read as
                        // the communication port in the range 0–65535 with a fallback of 1.
                        nudCommunicationPort.Value = (Convert.ToInt32(listDataToRead02[8]) >= 0 && Convert.ToInt32(listDataToRead02[8]) <= 65535) ? Convert.ToInt32(listDataToRead02[8]) : 1;
                    }
                }
                if (sSoftwareVersion == "1.01" || sSoftwareVersion == "1.10")
                {
                    // The third package holds settings by index. Each value is range-checked and
                    // replaced by a fixed default when out of range.
                    int temp = Convert.ToInt16(listDataToRead03[0]);
                    nudERS.Value = (temp >= 0 && temp <= 254) ? temp : 1;
                    // Calling the handler directly makes its logic run even when the new value
                    // equals the old one; in that case NumericUpDown raises no ValueChanged event.
                    nudERS_ValueChanged(sender, e);

                    temp = Convert.ToInt32(listDataToRead03[1]);
                    // Protocol selector: 0 checks rdbDNP and 1 checks rdbMDB, and any out-of-range
                    // value is treated as 1.
                    temp = (temp >= 0 && temp <= 1) ? temp : 1;
                    if (temp == 0) rdbDNP.Checked = true;
                    if (temp == 1) rdbMDB.Checked = true;

                    temp = Convert.ToInt32(listDataToRead03[2]);
                    temp = (temp >= 0 && temp <= 7) ? temp : 0;
                    // Accepted as a combo index from 0 to 7, otherwise index 0.
                    cmbVCS.SelectedIndex = temp;

                    temp = Convert.ToInt32(listDataToRead03[3]);
                    temp = (temp >= 0 && temp <= 2) ? temp : 0;
                    // Accepted as a parity combo index from 0 to 2, otherwise index 0.
                    cmbParidade.SelectedIndex = temp;

                    temp = Convert.ToInt32(listDataToRead03[4]);
                    temp = (temp >= 0 && temp <= 1) ? temp : 0;
                    // Out-of-range values become 0, so rdbPCG_0 is the default choice.
                    if (temp == 0) rdbPCG_0.Checked = true;
                    else rdbPCG_1.Checked = true;

                    // Out-of-range values become 255, which sets all eight options.
                    temp = Convert.ToInt16(listDataToRead03[5]);
                    temp = (temp >= 0 && temp <= 255) ? temp : 255;
                    // The value is spread into eight options, with the rightmost character as the
                    // lowest bit. For example, 5 gives "00000101", checking S1 from position 7 and
                    // S3 from position 5 and clearing the rest.
                    string Bits = Convert.ToString(temp, 2).PadLeft(8, '0'); //Convert from int to binary mask
                    if (Bits.Substring(7, 1) == "1") rdbHEC_S1.Checked = true;
                    else rdbHEC_S1.Checked = false;
                    if (Bits.Substring(6, 1) == "1") rdbHEC_S2.Checked = true;
                    else rdbHEC_S2.Checked = false;
                    if (Bits.Substring(5, 1) == "1") rdbHEC_S3.Checked = true;
                    else rdbHEC_S3.Checked = false;
                    if (Bits.Substring(4, 1) == "1") rdbHEC_S4.Checked = true;
                    else rdbHEC_S4.Checked = false;
                    if (Bits.Substring(3, 1) == "1") rdbHEC_S5.Checked = true;
                    else rdbHEC_S5.Checked = false;
                    if (Bits.Substring(2, 1) == "1") rdbHEC_S6.Checked = true;
                    else rdbHEC_S6.Checked = false;
                    if (Bits.Substring(1, 1) == "1") rdbHEC_S7.Checked = true;
                    else rdbHEC_S7.Checked = false;
                    if (Bits.Substring(0, 1) == "1") rdbHEC_S8.Checked = true;
                    else rdbHEC_S8.Checked = false;

                    // Each of the eight TEC combos takes an index from 0 to 4, defaulting to 0.
                    temp = Convert.ToInt16(listDataToRead03[6]);
                    temp = (temp >= 0 && temp <= 4) ? temp : 0;
                    cmbTEC_S1.SelectedIndex = temp;

                    temp = Convert.ToInt16(listDataToRead03[7]);
                    temp = (temp >= 0 && temp <= 4) ? temp : 0;
                    cmbTEC_S2.SelectedIndex = temp;

                    temp = Convert.ToInt16(listDataToRead03[8]);
                    temp = (temp >= 0 && temp <= 4) ? temp : 0;
                    cmbTEC_S3.SelectedIndex = temp;

                    temp = Convert.ToInt16(listDataToRead03[9]);
                    temp = (temp >= 0 && temp <= 4) ? temp : 0;
                    cmbTEC_S4.SelectedIndex = temp;

                    temp = Convert.ToInt16(listDataToRead03[10]);
                    temp = (temp >= 0 && temp <= 4) ? temp : 0;
                    cmbTEC_S5.SelectedIndex = temp;

                    temp = Convert.ToInt16(listDataToRead03[11]);
                    temp = (temp >= 0 && temp <= 4) ? temp : 0;
                    cmbTEC_S6.SelectedIndex = temp;

                    temp = Convert.ToInt16(listDataToRead03[12]);
                    temp = (temp >= 0 && temp <= 4) ? temp : 0;
                    cmbTEC_S7.SelectedIndex = temp;

                    temp = Convert.ToInt16(listDataToRead03[13]);
                    temp = (temp >= 0 && temp <= 4) ? temp : 0;
                    cmbTEC_S8.SelectedIndex = temp;

                    if (sSoftwareVersion == "1.10")
                    {
                        temp = Convert.ToInt32(listDataToRead03[14]);
                        temp = (temp >= 0 && temp <= 1) ? temp : 0;
                        // The same value selects the matching option in both the SRL and the ETH
                        // groups, so the two groups always agree after loading: 0 picks Serial and
                        // 1 picks Ethernet.
                        if (temp == 0) rdbSE_SRL_Serial.Checked = true;
                        if (temp == 1) rdbSE_SRL_Ethernet.Checked = true;
                        if (temp == 0) rdbSE_ETH_Serial.Checked = true;
                        if (temp == 1) rdbSE_ETH_Ethernet.Checked = true;
                        
                        // IP address, net mask and gateway octets are accepted from 0 to 255 and
                        // fall back to 1.
                        nudIPAddress01.Value = (Convert.ToInt32(listDataToRead03[15]) >= 0 && Convert.ToInt32(listDataToRead03[15]) <= 255) ? Convert.ToInt32(listDataToRead03[15]) : 1;
                        nudIPAddress02.Value = (Convert.ToInt32(listDataToRead03[16]) >= 0 && Convert.ToInt32(listDataToRead03[16]) <= 255) ? Convert.ToInt32(listDataToRead03[16]) : 1;
                        nudIPAddress03.Value = (Convert.ToInt32(listDataToRead03[17]) >= 0 && Convert.ToInt32(listDataToRead03[17]) <= 255) ? Convert.ToInt32(listDataToRead03[17]) : 1;
                        nudIPAddress04.Value = (Convert.ToInt32(listDataToRead03[18]) >= 0 && Convert.ToInt32(listDataToRead03[18]) <= 255) ? Convert.ToInt32(listDataToRead03[18]) : 1;

                        nudNetMask01.Value = (Convert.ToInt32(listDataToRead03[19]) >= 0 && Convert.ToInt32(listDataToRead03[19]) <= 255) ? Convert.ToInt32(listDataToRead03[19]) : 1;
                        nudNetMask02.Value = (Convert.ToInt32(listDataToRead03[20]) >= 0 && Convert.ToInt32(listDataToRead03[20]) <= 255) ? Convert.ToInt32(listDataToRead03[20]) : 1;
                        nudNetMask03.Value = (Convert.ToInt32(listDataToRead03[21]) >= 0 && Convert.ToInt32(listDataToRead03[21]) <= 255) ? Convert.ToInt32(listDataToRead03[21]) : 1;
                        nudNetMask04.Value = (Convert.ToInt32(listDataToRead03[22]) >= 0 && Convert.ToInt32(listDataToRead03[22]) <= 255) ? Convert.ToInt32(listDataToRead03[22]) : 1;

                        nudDefaultGateway01.Value = (Convert.ToInt32(listDataToRead03[23]) >= 0 && Convert.ToInt32(listDataToRead03[23]) <= 255) ? Convert.ToInt32(listDataToRead03[23]) : 1;
                        nudDefaultGateway02.Value = (Convert.ToInt32(listDataToRead03[24]) >= 0 && Convert.ToInt32(listDataToRead03[24]) <= 255) ? Convert.ToInt32(listDataToRead03[24]) : 1;
                        nudDefaultGateway03.Value = (Convert.ToInt32(listDataToRead03[25]) >= 0 && Convert.ToInt32(listDataToRead03[25]) <= 255) ? Convert.ToInt32(listDataToRead03[25]) : 1;
                        nudDefaultGateway04.Value = (Convert.ToInt32(listDataToRead03[26]) >= 0 && Convert.ToInt32(listDataToRead03[26]) <= 255) ? Convert.ToInt32(listDataToRead03[26]) : 1;
                        // Both click handlers are invoked with null event arguments so they react
                        // to the radio states just loaded.
                        rdbSE_SRL_Serial_MouseClick(sender, null);
                        rdbSE_SRL_Ethernet_MouseClick(sender, null);
                    }
                }
                // The success popup is skipped when the sender's ToString text is "File".
                if (sender.ToString() != "File")
                {
                    spSuccess.Play();
                    sMsg = mTR("TransmissaoSucessoRecebida");
                    MessageBox.Show("     " + sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                string sMsgFail = mTR("NenhumSucesso");
                MessageBox.Show("     " + sMsgFail, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // The port is closed here whether or not the packages were complete.
            if (mySerialPort.IsOpen)
                mySerialPort.Close();

            Cursor.Current = Cursors.Default;
        }
        #endregion RX_GLOBAL_METHODS

        #region TX_GLOBAL_METHODS
        /// <summary>
        /// Sends the form's configuration as three packages after password confirmation. Each
        /// package is built by ColherDados_RTU into dtValues, logged to RTUTxView.txt and sent by
        /// makesAssemblyGlobalProtocol in write mode. The reply is then checked, and the outcome is
        /// stored in bVerifyPack for this method and for btnRX_Click.
        /// </summary>
        private void btnTX_Click(object sender, EventArgs e)
        {
            //Passwords
            FormPassword frm = new FormPassword();
            frm.SSenha = sPasswordReminder;
            // A cancelled or failed dialog returns before the cursor, report or port are touched.
            // An accepted one plays the success sound.
            frm.IPasswordSize = 4;
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                spSuccess.Play();
            else
                return;
            
            Cursor.Current = Cursors.WaitCursor;
            TextWriter tw = null;
            try
            {
                // Number of packages sent. It must stay in step with the switch cases and the
                // three flags checked at the end.
                int iNumMemoryPackForVerify = 3;
                if (!Directory.Exists(readRegistry("Path") + "\\RTU"))
                    Directory.CreateDirectory(readRegistry("Path") + "\\RTU");

                string sPath = readRegistry("Path") + "\\RTU\\RTUTxView.txt";
                File.WriteAllText(sPath, string.Empty);
                tw = new StreamWriter(sPath, true);

                int iVerifySendCount = 1;
                // The first two received lists are cleared here.
                listDataToRead01.Clear();
                listDataToRead02.Clear();

                int id = 1;
                int iReadByteResult = 0;
                // All four flags are reset so that a previous run's success cannot be reported for
                // this one.
                bVerifyPack[0] = false;
                bVerifyPack[1] = false;
                bVerifyPack[2] = false;
                bVerifyPack[3] = false;

                for (int iControle = 0; iControle < iNumMemoryPackForVerify; iControle++)
                {
                    // Package ids 1, 11 and 12 are sent in this order, the first two with 2 bytes
                    // per line and the last with 1.
                    switch (iControle)
                    {
                        case 0:
                            id = 1;
                            iLineBytesForExtraction = 2;
                            break;
                        case 1:
                            id = 11;
                            iLineBytesForExtraction = 2;
                            break;
                        case 2:
                            id = 12;
                            iLineBytesForExtraction = 1;
                            break;
                    } //End of switch
                    
                    // listDadosBinario is cleared before ColherDados_RTU builds the package for
                    // id, and the rows logged below are read from dtValues.
                    listDadosBinario.Clear();
                    ColherDados_RTU(id);

                    tw.WriteLine(DateTime.Now.ToString() + " - Report Package #" + iVerifySendCount);
                    tw.WriteLine("ID  ValueShow  Plus1000  DecimalPlaces  TXValue    BinaryValue");
                    // One line per dtValues row, showing the shown value, the plus-1000 flag, the
                    // decimal places, the value sent and its binary form.
                    for (int i = 0; i < dtValues.Rows.Count; ++i)
                    {
                        string sTempText = string.Format("{0, 2}", dtValues.Rows[i]["ID"].ToString());
                        sTempText += " | " + string.Format("{0, 8}", dtValues.Rows[i]["ValueShow"].ToString());
                        sTempText += " | " + string.Format("{0, 7}", dtValues.Rows[i]["Plus1000"].ToString());
                        sTempText += " | " + string.Format("{0, 12}", dtValues.Rows[i]["DecimalPlaces"].ToString());
                        sTempText += " | " + string.Format("{0, 8}", dtValues.Rows[i]["TXValue"].ToString());
                        sTempText += " | " + string.Format("{0, -32}", dtValues.Rows[i]["BinaryValue"].ToString());
                        tw.WriteLine(sTempText);
                    }
                    
                    tw.WriteLine("\r\n");
                    ++iVerifySendCount;

                    // Milliseconds to wait after each send before reading the reply; it is
                    // reassigned for every package.
                    iTimeOut = 600;
                    
                    // Up to three attempts per package. An attempt ends early only when a reply
                    // passes verification.
                    for (int iControltoVerify = 0; iControltoVerify < 3; ++iControltoVerify)
                    {
                        iModoTransmissao = 0; //0 - write
                        makesAssemblyGlobalProtocol(iModoTransmissao, id, dtValues, iLineBytesForExtraction);

                        //Waiting for a response
                        Thread.Sleep(iTimeOut);
                        // Whatever arrived during the wait is read in one piece. If nothing
                        // arrived the attempt counts as failed and the package is sent again.
                        iReadByteResult = mySerialPort.BytesToRead;
                        if (iReadByteResult != 0)
                        {
                            Byte[] bufferRead = new Byte[iReadByteResult];
                            mySerialPort.Read(bufferRead, 0, iReadByteResult);
                            for (int i = 0; i < bufferRead.Length; i++)
                            {
                                // The length passed to verification is cut at the first 0x80 byte,
                                // inclusive. For example, a 10-byte read with 0x80 at index 6 is
                                // verified as 7 bytes; with no 0x80 the full length is used.
                                if (bufferRead[i] == 0x80)
                                {
                                    iReadByteResult = i + 1;
                                    break;
                                }
                            }
                            // A result of 1 marks the current package as confirmed and stops its
                            // retries; any other result leads to the next attempt.
                            int iRcvResult = cm.VerificaPacote(bufferRead, 210, iReadByteResult); //0xD2
                            if (iRcvResult == 1)
                            {
                                if (id == 1)
                                {
                                    bVerifyPack[0] = true;
                                    break;
                                }
                                if (id == 11)
                                {
                                    bVerifyPack[1] = true;
                                    break;
                                }
                                if (id == 12)
                                {
                                    bVerifyPack[2] = true;
                                    break;
                                }
                            }
                        } //End of if if (iReadByteResult != 0)
                    } //End of for (int iControltoVerify = 0; iControltoVerify < 3; ++iControltoVerify)

                    // Only a failure of the first package stops the remaining packages. A failure
                    // of id 11 still lets id 12 be sent, but the run is then reported as
                    // unsuccessful.
                    if (!bVerifyPack[0])
                    {
                        break;
                    }
                } //End of for (int iControle = 0; iControle < iNumMemoryPackForVerify; iControle++)

                // Success is reported only when all three packages were confirmed.
                if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2])
                {
                    spSuccess.Play();
                    string sMsg = mTR("TransmissaoSucesso");
                    MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    string sMsg = mTR("NenhumSucesso");
                    MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                tw.Close();
            }
            catch (Exception er)
            {
                // The full exception text is appended to the localized "corrupted" message.
                string sMsg = "     " + mTR("Corrompido") + er.ToString();
                MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // This runs on every exit, including exceptions, so the cursor is restored and the
                // report and the port released.
                Cursor.Current = Cursors.Default;
                if (tw != null)
                    tw.Close();
                if (mySerialPort.IsOpen)
                    mySerialPort.Close();
            }
        } // End of btnTX_Click
        #endregion TX_GLOBAL_METHODS
    } // End of class
} // End of namespace
