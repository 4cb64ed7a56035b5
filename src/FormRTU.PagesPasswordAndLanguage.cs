/*
 * Builds the frames this form sends to an RTU over the serial port and handles the page buttons,
 * the password change, the language switch and the status query. ColherDados_RTU fills the shared
 * dtValues table with one row per setting, read from the page controls, in a fixed order that
 * depends on the requested part. btnPassword_Click and tsbStatusRun_Click share the pattern of
 * sending a command, waiting iTimeOut or a fixed 100 ms, reading what arrived, cutting it at the
 * first 128 byte and passing it to cm.VerificaPacote. The three language handlers fade the form
 * out, change the culture, refresh the texts and save the choice with saveRegistry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace appRTU
{
    public partial class FormRTU : Form
    {
        // Colher Dados para enviar para o equipamento: PART 1...
        private void ColherDados_RTU(int iPart)
        {
            // On first use dtValues takes the columns of DoValuesTable() through Clone, which
            // copies the schema but no rows. On later calls only the rows are removed. Each call
            // therefore starts with an empty table that has the same columns.
            if (dtValues.Columns.Count == 0)
                dtValues = DoValuesTable().Clone();
            else if (dtValues.Rows.Count > 0)
                dtValues.Rows.Clear();

            // Byte 3 [W]
            if (iPart == 1)
            {
                // Rows are appended in call order and carry no key, so adding, removing or moving
                // a line shifts every later row. Part 1 produces 16 rows: 8 scales and then 8
                // minimums, all with a width of 2. Any iPart other than 1, 11 or 12 leaves the
                // table empty.
                iLineBytesForExtraction = 2;

                // scale1
                iPlus = 1000;
                // The eight scale rows are the only ones in this method built with iPlus 1000. The
                // value and its DecimalPlaces come straight from the NumericUpDown control.
                dtValues.Rows.Add(makeLogRecordToTX(nudOF7_S1.Value, nudOF7_S1.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // scale2 - 0014
                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudOF7_S2.Value, nudOF7_S2.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // scale3 - 0014
                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudOF7_S3.Value, nudOF7_S3.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // scale4 - 0014
                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudOF7_S4.Value, nudOF7_S4.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // scale5
                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudOF7_S5.Value, nudOF7_S5.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // scale6
                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudOF7_S6.Value, nudOF7_S6.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // scale7
                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudOF7_S7.Value, nudOF7_S7.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // scale8
                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudOF7_S8.Value, nudOF7_S8.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                // The minimum rows use iPlus 0. iPlus is a shared field, so this reset must come
                // before them.
                iPlus = 0;


                // Byte 4  0018
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MinS1.Value, nudFLEC_MinS1.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                
                // Byte 4  0020
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MinS2.Value, nudFLEC_MinS2.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                
                // Byte 4  0022
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MinS3.Value, nudFLEC_MinS3.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 4  0024
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MinS4.Value, nudFLEC_MinS4.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 4 0026
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MinS5.Value, nudFLEC_MinS5.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 4 0028
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MinS6.Value, nudFLEC_MinS6.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 4 0030
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MinS7.Value, nudFLEC_MinS7.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 4 0032
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MinS8.Value, nudFLEC_MinS8.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
            } // fim do PAGE 01

            // PART 11 -  Dados de config Secundario: [W]
            if (iPart == 11)
            {
                // iPlus and the width are set here instead of relying on what part 1 left behind,
                // because both are fields shared with the rest of the form. Part 11 yields 8
                // maximum rows, or 9 when sSoftwareVersion is exactly "1.10".
                iPlus = 0;
                iLineBytesForExtraction = 2;

                // Byte 5 0036
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MaxS1.Value, nudFLEC_MaxS1.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 5 0038
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MaxS2.Value, nudFLEC_MaxS2.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 5 0040
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MaxS3.Value, nudFLEC_MaxS3.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 5 0042
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MaxS4.Value, nudFLEC_MaxS4.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 5 0044
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MaxS5.Value, nudFLEC_MaxS5.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 5 0046
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MaxS6.Value, nudFLEC_MaxS6.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Byte 5 0048
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MaxS7.Value, nudFLEC_MaxS7.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                
                // Byte 5 0050
                dtValues.Rows.Add(makeLogRecordToTX(nudFLEC_MaxS8.Value, nudFLEC_MaxS8.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Se eu estiver vendo na OFFLINE, então não tem VERSAO FIRMWARE...
                if (sSoftwareVersion == "1.10")
                {
                    // Byte 5 0050
                    dtValues.Rows.Add(makeLogRecordToTX(nudCommunicationPort.Value, nudCommunicationPort.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                }
            }

            // PART 12 -  Dados de config Secundario: [W]
            if (iPart == 12)
            {
                iPlus = 0;
                // From here on every row uses a width of 1. Part 12 yields 14 rows, or 27 when
                // sSoftwareVersion is "1.10" (one mode row plus 12 address rows).
                iLineBytesForExtraction = 1;

                // ERS - 0; 1
                dtValues.Rows.Add(makeLogRecordToTX(nudERS.Value, nudERS.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Tipo de Protocolo de Comunicacao: Bits 000 000 00  --- DNP3 (0), MODBUS RTU (1)
                ResetVariavel();
                // Only b00 is changed here. If neither radio button is checked, b00 keeps the
                // value ResetVariavel left in it.
                if (rdbDNP.Checked) b00 = "0";
                if (rdbMDB.Checked) b00 = "1";
                // The string is assembled from b07 down to b00, so b07 is the most significant bit
                // once it is parsed as binary.
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                // Convert.ToInt16 with base 2 parses the eight-character bit string. For example,
                // "00000001" (Modbus) gives 1 and "00000000" (DNP3) gives 0. The parse throws if
                // any bN is not "0" or "1".
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Velocidade de Transmissão da Comunicação
                iPlus = 0;
                iDecimalPlaces = 0;
                // This row stores the combo position, not the text shown. SelectedIndex is -1 when
                // nothing is selected, and that -1 is passed on unchanged.
                dtValues.Rows.Add(makeLogRecordToTX(cmbVCS.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Paridade
                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbParidade.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Primeira Carga Gravada de Fabrica  --- Byte 2 -> Bits 0000 000 0
                ResetVariavel();
                // This is the same single-bit pattern as the protocol byte: only b00 depends on
                // the radio buttons.
                if (rdbPCG_1.Checked) b00 = "1";
                if (rdbPCG_0.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Habilita a Ethernet  --- Byte 3 -->  qualBit = S8  -->  Bits 00000000
                ResetVariavel();
                // Each of the eight radio buttons sets one bit, S1 to b00 through S8 to b07.
                // Unlike the single-bit bytes, every bit is written explicitly on both branches.
                if (rdbHEC_S1.Checked) b00 = "1"; else b00 = "0";
                if (rdbHEC_S2.Checked) b01 = "1"; else b01 = "0";
                if (rdbHEC_S3.Checked) b02 = "1"; else b02 = "0";
                if (rdbHEC_S4.Checked) b03 = "1"; else b03 = "0";
                if (rdbHEC_S5.Checked) b04 = "1"; else b04 = "0";
                if (rdbHEC_S6.Checked) b05 = "1"; else b05 = "0";
                if (rdbHEC_S7.Checked) b06 = "1"; else b06 = "0";
                if (rdbHEC_S8.Checked) b07 = "1"; else b07 = "0";
                // For example, if only S1 and S3 are checked, the string is "00000101" and the row
                // value is 5. If only S8 is checked, the string is "10000000" and the value is
                // 128.
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Condição para cálculo
                iPlus = 0;
                iDecimalPlaces = 0;
                // One row per input, S1 to S8 in order, each holding the combo's SelectedIndex.
                dtValues.Rows.Add(makeLogRecordToTX(cmbTEC_S1.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                dtValues.Rows.Add(makeLogRecordToTX(cmbTEC_S2.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                dtValues.Rows.Add(makeLogRecordToTX(cmbTEC_S3.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                dtValues.Rows.Add(makeLogRecordToTX(cmbTEC_S4.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                dtValues.Rows.Add(makeLogRecordToTX(cmbTEC_S5.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                dtValues.Rows.Add(makeLogRecordToTX(cmbTEC_S6.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                dtValues.Rows.Add(makeLogRecordToTX(cmbTEC_S7.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                dtValues.Rows.Add(makeLogRecordToTX(cmbTEC_S8.SelectedIndex, iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                // Se eu estiver vendo na OFFLINE, então não tem VERSAO FIRMWARE...
                if (sSoftwareVersion == "1.10")
                {
                    // Ethernet - Serial  --- Byte 11 -> Bits 00000000  --- 1 = Ethernet,  0 = Serial
                    ResetVariavel();
                    // The mode bit follows the single-bit pattern: 1 when Ethernet is checked and
                    // 0 when Serial is checked.
                    if (rdbSE_SRL_Ethernet.Checked) b00 = "1";
                    if (rdbSE_SRL_Serial.Checked) b00 = "0";
                    sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                    iPlus = 0;
                    iDecimalPlaces = 0;
                    dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                    // IP Address
                    dtValues.Rows.Add(makeLogRecordToTX(nudIPAddress01.Value, nudIPAddress01.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                    // Each address is sent as four one-byte rows, one per octet control, in the
                    // order 01 to 04. IP, mask and gateway give 12 rows in all.
                    dtValues.Rows.Add(makeLogRecordToTX(nudIPAddress02.Value, nudIPAddress02.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                    dtValues.Rows.Add(makeLogRecordToTX(nudIPAddress03.Value, nudIPAddress03.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                    dtValues.Rows.Add(makeLogRecordToTX(nudIPAddress04.Value, nudIPAddress04.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                    // Net Mask
                    dtValues.Rows.Add(makeLogRecordToTX(nudNetMask01.Value, nudNetMask01.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                    dtValues.Rows.Add(makeLogRecordToTX(nudNetMask02.Value, nudNetMask02.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                    dtValues.Rows.Add(makeLogRecordToTX(nudNetMask03.Value, nudNetMask03.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                    dtValues.Rows.Add(makeLogRecordToTX(nudNetMask04.Value, nudNetMask04.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));

                    // Default Gateway
                    dtValues.Rows.Add(makeLogRecordToTX(nudDefaultGateway01.Value, nudDefaultGateway01.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                    dtValues.Rows.Add(makeLogRecordToTX(nudDefaultGateway02.Value, nudDefaultGateway02.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                    dtValues.Rows.Add(makeLogRecordToTX(nudDefaultGateway03.Value, nudDefaultGateway03.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                    dtValues.Rows.Add(makeLogRecordToTX(nudDefaultGateway04.Value, nudDefaultGateway04.DecimalPlaces, iPlus, iLineBytesForExtraction, dtValues));
                }
            }
        }

        /// <summary>
        /// Page switch. Nothing happens when iWhatButton already equals this page's number (1).
        /// Otherwise the page's panel is raised above the others and the button is restyled.
        /// </summary>
        private void btnPage01_MouseDown(object sender, MouseEventArgs e)
        {
            if (iWhatButton != 1)
            {
                pnlSetupDigitalIn.BringToFront();
                // Clearing the image and setting a fixed 181x40 size and a light grey background
                // gives the chosen button its pressed look.
                btnPage01.Image = null;
                btnPage01.Size = new Size(181, 40);
                btnPage01.BackColor = Color.FromArgb(240, 240, 240);
                // doResetColor runs before GetControlByName, so the framing that GetControlByName
                // applies comes after the reset.
                doResetColor();
                // Called for what it does: it frames the button and sets iWhatButton.
                GetControlByName("btnPage01");
            }
        }
        /// <summary>
        /// Hovering makes the same GetControlByName call that ends a page switch.
        /// </summary>
        private void btnPage01_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage01");
        }
        /// <summary>
        /// Leaving the button hands the visual state back to doDisableSelection.
        /// </summary>
        private void btnPage01_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// This follows the pattern of page 1, with number 2 and the datalog panel.
        /// </summary>
        private void btnPage02_MouseDown(object sender, MouseEventArgs e)
        {
            if (iWhatButton != 2)
            {
                pnlSetupDatalog.BringToFront();
                btnPage02.Image = null;
                btnPage02.Size = new Size(181, 40);
                btnPage02.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage02");
            }
        }
        private void btnPage02_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage02");
        }
        private void btnPage02_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// This follows the pattern of page 1, with number 3 and the RS485 panel.
        /// </summary>
        private void btnPage03_MouseDown(object sender, MouseEventArgs e)
        {
            if (iWhatButton != 3)
            {
                pnlSetupRS485.BringToFront();
                btnPage03.Image = null;
                btnPage03.Size = new Size(181, 40);
                btnPage03.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage03");
            }
        }
        private void btnPage03_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage03");
        }
        private void btnPage03_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// This follows the pattern of page 1, with number 4 and the status panel.
        /// </summary>
        private void btnPage04_MouseDown(object sender, MouseEventArgs e)
        {
            if (iWhatButton != 4)
            {
                pnlStatus.BringToFront();
                btnPage04.Image = null;
                btnPage04.Size = new Size(181, 40);
                btnPage04.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage04");
            }
        }

        private void btnPage04_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage04");
        }

        private void btnPage04_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// This follows the pattern of page 1, with number 5 and the Ethernet panel.
        /// </summary>
        private void btnPage05_MouseDown(object sender, MouseEventArgs e)
        {
            if (iWhatButton != 5)
            {
                pnlSetupEthernet.BringToFront();
                btnPage05.Image = null;
                btnPage05.Size = new Size(181, 40);
                btnPage05.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage05");
            }
        }
        private void btnPage05_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage05");
        }
        private void btnPage05_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }

        /// <summary>
        /// Opens the password dialog. If it returns OK, the handler sends command 107 with the new
        /// password split into two bytes. It makes up to three attempts and shows the password the
        /// device returns.
        /// </summary>
        private void btnPassword_Click(object sender, EventArgs e)
        {
            FormPasswordChange fPasswordChange = new FormPasswordChange();
            // The dialog receives the password last confirmed by the device, which is stored in
            // sPasswordReminder.
            fPasswordChange.SPassword = sPasswordReminder;

            fPasswordChange.ShowDialog();
            fPasswordChange.Dispose();
            if (fPasswordChange.DialogResult == DialogResult.OK)
            {
                // Configuracao de Equipamento Primario
                iComando = 107;

                // The new password must parse as a 16-bit signed integer. Non-numeric text or a
                // value above 32767 makes Convert.ToInt16 throw before anything is sent.
                string sValue = fPasswordChange.SPasswordOut;
                // The value is written as 16 binary digits. The first 8 digits become i1 (the high
                // byte) and the last 8 become i2 (the low byte). For example, 1234 is
                // 0000010011010010, which gives i1 = 4 and i2 = 210, and 4*256 + 210 = 1234.
                int i1 = Convert.ToInt16(Convert.ToString(Convert.ToInt16(sValue), 2).PadLeft(16, '0').Substring(0, 8), 2);
                int i2 = Convert.ToInt16(Convert.ToString(Convert.ToInt16(sValue), 2).PadLeft(16, '0').Substring(8, 8), 2);


                // Up to three attempts; the loop leaves early only when a valid reply with three
                // items arrives. A failed open or write ends the handler at once with a message.
                for (int i = 0; i < 3; i++)
                {
                    // The buffer is cleared on every attempt, so no bytes from an earlier frame
                    // remain past the terminator.
                    Array.Clear(byteTX, 0, 250);
                    // The frame layout is: 200, the command, 3, the equipment number, the low
                    // byte, the high byte, a check value and 128.
                    byteTX[0] = 200;
                    byteTX[1] = iComando;
                    byteTX[2] = 3;
                    byteTX[3] = iEquipamento;
                    // The low byte goes out before the high byte; the reply below is rebuilt in
                    // the same order, item 2 as the high byte and item 1 as the low byte.
                    byteTX[4] = i2;
                    byteTX[5] = i1;
                    // The check value is whatever cm.CalcCRC returns for byteTX with 6.
                    // Convert.ToByte throws if that value is above 255.
                    byteTX[6] = Convert.ToByte(cm.CalcCRC(byteTX, 6));
                    // 128 ends the frame. The reply parser below also looks for 128 to find where
                    // a reply ends.
                    byteTX[7] = 128;

                    try
                    {
                        // The port is opened on demand. It is closed again only after a successful
                        // reply.
                        if (!mySerialPort.IsOpen) mySerialPort.Open();

                        // Envio dos bytes
                        for (int j = 0; j < byteTX.Length; j++)
                        {
                            // Every entry of byteTX is sent, including the zeros after the 128,
                            // one byte at a time through the shared bNumber buffer.
                            bNumber[0] = Convert.ToByte(byteTX[j]);
                            mySerialPort.Write(bNumber, 0, 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed open or write shows the exception text and leaves the handler
                        // without further attempts.
                        MessageBox.Show(mTR("Erro") + ": " + ex.Message, mTR("Atencao"), MessageBoxButtons.OK);
                        return;
                    }

                    // Forca o software a esperar por um retorno
                    Thread.Sleep(iTimeOut);
                    // The wait uses the shared iTimeOut field. tsbStatusRun_Click sets it to 100,
                    // so the wait here depends on what ran earlier. Only the bytes already
                    // received are read.
                    bytes = mySerialPort.BytesToRead;

                    if (bytes != 0)
                    {
                        byte[] buffer = new byte[bytes];
                        mySerialPort.Read(buffer, 0, bytes);

                        for (int j = 0; j < buffer.Length; j++)
                        {
                            // The length passed on is cut to the first 128 byte, including it. For
                            // example, a 12-byte read whose 128 sits at index 7 gives a length of
                            // 8. If there is no 128, the full read length is used.
                            if (buffer[j] == 128)
                            {
                                bytes = j + 1;
                                break;
                            }
                        }

                        // Only a result of 1 counts as valid. Any other result, or an empty read,
                        // simply moves on to the next attempt.
                        int iPacoteValido = cm.VerificaPacote(buffer, 210, bytes);

                        if (iPacoteValido == 1)
                        {
                            // Extrair os dados:
                            List<string> lstExtracaoDosDados = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(buffer, 1);
                            // A valid reply must also extract to exactly three items. Anything
                            // else is ignored and the loop retries.
                            if ((iComando == 107) && (lstExtracaoDosDados.Count == 3))
                            {
                                // Parte generica...
                                txtPassword.Text = (Convert.ToInt32(Convert.ToString(Convert.ToInt16(lstExtracaoDosDados[2]), 2).PadLeft(8, '0') + Convert.ToString(Convert.ToInt16(lstExtracaoDosDados[1]), 2).PadLeft(8, '0'), 2).ToString());
                                // The echoed value, not the typed one, becomes the reminder passed
                                // to the next dialog.
                                sPasswordReminder = txtPassword.Text;

                                // Only this success path closes the port. The reply buffer and
                                // list are emptied before the message is shown.
                                if (mySerialPort.IsOpen) mySerialPort.Close();
                                buffer = new byte[] { };
                                lstExtracaoDosDados.Clear();
                                spSuccess.Play();
                                string sM = mTR("TransmissaoSucesso");
                                MessageBox.Show("     " + sM, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The break stops any remaining attempts once the password has
                                // been confirmed.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each flag panel forwards to the menu handler for its language, so both routes run the
        /// same steps.
        /// </summary>
        private void pnlFlagBrazil_Click(object sender, EventArgs e)
        {
            miPortugues_Click(sender, e);
        }

        private void pnlFlagSpain_Click(object sender, EventArgs e)
        {
            miEspanhol_Click(sender, e);
        }

        private void pnlFlagUSA_Click(object sender, EventArgs e)
        {
            miIngles_Click(sender, e);
        }

        // Portugues, Espanhol, Ingles
        #region "Mude a Linguagem Agora"
            private void makeDisappear()
            {
                // Make Disappear!
                Opacity = 0.9;
                // The form's Opacity drops in ten steps from 0.9 to 0.0 with nine 100 ms pauses,
                // about 0.9 s in total. The pauses block the calling thread.
                Thread.Sleep(100);
                Opacity = 0.8;
                Thread.Sleep(100);
                Opacity = 0.7;
                Thread.Sleep(100);
                Opacity = 0.6;
                Thread.Sleep(100);
                Opacity = 0.5;
                Thread.Sleep(100);
                Opacity = 0.4;
                Thread.Sleep(100);
                Opacity = 0.3;
                Thread.Sleep(100);
                Opacity = 0.2;
                Thread.Sleep(100);
                Opacity = 0.1;
                Thread.Sleep(100);
                Opacity = 0.0;
            }
            /// <summary>
            /// Switches the interface to pt-BR. It fades the form out, changes the culture,
            /// rebuilds the texts, saves language number 1 and marks the Brazil flag and menu item
            /// as active.
            /// </summary>
            private void miPortugues_Click(object sender, EventArgs e)
            {            
                // tem que ficar nesta ordem muito estranha
                try
                {
                    // The fade runs first, so the culture and text changes happen while the form
                    // is fully transparent.
                    makeDisappear();

                    // Idioma - Portugues Brasil
                    ClassLanguages.ChangeCulture(this, "pt-BR");

                    // Aqui eu identifico +2 controles que estavam sendo lidos como se estivessem com [X] a mais dentro do controle MAIN
                    makeTheLanguage();

                    // Setting WindowState to Normal restores the form from a minimized or
                    // maximized state before it is redrawn.
                    WindowState = FormWindowState.Normal;
                    Refresh();

                    // The saved numbers are 1 for Portuguese, 2 for Spanish and 3 for English. The
                    // other two handlers write the matching number under the same key.
                    saveRegistry("LanguageNumberRTU", "1");
                    pnlFlagBrazil.BorderStyle = BorderStyle.FixedSingle;
                    pnlFlagSpain.BorderStyle = BorderStyle.None;
                    pnlFlagUSA.BorderStyle = BorderStyle.None;
                    miPortugues.Font = new Font("Segoe UI", 9F, ((FontStyle.Bold | FontStyle.Italic)));
                    miEspanhol.Font = new Font("Segoe UI", 9F, ((FontStyle.Regular)));
                    miIngles.Font = new Font("Segoe UI", 9F, ((FontStyle.Regular)));

                    // The panel, translation and identification updates all run after the culture
                    // change, so they pick up the new language.
                    makeUpdateMultiPanel(sender, null);
                    makeUpdateTranslations();
                    SeveralTranslations();

                    // Ajuste de posicao de panel que fica aonde: Page 02 em operacao
                    makeIdentificationPanel();
                }
                catch (Exception i)
                {
                    // An exception at any step skips the rest, including saveRegistry and the flag
                    // and font updates. bOpacity is still set, just as on the success path.
                    string sm = mTR("Corrompido") + i.ToString();
                    MessageBox.Show(sm, mTR("Atencao"), MessageBoxButtons.OK);
                    bOpacity = true;
                    return;
                }

                // Deixa a tela VISIVEL de novo!
                bOpacity = true;
            }
            /// <summary>
            /// Same steps as miPortugues_Click, with culture es-ES, language number 2 and the Spain
            /// flag and menu item marked.
            /// </summary>
            private void miEspanhol_Click(object sender, EventArgs e)
            {                
                try
                {
                    makeDisappear();

                    // Idioma - Espanhol
                    ClassLanguages.ChangeCulture(this, "es-ES");

                    // Aqui eu identifico +2 controles que estavam sendo lidos como se estivessem com [X] a mais dentro do controle MAIN
                    makeTheLanguage();

                    WindowState = FormWindowState.Normal;
                    Refresh();

                    saveRegistry("LanguageNumberRTU", "2");
                    pnlFlagBrazil.BorderStyle = BorderStyle.None;
                    pnlFlagSpain.BorderStyle = BorderStyle.FixedSingle;
                    pnlFlagUSA.BorderStyle = BorderStyle.None;
                    miPortugues.Font = new Font("Segoe UI", 9F, ((FontStyle.Regular)));
                    miEspanhol.Font = new Font("Segoe UI", 9F, ((FontStyle.Bold | FontStyle.Italic)));
                    miIngles.Font = new Font("Segoe UI", 9F, ((FontStyle.Regular)));

                    makeUpdateMultiPanel(sender, null);
                    makeUpdateTranslations();
                    SeveralTranslations();

                    // Ajuste de posicao de panel que fica aonde: Page 02 em operacao
                    makeIdentificationPanel();
                }
                catch (Exception i)
                {
                    string sm = mTR("Corrompido") + i.ToString();
                    MessageBox.Show(sm, mTR("Atencao"), MessageBoxButtons.OK);
                    bOpacity = true;
                    return;
                }

                // Deixa a tela VISIVEL de novo!
                bOpacity = true;
            }
            /// <summary>
            /// Same steps as miPortugues_Click, with culture en-US, language number 3 and the USA
            /// flag and menu item marked.
            /// </summary>
            private void miIngles_Click(object sender, EventArgs e)
            {              
                try
                {
                    makeDisappear();

                    // Idioma - Ingles
                    ClassLanguages.ChangeCulture(this, "en-US");

                    // Aqui eu identifico +2 controles que estavam sendo lidos como se estivessem com [X] a mais dentro do controle MAIN
                    makeTheLanguage();

                    WindowState = FormWindowState.Normal;
                    Refresh();

                    saveRegistry("LanguageNumberRTU", "3");
                    pnlFlagBrazil.BorderStyle = BorderStyle.None;
                    pnlFlagSpain.BorderStyle = BorderStyle.None;
                    pnlFlagUSA.BorderStyle = BorderStyle.FixedSingle;
                    miPortugues.Font = new Font("Segoe UI", 9F, ((FontStyle.Regular)));
                    miEspanhol.Font = new Font("Segoe UI", 9F, ((FontStyle.Regular)));
                    miIngles.Font = new Font("Segoe UI", 9F, ((FontStyle.Bold | FontStyle.Italic)));

                    makeUpdateMultiPanel(sender, null);
                    makeUpdateTranslations();
                    SeveralTranslations();

                    // Ajuste de posicao de panel que fica aonde: Page 02 em operacao
                    makeIdentificationPanel();
                }
                catch (Exception i)
                {
                    string sm = mTR("Corrompido") + i.ToString();
                    MessageBox.Show(sm, mTR("Atencao"), MessageBoxButtons.OK);
                    bOpacity = true;
                    return;
                }

                // Deixa a tela VISIVEL de novo!
                bOpacity = true;
            }
        #endregion

        // Status:         Run, ResetOps, ResetDigitalInputs, Save To File
        private void tsbStatusRun_Click(object sender, EventArgs e)
        {
            // The result box is emptied up front, so a failed query leaves it blank rather than
            // showing an old report.
            txtResult.Text = "";

            // Manda Comando para Identificar o Produto na Linha como: Remota
            iTimeOut = 100;
            // iTimeOut is a shared field, and this value also sets the wait used later by
            // btnPassword_Click.
            iComando = 104;

            // Identificando-se como um produto em questao na linha comunicacao mutiplas remotas - RTU - 1
            int iIdentificaProduto = 0;

            // Up to three attempts. The loop ends early when cm.DetectaIDProdutoComRetorno returns
            // anything other than 1, or when a valid reply has been shown.
            for (int i = 0; i < 3; i++)
            {
                // A result other than 1 ends the loop at once, with no message, and goes on to
                // close the port.
                if (!(cm.DetectaIDProdutoComRetorno(mySerialPort, iTimeOut, iComando, iIdentificaProduto) == 1))
                {
                    break;
                }
                else
                {
                    // After a fixed 100 ms wait, only the bytes already received are read. An
                    // empty read moves straight to the next attempt.
                    Thread.Sleep(100);
                    int iBytes = mySerialPort.BytesToRead;
                    if (iBytes != 0)
                    {
                        byte[] buffer = new byte[iBytes];
                        mySerialPort.Read(buffer, 0, iBytes);

                        // As in the password exchange, the length is cut to the first 128 byte,
                        // including it.
                        for (int j = 0; j < buffer.Length; j++)
                        {
                            if (buffer[j] == 128)
                            {
                                iBytes = j + 1;
                                break;
                            }
                        }

                        // The reply is only checked here. The numbers printed below come from
                        // cm.IArrayStatus, not from this buffer.
                        int iPacoteValido = cm.VerificaPacote(buffer, 210, iBytes);

                        if (iPacoteValido == 1)
                        {
                            if (iComando == 104)
                            {
                                txtResult.Text = "";
                                // Headings are padded with '=' to 100 characters and labels with
                                // '.' to 70, so the values after ": " line up in a fixed-width
                                // font.
                                txtResult.Text += (mTR("IdentificacaoEquipamento") + " ").PadRight(100, '=') + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("ModeloEquipamento") + " ").PadRight(70, '.') + ": RTU - " + mTR("Remota") + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("DataCalibragem") + " ").PadRight(70, '.') + ": " + lblDataCalibragem.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("VersaoFirmware") + " ").PadRight(70, '.') + ": " + lblVersaoFirmware.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("VersaoHardware") + " ").PadRight(70, '.') + ": " + lblVersaoHardware.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("VersaoSoftware1") + " ").PadRight(70, '.') + ": " + lblVersaoSoftware.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("NumeroSerie") + " ").PadRight(70, '.') + ": " + lblNumeroSerie.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("CodigoProduto") + " ").PadRight(70, '.') + ": " + lblCodigoProduto.Text + Environment.NewLine;

                                txtResult.Text += Environment.NewLine;
                                txtResult.Text += (mTR("Status") + " ").PadRight(100, '=') + Environment.NewLine;
                                txtResult.Text += Environment.NewLine;

                                // Entries 0 to 7 of cm.IArrayStatus are printed as inputs 1 to 8.
                                txtResult.Text += (mTR("GrandezaLidaPelaEntrada") + " 1 ").PadRight(70, '.') + ": " + Convert.ToInt16(cm.IArrayStatus[0]) + Environment.NewLine;
                                txtResult.Text += (mTR("GrandezaLidaPelaEntrada") + " 2 ").PadRight(70, '.') + ": " + Convert.ToInt16(cm.IArrayStatus[1]) + Environment.NewLine;
                                txtResult.Text += (mTR("GrandezaLidaPelaEntrada") + " 3 ").PadRight(70, '.') + ": " + Convert.ToInt16(cm.IArrayStatus[2]) + Environment.NewLine;
                                txtResult.Text += (mTR("GrandezaLidaPelaEntrada") + " 4 ").PadRight(70, '.') + ": " + Convert.ToInt16(cm.IArrayStatus[3]) + Environment.NewLine;
                                txtResult.Text += (mTR("GrandezaLidaPelaEntrada") + " 5 ").PadRight(70, '.') + ": " + Convert.ToInt16(cm.IArrayStatus[4]) + Environment.NewLine;
                                txtResult.Text += (mTR("GrandezaLidaPelaEntrada") + " 6 ").PadRight(70, '.') + ": " + Convert.ToInt16(cm.IArrayStatus[5]) + Environment.NewLine;
                                txtResult.Text += (mTR("GrandezaLidaPelaEntrada") + " 7 ").PadRight(70, '.') + ": " + Convert.ToInt16(cm.IArrayStatus[6]) + Environment.NewLine;
                                txtResult.Text += (mTR("GrandezaLidaPelaEntrada") + " 8 ").PadRight(70, '.') + ": " + Convert.ToInt16(cm.IArrayStatus[7]) + Environment.NewLine;

                                txtResult.Text += Environment.NewLine;
                                // Entries 8 and 9 are printed as the current internal temperature
                                // and the highest recorded temperature, both in °C.
                                txtResult.Text += mTR("TemperaturaInternaCI").PadRight(70, '.') + ": " + (Convert.ToInt16(cm.IArrayStatus[8])).ToString() + " °C" + Environment.NewLine;
                                txtResult.Text += mTR("TemperaturaMaximaAtingidaInternamentePelaRemota").PadRight(70, '.') + ": " + (Convert.ToInt16(cm.IArrayStatus[9])).ToString() + " °C" + Environment.NewLine;

                                // Habilita os botoes de ResetOps, Reset Digitais INPUT e FILE SAVE, caso retorne correto com os dados
                                // Habilita os TOOBOX Operacionais
                                tsbStatusResetOperations.Enabled = true;
                                // The three operation buttons are enabled only by a valid reply. A
                                // failed query does not disable them here.
                                tsbStatusResetDigitalInput.Enabled = true;
                                tsbStatusFileSave.Enabled = true;

                                break;
                            }
                        }
                        else if ((iPacoteValido != 1) && (iBytes != 0))
                        {
                            // The warning appears for each invalid reply that had data, so up to
                            // three warnings can appear before the attempts run out.
                            sMsg = mTR("NenhumSucesso");
                            MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            // The port is closed after every path through the loop, whether the query succeeded or
            // failed.
            if (mySerialPort.IsOpen) mySerialPort.Close();
        }
    }
}
