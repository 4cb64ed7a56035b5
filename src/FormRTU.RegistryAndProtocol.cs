/*
 * Keeps the program's settings under HKCU\SOFTWARE\ELECTRON, builds and parses the byte frames
 * sent over mySerialPort, and handles several form events. existRegistry fills in any missing
 * setting with a default, so readRegistry and saveRegistry can rely on the values being there.
 * readRegistry returns each value as a string, and saveRegistry turns the numeric ones back into
 * integers. makesAssemblyGlobalProtocol builds a frame in the shared byteTX buffer from binary
 * strings in column 5 of a table shaped like DoValuesTable's, putting the low slice first.
 * ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas reverses that order on received bytes.
 * makeReset sends a command through cm, checks the reply up to its 128 end byte, retries, and
 * always closes the port.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace appRTU
{
    public partial class FormRTU : Form
    {
        // Registry
        public void existRegistry()
        {
            // The same key path is repeated in readRegistry and saveRegistry, so all three must
            // change together.
            string keyName = "SOFTWARE\\ELECTRON";
            // Collects the names of values that are absent, so only those get defaults and values
            // already set are never overwritten.
            List<string> slIncompleto = new List<string>();

            // Registry exist
            RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName);

            // OpenSubKey without a second argument opens the key read-only, which is enough for
            // checking but not for writing.
            if (key != null)
            {
                if (key.GetValue("Path") == null)
                    slIncompleto.Add("Path");
                if (key.GetValue("SerialNumber") == null)
                    slIncompleto.Add("SerialNumber");
                if (key.GetValue("DriveSDCard") == null)
                    slIncompleto.Add("DriveSDCard");
                if (key.GetValue("NewRecords_LT") == null)
                    slIncompleto.Add("NewRecords_LT");
                if (key.GetValue("NewRecords_LE") == null)
                    slIncompleto.Add("NewRecords_LE");
                if (key.GetValue("MakeEEPROM") == null)
                    slIncompleto.Add("MakeEEPROM");
                if (key.GetValue("TechnicPassword") == null)
                    slIncompleto.Add("TechnicPassword");
                if (key.GetValue("LanguageNumber") == null)
                    slIncompleto.Add("LanguageNumber");
                if (key.GetValue("LanguageNumberRBM") == null)
                    slIncompleto.Add("LanguageNumberRBM");
                if (key.GetValue("LanguageNumberTIIE") == null)
                    slIncompleto.Add("LanguageNumberTIIE");
                if (key.GetValue("LanguageNumberRTU") == null)
                    slIncompleto.Add("LanguageNumberRTU");
                if (key.GetValue("TemperatureScale") == null)
                    slIncompleto.Add("TemperatureScale");
                if (key.GetValue("SettingsTools") == null)
                    slIncompleto.Add("SettingsTools");

                // The read-only key is closed and reopened with CreateSubKey, which returns a
                // writable key, before any SetValue call.
                if (slIncompleto.Count > 0)
                {
                    key.Close();
                    key = Registry.CurrentUser.CreateSubKey(keyName);

                    if (slIncompleto.IndexOf("Path") != -1)
                        key.SetValue("Path", @"C:\Electron");
                    if (slIncompleto.IndexOf("SerialNumber") != -1)
                        key.SetValue("SerialNumber", 0);
                    if (slIncompleto.IndexOf("DriveSDCard") != -1)
                        key.SetValue("DriveSDCard", @"");
                    if (slIncompleto.IndexOf("NewRecords_LT") != -1)
                        key.SetValue("NewRecords_LT", 1);
                    if (slIncompleto.IndexOf("NewRecords_LE") != -1)
                        key.SetValue("NewRecords_LE", 1);
                    if (slIncompleto.IndexOf("MakeEEPROM") != -1)
                        key.SetValue("MakeEEPROM", 0);
                    if (slIncompleto.IndexOf("TechnicPassword") != -1)
                        key.SetValue("TechnicPassword", @"000000");
                    if (slIncompleto.IndexOf("LanguageNumber") != -1)
                        key.SetValue("LanguageNumber", 1);
                    if (slIncompleto.IndexOf("LanguageNumberRBM") != -1)
                        key.SetValue("LanguageNumberRBM", 1);
                    if (slIncompleto.IndexOf("LanguageNumberTIIE") != -1)
                        key.SetValue("LanguageNumberTIIE", 1);
                    if (slIncompleto.IndexOf("LanguageNumberRTU") != -1)
                        key.SetValue("LanguageNumberRTU", 1);
                    if (slIncompleto.IndexOf("TemperatureScale") != -1)
                        key.SetValue("TemperatureScale", @"0", RegistryValueKind.String);
                    if (slIncompleto.IndexOf("SettingsTools") != -1)
                        key.SetValue("SettingsTools", 0);
                }
            }
            else
            {
                // Registry does not exist
                key = Registry.CurrentUser.CreateSubKey(keyName);

                // The key did not exist, so every value is written here with the same defaults the
                // branch above uses for missing ones.
                key.SetValue("Path", @"C:\Electron");
                key.SetValue("SerialNumber", 0);
                key.SetValue("DriveSDCard", @"");
                key.SetValue("NewRecords_LT", 1);
                key.SetValue("NewRecords_LE", 1);
                key.SetValue("MakeEEPROM", 0);
                key.SetValue("TechnicPassword", @"000000");
                key.SetValue("LanguageNumber", 1);
                key.SetValue("LanguageNumberRBM", 1);
                key.SetValue("LanguageNumberTIIE", 1);
                key.SetValue("LanguageNumberRTU", 1);
                key.SetValue("TemperatureScale", @"0");
                key.SetValue("SettingsTools", 0);
            }

            // Closes whichever key is current: the read-only one when nothing was missing,
            // otherwise the writable one.
            key.Close();
        }
        /// <summary>
        /// Returns the named setting as text, or an empty string when the key is absent or the name
        /// is not one of the listed settings.
        /// </summary>
        public string readRegistry(string sRegistry)
        {
            string sReturn = "";
            string keyName = "SOFTWARE\\ELECTRON";

            RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName);

            if (key != null)
            {
                // String settings are cast directly, so a missing Path, DriveSDCard or
                // TechnicPassword value gives null rather than an empty string.
                if (sRegistry == "Path")
                    sReturn = (string)key.GetValue(sRegistry);
                // Convert.ToInt32 turns a missing value (null) into 0, so a missing numeric
                // setting reads as "0"; a stored value of 3 comes back as "3".
                if (sRegistry == "SerialNumber")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));
                if (sRegistry == "DriveSDCard")
                    sReturn = (string)key.GetValue(sRegistry);
                if (sRegistry == "NewRecords_LT")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));
                if (sRegistry == "NewRecords_LE")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));
                if (sRegistry == "MakeEEPROM")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));
                if (sRegistry == "TechnicPassword")
                    sReturn = (string)key.GetValue(sRegistry);
                if (sRegistry == "LanguageNumber")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));
                if (sRegistry == "LanguageNumberRBM")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));
                if (sRegistry == "LanguageNumberTIIE")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));
                if (sRegistry == "LanguageNumberRTU")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));
                if (sRegistry == "TemperatureScale")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));
                if (sRegistry == "SettingsTools")
                    sReturn = Convert.ToString(Convert.ToInt32(key.GetValue(sRegistry)));

                key.Close();
            }

            return sReturn;
        }
        /// <summary>
        /// Writes one named setting; an unknown name writes nothing, and a missing key writes
        /// nothing either.
        /// </summary>
        public void saveRegistry(string sRegistry, string sValue)
        {
            string keyName = "SOFTWARE\\ELECTRON";

            // The true argument opens the key writable; existRegistry is expected to have created
            // it first.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true))
            {
                if (key != null)
                {
                    if (sRegistry == "DriveSDCard")
                        key.SetValue("DriveSDCard", sValue);
                    if (sRegistry == "Path")
                        key.SetValue("Path", sValue);
                    // Numeric settings go through Convert.ToInt32, so a non-numeric sValue throws
                    // FormatException before anything is written.
                    if (sRegistry == "SerialNumber")
                        key.SetValue("SerialNumber", Convert.ToInt32(sValue));
                    if (sRegistry == "NewRecords_LT")
                        key.SetValue("NewRecords_LT", Convert.ToInt32(sValue));
                    if (sRegistry == "NewRecords_LE")
                        key.SetValue("NewRecords_LE", Convert.ToInt32(sValue));
                    if (sRegistry == "MakeEEPROM")
                        key.SetValue("MakeEEPROM", Convert.ToInt32(sValue));
                    if (sRegistry == "TechnicPassword")
                        key.SetValue("TechnicPassword", sValue);
                    if (sRegistry == "LanguageNumber")
                        key.SetValue("LanguageNumber", Convert.ToInt32(sValue));
                    if (sRegistry == "LanguageNumberRBM")
                        key.SetValue("LanguageNumberRBM", Convert.ToInt32(sValue));
                    if (sRegistry == "LanguageNumberTIIE")
                        key.SetValue("LanguageNumberTIIE", Convert.ToInt32(sValue));
                    if (sRegistry == "LanguageNumberRTU")
                        key.SetValue("LanguageNumberRTU", Convert.ToInt32(sValue));
                    if (sRegistry == "TemperatureScale")
                        key.SetValue("TemperatureScale", Convert.ToInt32(sValue));
                    if (sRegistry == "SettingsTools")
                        key.SetValue("SettingsTools", Convert.ToInt32(sValue));

                    key.Close();
                }
            }
        }

        /// <summary>
        /// Builds a frame in byteTX from the rows of dt and sends it over the serial port;
        /// iTransmission selects byte-by-byte (0) or block (1) sending, and
        /// iLineNumbersForExtraction (1 to 4) sets how many bytes each row contributes.
        /// </summary>
        public void makesAssemblyGlobalProtocol(int iTransmission, int iCommand, DataTable dt, int iLineNumbersForExtraction)
        {
            // Holds 8-character binary strings, one per byte to send, in transmission order.
            List<String> slFrameStreaming = new List<String>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (iLineNumbersForExtraction == 1)
                {
                    // Column 5 is BinaryValue in DoValuesTable's layout; each row's string must be
                    // at least 8 times iLineNumbersForExtraction characters long, or Substring
                    // throws ArgumentOutOfRangeException.
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(0, 8));
                }
                if (iLineNumbersForExtraction == 2)
                {
                    // The last 8 characters go first, so the low byte of a binary number leads:
                    // "0000000100000010" (258) gives "00000010" (2) and then "00000001" (1).
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(8, 8));
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(0, 8));
                }
                if (iLineNumbersForExtraction == 3)
                {
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(16, 8));
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(8, 8));
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(0, 8));
                }
                if (iLineNumbersForExtraction == 4)
                {
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(24, 8));
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(16, 8));
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(8, 8));
                    slFrameStreaming.Add(dt.Rows[i][5].ToString().Substring(0, 8));
                }
            }

            // Clear
            Array.Clear(byteTX, 0, 250);

            // Monta Pacote
            byteTX[0] = 200;
            // byteTX[2] holds the count of data bytes, which the receiving side reads to find the
            // payload length, just as ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas reads
            // buffer[2].
            byteTX[1] = iCommand;
            byteTX[2] = slFrameStreaming.Count;
            int k = 3;
            for (int i = 0; i < slFrameStreaming.Count; i++)
            {
                // Each 8-character binary string is parsed in base 2, so its value is 0 to 255 and
                // fits Convert.ToByte.
                byteTX[i + k] = Convert.ToByte(Convert.ToInt32(slFrameStreaming[i], 2));
            }
            // With 3 rows at 2 bytes each, the count is 6, data fills indices 3 to 8, s is 9, the
            // CRC goes at 9 and the end byte 128 at 10.
            int s = slFrameStreaming.Count + 3;
            // cm.CalcCRC is given the buffer and the number of bytes before the CRC position, so
            // the CRC covers the header and the data only.
            byteTX[s] = Convert.ToByte(cm.CalcCRC(byteTX, s));
            byteTX[++s] = 128;

            // Frame length is the data count plus 5: three header bytes, the CRC and the end byte;
            // 6 data bytes make an 11-byte frame.
            if (iTransmission == 0)
            {
                // Pacote
                int tam = slFrameStreaming.Count + 5;

                // Dados
                if (mySerialPort.IsOpen == false)
                    mySerialPort.Open();

                // Sends one byte per Write call, reusing the first element of the bNumber field.
                for (int y = 0; y < tam; y++)
                {
                    bNumber[0] = Convert.ToByte(byteTX[y]);
                    mySerialPort.Write(bNumber, 0, 1);
                }
            }

            // Block mode replaces the bNumber field with an array one element longer than the
            // frame, which later byte-by-byte sends still reuse through bNumber[0].
            if (iTransmission == 1)
            {
                // Pacote
                bNumber = new byte[slFrameStreaming.Count + 5 + 1];

                // Dados
                if (mySerialPort.IsOpen == false)
                    mySerialPort.Open();

                for (int y = 0; y < bNumber.Length; y++)
                {
                    bNumber[y] = Convert.ToByte(byteTX[y]);
                }

                // Length minus one leaves out the extra trailing element, so exactly the data
                // count plus 5 bytes are written, the same as mode 0.
                mySerialPort.Write(bNumber, 0, bNumber.Length - 1);
            }
        }

        // Colar Comando
        private void btnCC_Click(object sender, EventArgs e)
        {
            // The dialog gets the open serial port, the equipment value and the firmware version
            // before it is shown.
            FormDataHora fDataHora = new FormDataHora();
            fDataHora.SP = mySerialPort;
            fDataHora.IEquipamento = iEquipamento;
            fDataHora.SVersao = sFirmwareVersion;

            fDataHora.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            fDataHora.Dispose();
        }

        // Moddifies Data 
        public List<String> ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(Byte[] buffer, int iNLines)
        {
            // Turns the payload of a received frame into decimal strings, joining iNLines bytes
            // per value with the first byte as the lowest.
            List<String> slFrameStreaming = new List<String>();
            List<int> inumber = new List<int>();

            // buffer[2] is the payload length and the payload starts at index 3, the same layout
            // makesAssemblyGlobalProtocol builds.
            int k = 3;
            for (; k < buffer[2] + 3; k++)
                inumber.Add(buffer[k]);

            if (iNLines == 1)
            {
                for (int i = 0; i < inumber.Count; i++)
                {
                    // A single byte padded to 8 binary digits and parsed back keeps its value, so
                    // with one line each result is just the byte in decimal.
                    String strbinary = Convert.ToString(inumber[i], 2).PadLeft(8, '0');
                    slFrameStreaming.Add(Convert.ToInt32(strbinary, 2).ToString());
                }
            }

            if (iNLines == 2)
            {
                for (int i = 0; i < inumber.Count; i += 2)
                {
                    // The second byte becomes the high part: bytes 2 then 1 give
                    // "0000000100000010", which is 258; the payload count must be a multiple of 2,
                    // or inumber[i + 1] throws ArgumentOutOfRangeException.
                    String strbinary = Convert.ToString(inumber[i + 1], 2).PadLeft(8, '0') + Convert.ToString(inumber[i], 2).PadLeft(8, '0');
                    slFrameStreaming.Add(Convert.ToInt32(strbinary, 2).ToString());
                }
            }

            if (iNLines == 3)
            {
                for (int i = 0; i < inumber.Count; i += 3)
                {
                    String strbinary = Convert.ToString(inumber[i + 2], 2).PadLeft(8, '0') + Convert.ToString(inumber[i + 1], 2).PadLeft(8, '0') + Convert.ToString(inumber[i], 2).PadLeft(8, '0');
                    slFrameStreaming.Add(Convert.ToInt32(strbinary, 2).ToString());
                }
            }

            if (iNLines == 4)
            {
                for (int i = 0; i < inumber.Count; i += 4)
                {
                    // A 32-character string whose first digit is 1 parses in base 2 as a negative
                    // Int32, so four bytes with the last one at 128 or above give a negative
                    // result.
                    String strbinary = Convert.ToString(inumber[i + 3], 2).PadLeft(8, '0') + Convert.ToString(inumber[i + 2], 2).PadLeft(8, '0') + Convert.ToString(inumber[i + 1], 2).PadLeft(8, '0') + Convert.ToString(inumber[i], 2).PadLeft(8, '0');
                    slFrameStreaming.Add(Convert.ToInt32(strbinary, 2).ToString());
                }
            }

            return slFrameStreaming;
        }

        private void pnlSetupRS485_MouseHover(object sender, EventArgs e)
        {
            // Fix "deselected checked rdb" bug
            pbxTotalScreenDVR.Focus();
        }

        private void tsbStatusResetOperations_Click(object sender, EventArgs e)
        {
            // 106 and 108 are the two command codes that makeReset accepts.
            makeReset(106);
        }

        private void tsbStatusResetDigitalInput_Click(object sender, EventArgs e)
        {
            makeReset(108);
        }

        private void pbxOED_Click(object sender, EventArgs e)
        {

        }

        // Events 
        private void nudFLEC_MinS1_MouseClick(object sender, MouseEventArgs e)
        {
            // MouseClick and MouseDown both select the whole text, so it stays selected whichever
            // event reaches the control last.
            makeSelectionAllNud(sender);
        }
        private void nudFLEC_MinS1_MouseDown(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        // Events SE
        private void rdbSE_ETH_Serial_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void rdbSE_SRL_Serial_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void pbxTotalScreenDVR_MouseClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// The SE screen has a pair of radio buttons in each of gpbSRL and gpbETH; choosing
        /// Ethernet in either pair checks Ethernet in the other pair, enables gpbETH and disables
        /// gpbSRL.
        /// </summary>
        private void rdbSE_SRL_Ethernet_MouseClick(object sender, MouseEventArgs e)
        {
            if (rdbSE_SRL_Ethernet.Checked)
            {
                rdbSE_ETH_Ethernet.Checked = true;
                gpbSRL.Enabled = false;
                gpbETH.Enabled = true;
            }
        }
        private void rdbSE_SRL_Serial_MouseClick(object sender, MouseEventArgs e)
        {
            if (rdbSE_SRL_Serial.Checked)
            {
                rdbSE_ETH_Serial.Checked = true;
                gpbSRL.Enabled = true;
                gpbETH.Enabled = false;

            }
        }
        /// <summary>
        /// Syncs the other pair and then reuses the SRL handler, so the group enabling lives in
        /// just two methods.
        /// </summary>
        private void rdbSE_ETH_Serial_MouseClick(object sender, MouseEventArgs e)
        {
            if (rdbSE_ETH_Serial.Checked)
            {
                rdbSE_SRL_Serial.Checked = true;
                rdbSE_SRL_Serial_MouseClick(sender, e);
            }
        }
        private void rdbSE_ETH_Ethernet_MouseClick(object sender, MouseEventArgs e)
        {
            if (rdbSE_ETH_Ethernet.Checked)
            {
                rdbSE_SRL_Ethernet.Checked = true;
                rdbSE_SRL_Ethernet_MouseClick(sender, e);
            }
        }
        private void gpbSRL_Enter(object sender, EventArgs e)
        {

        }

        // Build table
        public DataTable DoValuesTable()
        {
            // Column order is part of the contract: makesAssemblyGlobalProtocol reads index 5,
            // which is BinaryValue.
            DataTable dtSubclasse = new DataTable();
            dtSubclasse.Columns.Add("ID", typeof(int));
            dtSubclasse.Columns.Add("ValueShow", typeof(string));
            dtSubclasse.Columns.Add("Plus1000", typeof(int));
            dtSubclasse.Columns.Add("DecimalPlaces", typeof(int));
            dtSubclasse.Columns.Add("TXValue", typeof(string));
            dtSubclasse.Columns.Add("BinaryValue", typeof(string));

            dtSubclasse.TableName = "valuesTable";

            return dtSubclasse;
        }

        // ClickOnce
        public string PublishVersion
        {
            get
            {
                // Bitness is only shown in the text returned when the program was not deployed
                // over the network.
                string is64bit = Environment.Is64BitOperatingSystem.ToString() == "True" ? "64bit" : "32bit";
                int b64 = 0;
                int b32 = 0;
                IEnumerable<String> system32bits = Directory.GetDirectories(Environment.GetEnvironmentVariable("SystemRoot")).Where(s => s.Equals(@"C:\Windows\SysWOW64"));
                IEnumerable<String> system64bits = Directory.GetDirectories(Environment.GetEnvironmentVariable("SystemRoot")).Where(s => s.Equals(@"C:\Windows\System32"));
                b64 = system64bits.Count();
                b32 = system32bits.Count();

                // Under a network (ClickOnce) deployment the four-part deployment version is
                // returned; otherwise the translated "NaoPublicado" text is returned with the
                // bitness in brackets.
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    Version ver = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
                    return string.Format("{0}.{1}.{2}.{3}", ver.Major, ver.Minor, ver.Build, ver.Revision);
                }
                else
                    return mTR("NaoPublicado") + " [ " + is64bit + " ]";
            }
        }

        // Chama todas as classes de translate juntas
        private void makeUpdateTranslations()
        {
            // The selected index is saved before items are replaced and restored afterwards, so
            // the user's choice survives a language change.
            int iIndiceAtual = 0;

            iIndiceAtual = cmbVCS.SelectedIndex;
            // Only item 0 of cmbVCS is translated text, so just that item is swapped; an empty
            // cmbVCS would make RemoveAt(0) throw.
            cmbVCS.Items.RemoveAt(0);
            cmbVCS.Items.Insert(0, mTR("Automatico"));
            cmbVCS.SelectedIndex = iIndiceAtual;

            iIndiceAtual = cmbParidade.SelectedIndex;
            // All three parity items are translated, so the list is rebuilt; the restored index
            // must stay below 3.
            cmbParidade.Items.Clear();
            cmbParidade.Items.Add(mTR("Nenhuma"));
            cmbParidade.Items.Add(mTR("Par"));
            cmbParidade.Items.Add(mTR("Impar"));
            cmbParidade.SelectedIndex = iIndiceAtual;
        }

        // Chama os ToolTips
        private void SeveralTranslations()
        {
            myToolTip.SetToolTip(this.pnlFlagBrazil, mTR("LanguageToolTipBrazil"));
            myToolTip.SetToolTip(this.pnlFlagSpain, mTR("LanguageToolTipSpain"));
            myToolTip.SetToolTip(this.pnlFlagUSA, mTR("LanguageToolTipUSA"));

            // Reading PublishVersion here scans the Windows directory's subfolders each time the
            // text is refreshed.
            tsslblVersion.Text = mTR("VersaoSoftware") + PublishVersion;
        }

        // Reset functions
        private void makeReset(int iEscolha)
        {
            // Primeiro, faz a tentativa normal
            // Faz-se três tentativas
            iTimeOut = 100;
            // Up to three attempts; a successful reply or a failed detection by
            // cm.DetectaIDProdutoComRetorno ends the loop early.
            for (int i = 0; i < 3; i++)
            {
                // Any other iEscolha leaves iComando at its previous value, so callers pass only
                // 106 or 108.
                if (iEscolha == 106)
                    iComando = 106; // LT
                if (iEscolha == 108)
                    iComando = 108; // LE

                // 255 is passed as the product ID for every reset attempt.
                int iIDProduto = 255;

                // Rotina da verificação de detecção do equipamento...
                if (cm.DetectaIDProdutoComRetorno(mySerialPort, iTimeOut, iComando, iIDProduto) == 1)
                {
                    // Aguarda 100ms...
                    System.Threading.Thread.Sleep(100);

                    // The reply is read in one pass after the 100 ms wait, so bytes that arrive
                    // later are not part of this attempt.
                    int iBytesRecebidos = mySerialPort.BytesToRead;

                    // If nothing arrived, the attempt ends with no message and the loop tries
                    // again.
                    if (iBytesRecebidos != 0)
                    {
                        // Vetor para receber os dados do microcontrolador...
                        Byte[] bDados = new Byte[iBytesRecebidos];

                        // Lê os dados recebidos...
                        mySerialPort.Read(bDados, 0, iBytesRecebidos);

                        // Checa o comprimento do pacote recebido. Este comprimento
                        // corresponde aos dados recebidos até encontrar o byte de
                        // ETX que informa o final do pacote...
                        for (int d = 0; d < bDados.Length; d++)
                        {
                            // Shortens the length to end at the first 128 byte, inclusive: with 7
                            // bytes and 128 at index 4 the length becomes 5 and the last two bytes
                            // are ignored.
                            if (bDados[d] == 128)
                            {
                                iBytesRecebidos = d + 1;
                                break;
                            }
                        }

                        // Variável auxiliar para detecção do pacote válido...
                        int iPacoteValido = cm.VerificaPacote(bDados, 210, iBytesRecebidos);

                        // A valid reply plays the success sound, shows the message, calls
                        // tsbStatusRun_Click and stops retrying.
                        if (iPacoteValido == 1)
                        {
                            if (iComando == 106 || iComando == 108)
                            {
                                spSuccess.Play();
                                String sMensagemTxOkSuccess = mTR("TransmissaoSucesso");
                                MessageBox.Show(sMensagemTxOkSuccess, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                tsbStatusRun_Click(null, null);
                                break;
                            }
                        }
                        else if (iPacoteValido != 1 && iBytesRecebidos != 0)
                        {
                            // An invalid reply shows a warning on every failed attempt, so the
                            // user may see up to three warnings.
                            String sMensagemSuccessError = mTR("NenhumSucesso");
                            MessageBox.Show("     " + sMensagemSuccessError, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                    break;
            }

            // The port is closed whatever the outcome, so later sends open it again when needed.
            if (mySerialPort.IsOpen)
                mySerialPort.Close();
        }

        // Fix some nud behavior
        private void makeSelectionAllNud(object sender)
        {
            // The sender must be a NumericUpDown; any other sender makes the as cast give null and
            // Select throw NullReferenceException.
            NumericUpDown nud = sender as NumericUpDown;
            // Selecting from 0 with length 10 covers the whole text of any value of up to 10
            // characters, so typing replaces it.
            nud.Select(0, 10);
        }

        private void nudERS_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
