/*
 * Finds the serial port where a supported unit answers, reads its identification and three data
 * blocks over that port, and shows the result on the identification panel. It also converts values
 * to padded binary text for sending, rebuilds report rows from the current form settings, and
 * moves the page-button selection markers. makeSettingPortCOM drives the scan: it sets the shared
 * fields sPort and iComando before each makeConnectionTX call, because those two fields are that
 * method's only inputs. Command 0 identifies the unit; command 2 then chains through 21 and 22
 * inside makeConnectionTX, filling listDataToRead01 to 03 and the bVerifyPack flags.
 * bAlreadyIdentified and dicPortID carry the scan state from one call to the next, and
 * makeIdentificationPanel reads bAlreadyIdentified to choose what the panel shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace appRTU
{
    public partial class FormRTU
    {
        #region PAGE CONFIGURATION

        /// <summary>
        /// Scans the serial ports available on the computer,
        /// identifies the device connected to them,
        /// reads the data stored in the device
        /// and updates the identification panel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void makeSettingPortCOM(object sender, EventArgs e)
        {
            // Any exception in the scan ends in one translated message box, so the caller never
            // sees it.
            try
            {
                //Prevents operator from moving on without selecting a port.
                if (bAlreadyIdentified && SerialPort.GetPortNames().Contains(sPort)) return;

                //If the number of ports changed or if it comes from the connection button, restart process.
                if (iNrPorts != SerialPort.GetPortNames().Length ||
                   (sender.GetType() == typeof(ToolStripButton) && ((ToolStripButton)sender).Name == "btnRX")
                    )
                {
                    // The count is stored so later calls rescan only when it changes or btnRX is
                    // the sender. For example, if two ports are present and the count is already
                    // 2, a call from any other sender does nothing.
                    iNrPorts = SerialPort.GetPortNames().Length;

                    //Whether there are no serial ports, then make a new identification panel.
                    if (iNrPorts == 0)
                    {
                        bAlreadyIdentified = false;
                        makeIdentificationPanel();
                        // The map is emptied so that when ports come back, each one is registered
                        // again with the value 0.
                        dicPortID.Clear();
                        return;
                    }

                    //Register the available serial ports on the computer.
                    if (iNrPorts > dicPortID.Count)
                    {
                        // New ports enter with the value 0, and ports already listed keep their
                        // value. Only the port where data was read is later set to 1.
                        foreach (string item in SerialPort.GetPortNames())
                        {
                            if (!dicPortID.ContainsKey(item))
                                dicPortID.Add(item, 0);
                        }
                    }

                    //Gets ports that have already been detected as existing and removes those that have been unplugged.
                    if (iNrPorts < dicPortID.Count)
                    {
                        // Names to drop are collected first and removed afterwards, because a
                        // Dictionary cannot be changed while its Keys collection is being
                        // enumerated.
                        List<string> listSerialPortsAvailable = new List<string>();
                        List<string> listSerialPortsToBeRemoved = new List<string>();
                        foreach (string item in SerialPort.GetPortNames())
                            listSerialPortsAvailable.Add(item);
                        foreach (string sKey in dicPortID.Keys)
                        {
                            if (!listSerialPortsAvailable.Contains(sKey))
                            {
                                listSerialPortsToBeRemoved.Add(sKey);
                            }
                        }
                        for (int iIndex = 0; iIndex < listSerialPortsToBeRemoved.Count; iIndex++)
                            dicPortID.Remove(listSerialPortsToBeRemoved[iIndex]);
                    }

                    if (sender.GetType() == typeof(ToolStripButton) && ((ToolStripButton)sender).Name == "btnRX")
                    {

                    }

                    //Make the Mouse a Wait Mouse.
                    Cursor.Current = Cursors.WaitCursor;

                    // Ports are tried in turn until one identifies the unit; sPort is left at
                    // that port.
                    foreach (string sPortTemp in SerialPort.GetPortNames())
                    {
                        //Detect if there is a device connected.  Proceed to open the port being scanned.
                        iComando = 0;
                        // makeConnectionTX takes the port from sPort and the command from
                        // iComando, so both fields must be set before each call. Command 0 is the
                        // identification request.
                        sPort = sPortTemp;
                        int retorno = makeConnectionTX();
                        // A 0 means no accepted unit answered on this port. If a unit was shown
                        // before, the panel goes back to its empty state and the scan moves on to
                        // the next port.
                        if (retorno == 0)
                        {
                            if (bAlreadyIdentified)
                            {
                                bAlreadyIdentified = false;
                                makeIdentificationPanel();
                            }
                        }
                        //Upon success soon after identifying the device, send the command to gather data.
                        if (retorno == 1)
                        {
                            // All four flags are cleared so the final check in makeConnectionTX
                            // can only report 22 when every read in this run succeeds.
                            bVerifyPack[0] = false;
                            bVerifyPack[1] = false;
                            bVerifyPack[2] = false;
                            bVerifyPack[3] = false;

                            // Command 2 starts the chained read. makeConnectionTX itself moves
                            // iComando on to 21 and then 22, so with this command it returns
                            // either 22 or 0.
                            iComando = 2;
                            // A 0 means the chain did not complete. The message is shown and the
                            // scan stops without marking the port or changing the identification
                            // state.
                            if (makeConnectionTX() == 0)
                            {
                                string sMsg1 = this.mTR("NenhumSucesso");
                                MessageBox.Show("     " + sMsg1, this.mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                break;
                            }

                            // Value 1 marks this port as the one whose data was read.
                            dicPortID[sPort] = 1;
                            // btnRX_Click is called directly, with the string "FeedDatas" as
                            // sender and null event arguments, so the handler receives a string
                            // instead of a control.
                            btnRX_Click("FeedDatas", null);
                            
                            // The panel is rebuilt only when the state changes from not identified
                            // to identified.
                            if (!bAlreadyIdentified)
                            {
                                bAlreadyIdentified = true;
                                makeIdentificationPanel();
                            }
                            // The first port that succeeds ends the scan, and sPort keeps its
                            // name.
                            break;
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.mTR("Erro") + ": " + ex.Message, this.mTR("Atencao"), MessageBoxButtons.OK);
            }
        }

        void mySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }

        #endregion

        #region KERNEL

        /// <summary>
        /// Transfer control to ClassLanguages (Multi-Languages support class)
        /// </summary>
        /// <param name="sAdd01"></param>
        /// <param name="sAdd02"></param>
        /// <param name="sAdd03"></param>
        private void mTS(Control ctrl, string sAdd01, string sAdd02, string sAdd03)
        {
            // Builds the text as prefix + translated key + suffix. For example, (lbl, " - ",
            // "Entrada", " 1") gives " - ", then the translation of "Entrada", then " 1".
            ctrl.Text = sAdd01 + this.mTR(sAdd02) + sAdd03;
        }

        /// <summary>
        /// Transfer control to ClassLanguages (Multi-Languages support class)
        /// </summary>
        /// <param name="sStr"></param>
        /// <returns></returns>
        private string mTR(string sStr)
        {
            // Every translated text in this file passes through this method, which hands the key
            // to ClassLanguages.RetornaMensagem unchanged.
            return ClassLanguages.RetornaMensagem(sStr);
        }

        /// <summary>
        /// Resets auxiliary variables, used to transfer information from bits to byte.
        /// </summary>
        private void ResetVariavel()
        {
            // Each bit is held as the text "0" or "1" and sUniByte is emptied, so the next byte is
            // built from a clean start.
            b07 = "0"; b06 = "0"; b05 = "0"; b04 = "0"; b03 = "0"; b02 = "0"; b01 = "0"; b00 = "0";
            sUniByte = string.Empty;
        }

        //Connecciones between PC and Datalogger
        private int makeConnectionTX()
        {
            // The result is 0 on failure, 1 when command 0 identified an accepted unit, and 22
            // when commands 2, 21 and 22 all returned data.
            int iStatusDeRetorno = 0;
            // The port name comes from the shared sPort field, so callers must set it before the
            // call.
            mySerialPort.PortName = sPort;
            // The value 0 is passed on every attempt made here.
            int bPassword = 0;
            try
            {
                // Up to three attempts are made. The loop only repeats when the call on cm does
                // not return 1; any reply that returns 1 leads to the break below, whether or not
                // the packet checks out.
                for (int iCounterForRetryEvent = 0; iCounterForRetryEvent < 3; iCounterForRetryEvent++)
                {
                    if (cm.DetectaIDProdutoComRetorno(mySerialPort, iTimeOut, iComando, bPassword) == 1)
                    {
                        // The wait of iTimeOut milliseconds comes before the buffer size is read.
                        Thread.Sleep(iTimeOut);
                        //Obtém os dados que chegaram no buffer de leitura.
                        int iBytesToRead = 0;
                        try
                        {
                            iBytesToRead = mySerialPort.BytesToRead;
                        }
                        catch
                        {
                            // If the buffer size cannot be read, the port is closed and the current
                            // status is returned at once.
                            if (mySerialPort.IsOpen) mySerialPort.Close();
                            return iStatusDeRetorno;
                        }

                        //define um array com o tamanho da quantidade de bytes recebida.
                        byte[] bBytesReceived = new byte[iBytesToRead];
                        //Lê os dados do buffer e coloca no array de bytes.
                        mySerialPort.Read(bBytesReceived, 0, iBytesToRead);
                        // The count is cut to end at the first byte equal to 128. For example,
                        // bytes 5, 7, 128, 9 give 3, while the array keeps all 4. If no such byte
                        // exists, the full length is kept.
                        for (int iCount = 0; iCount < bBytesReceived.Length; iCount++)
                        {
                            if (bBytesReceived[iCount] == 128)
                            {
                                iBytesToRead = iCount + 1;
                                break;
                            }
                        }

                        // The full array and the shortened count are both passed on. Any result
                        // other than 1 skips to the break, leaving the status unchanged.
                        int iPacoteValido = cm.VerificaPacote(bBytesReceived, 210, iBytesToRead);
                        if (iPacoteValido == 1)
                        {
                            // Identification is accepted only when IEquipamento is 152. The unit's
                            // details are then copied into the form fields that
                            // makeIdentificationPanel displays, and the password reminder is put
                            // into txtPassword. Any other value falls through to the break, so the
                            // status stays 0.
                            if (iComando == 0)
                            {
                                if (cm.IEquipamento == 152)//This device identification number was defined by the client.
                                {
                                    dCalibragem = cm.DCalibragem;
                                    sFirmwareVersion = cm.SVersaoFirmware;
                                    sHardwareVersion = cm.SVersaoHardware;
                                    sSoftwareVersion = cm.SVersaoSoftware;
                                    sProductCode = cm.SProductCode;
                                    sPasswordReminder = cm.SPassword;
                                    iNumeroSerie = cm.INumeroSerie;

                                    txtPassword.Text = sPasswordReminder;

                                    // Status 1 and the break leave the retry loop, and the port is
                                    // closed after the loop.
                                    iStatusDeRetorno = 1;
                                    break;
                                }
                            }

                            if (iComando == 2 || iComando == 21 || iComando == 22)
                            {
                                //Get data in the equipment according to a particular pattern.
                                iLineBytesForExtraction = 2;
                                if (iComando == 21) iLineBytesForExtraction = 2;
                                if (iComando == 22) iLineBytesForExtraction = 1;
                                List<string> listBytesExtractedInStr = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(bBytesReceived, iLineBytesForExtraction);

                                // After command 2 returns data, its lines go into listDataToRead01
                                // and flag 0 is set. The method then switches to command 21
                                // without closing the port. The counter is set to 0, but continue
                                // runs the loop's increment, so command 21 gets the counter values
                                // 1 and 2, which means at most two attempts.
                                if (iComando == 2 && listBytesExtractedInStr.Count != 0)
                                {
                                    listDataToRead01.Clear();

                                    foreach (string sItem in listBytesExtractedInStr) listDataToRead01.Add(sItem);
                                    bVerifyPack[0] = true;
                                    iCounterForRetryEvent = 0;
                                    iComando = 21;
                                    continue;
                                }

                                // The same step for command 21 fills listDataToRead02, sets flag 1
                                // and moves on to command 22 with at most two attempts.
                                if (iComando == 21 && listBytesExtractedInStr.Count != 0)
                                {
                                    listDataToRead02.Clear();
                                    foreach (string sItem in listBytesExtractedInStr) listDataToRead02.Add(sItem);
                                    bVerifyPack[1] = true;
                                    iCounterForRetryEvent = 0;
                                    iComando = 22;
                                    continue;
                                }

                                // Command 22 sets flags 2 and 3 together and does not continue, so
                                // it always reaches the final check and the break. A command that
                                // returns no lines sets no flag, and its run ends with status 0.
                                if (iComando == 22 && listBytesExtractedInStr.Count != 0)
                                {
                                    listDataToRead03.Clear();
                                    foreach (string sItem in listBytesExtractedInStr) listDataToRead03.Add(sItem);
                                    bVerifyPack[2] = true;
                                    bVerifyPack[3] = true;
                                }

                                //Frees up all data and extraction flag options.
                                bBytesReceived = new byte[0];
                                // Clearing the list does not affect the listDataToRead lists,
                                // which were filled item by item.
                                listBytesExtractedInStr.Clear();

                                // Status 22 needs all four flags. Flag 3 is only ever set together
                                // with flag 2.
                                if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2] && bVerifyPack[3]) iStatusDeRetorno = 22;
                            }
                        }
                        // A reply that returned 1 on the call to cm ends the attempts here,
                        // whether the packet was valid or not.
                        break;
                    }
                }

                //fecha a porta.
                if (mySerialPort.IsOpen) mySerialPort.Close();
            }
            catch
            {
                // On any exception the port is closed and the status reached so far is returned.
                if (mySerialPort.IsOpen) mySerialPort.Close();
            }
            return iStatusDeRetorno;
        }

        //TX Button
        public DataRow makeLogRecordToTX(decimal dValue, int iDecimalPlaces, int iPlus1000, int iLineNumbersForExtraction, DataTable dt)
        {
            string sValue = string.Empty;
            DataRow dr = dt.NewRow();
            // The value is scaled by 10 to the power iDecimalPlaces, rounded by Convert.ToInt32,
            // and then offset by iPlus1000. For example, 12.34 with 2 places and an offset of 0
            // gives 1234.
            int iValue = Convert.ToInt32(Convert.ToDouble(dValue) * Math.Pow(10, iDecimalPlaces)) + iPlus1000;

            // Bytes 1 to 4 pad the binary text to 8, 16, 24 or 32 characters. For example, 1234
            // with 2 bytes gives "0000010011010010". PadLeft never shortens the text, and any
            // other byte count leaves it empty.
            if (iLineNumbersForExtraction == 1) sValue = Convert.ToString(iValue, 2).PadLeft(8, '0');
            if (iLineNumbersForExtraction == 2) sValue = Convert.ToString(iValue, 2).PadLeft(16, '0');
            if (iLineNumbersForExtraction == 3) sValue = Convert.ToString(iValue, 2).PadLeft(24, '0');
            if (iLineNumbersForExtraction == 4) sValue = Convert.ToString(iValue, 2).PadLeft(32, '0');

            // The row is only created here, not added to the table. Its number assumes the caller
            // adds it next, and dt must have at least six columns in this order.
            dr[0] = dt.Rows.Count + 1;
            dr[1] = dValue.ToString();//Show on screen
            dr[2] = iPlus1000;
            dr[3] = iDecimalPlaces;
            dr[4] = iValue.ToString();
            dr[5] = sValue;

            return dr;
        }

        //Print
        private DataTable GetParameterization_Portugues_Espanhol_Ingles()
        {
            // Five text or number columns hold one report line each. The rows are read from the
            // controls at the moment of the call, so the report shows the form's current settings,
            // not the values stored in the unit.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Parametro", typeof(string));
            dt.Columns.Add("Subparametro", typeof(string));
            dt.Columns.Add("Descricao", typeof(string));
            dt.Columns.Add("Valor", typeof(string));

            // The post-increment numbers the rows 0, 1, 2 and so on, in the order they are added.
            int iRow = 0;
            //Do not set spaces in subparameters, it will be used to align lines during report printing.
            dt.Rows.Add(iRow++, "", "", this.mTR("ConfiguracaoEntradaCorrente"), "");
            dt.Rows.Add(iRow++, "", " ", " " + this.mTR("HabilitacaoEntradaCorrente"), "");
            // A checked radio button prints the translated "enabled" word; an unchecked one prints
            // the "disabled" word.
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 1", (rdbHEC_S1.Checked) ? this.mTR("Habilitado") : this.mTR("Desabilitado"));
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 2", (rdbHEC_S2.Checked) ? this.mTR("Habilitado") : this.mTR("Desabilitado"));
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 3", (rdbHEC_S3.Checked) ? this.mTR("Habilitado") : this.mTR("Desabilitado"));
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 4", (rdbHEC_S4.Checked) ? this.mTR("Habilitado") : this.mTR("Desabilitado"));
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 5", (rdbHEC_S5.Checked) ? this.mTR("Habilitado") : this.mTR("Desabilitado"));
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 6", (rdbHEC_S6.Checked) ? this.mTR("Habilitado") : this.mTR("Desabilitado"));
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 7", (rdbHEC_S7.Checked) ? this.mTR("Habilitado") : this.mTR("Desabilitado"));
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 8", (rdbHEC_S8.Checked) ? this.mTR("Habilitado") : this.mTR("Desabilitado"));
            // Rows that are empty apart from the subparameter space separate the groups in the
            // printed report.
            dt.Rows.Add(iRow++, "", " ", "", "");
            dt.Rows.Add(iRow++, "", " ", " " + this.mTR("TipoEntradaCorrente"), "");
            // The combo's SelectedItem object is passed directly, while the range rows below call
            // ToString.
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 1", cmbTEC_S1.SelectedItem);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 2", cmbTEC_S2.SelectedItem);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 3", cmbTEC_S3.SelectedItem);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 4", cmbTEC_S4.SelectedItem);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 5", cmbTEC_S5.SelectedItem);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 6", cmbTEC_S6.SelectedItem);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 7", cmbTEC_S7.SelectedItem);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 8", cmbTEC_S8.SelectedItem);
            dt.Rows.Add(iRow++, "", " ", "", "");
            dt.Rows.Add(iRow++, "", " ", " " + this.mTR("FaixaLeituraEntradaCorrente"), "");
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Minimo"), "");
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 1", nudFLEC_MinS1.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 2", nudFLEC_MinS2.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 3", nudFLEC_MinS3.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 4", nudFLEC_MinS4.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 5", nudFLEC_MinS5.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 6", nudFLEC_MinS6.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 7", nudFLEC_MinS7.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 8", nudFLEC_MinS8.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", "", "");
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Maximo"), "");
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 1", nudFLEC_MaxS1.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 2", nudFLEC_MaxS2.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 3", nudFLEC_MaxS3.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 4", nudFLEC_MaxS4.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 5", nudFLEC_MaxS5.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 6", nudFLEC_MaxS6.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 7", nudFLEC_MaxS7.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 8", nudFLEC_MaxS8.Value.ToString());
            dt.Rows.Add(iRow++, "", " ", "", "");
            dt.Rows.Add(iRow++, "", " ", " " + this.mTR("OffsetLeituraEntradaCorrente"), "");
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 1", nudOF7_S1.Value);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 2", nudOF7_S2.Value);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 3", nudOF7_S3.Value);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 4", nudOF7_S4.Value);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 5", nudOF7_S5.Value);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 6", nudOF7_S6.Value);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 7", nudOF7_S7.Value);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("Entrada") + " 8", nudOF7_S8.Value);
            dt.Rows.Add(iRow++, "", " ", "", "");

            dt.Rows.Add(iRow++, "", "", this.mTR("ConfiguracaoComunicacao"), "");
            dt.Rows.Add(iRow++, "", " ", " " + this.mTR("ModoComunicacao"), "");

            // If neither radio button is checked, the port type prints as empty.
            string sWhichSerial = "";
            if (rdbSE_SRL_Serial.Checked) sWhichSerial = "Serial";
            if (rdbSE_SRL_Ethernet.Checked) sWhichSerial = "Ethernet";
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("TipoPorta"), sWhichSerial);

            string sAuxiliar;
            // Whenever the serial radio button is unchecked, the network rows are printed instead
            // of the baud rate and parity rows.
            if (rdbSE_SRL_Serial.Checked)
            {
                sAuxiliar = "";
                // Index 0 is automatic and indexes 1 to 7 are fixed rates. Any other index, such
                // as -1 when nothing is selected, leaves the value empty.
                if (cmbVCS.SelectedIndex == 0) sAuxiliar = this.mTR("Automatico");
                if (cmbVCS.SelectedIndex == 1) sAuxiliar = "2400 bps";
                if (cmbVCS.SelectedIndex == 2) sAuxiliar = "4800 bps";
                if (cmbVCS.SelectedIndex == 3) sAuxiliar = "9600 bps";
                if (cmbVCS.SelectedIndex == 4) sAuxiliar = "19200 bps";
                if (cmbVCS.SelectedIndex == 5) sAuxiliar = "38400 bps";
                if (cmbVCS.SelectedIndex == 6) sAuxiliar = "57600 bps";
                if (cmbVCS.SelectedIndex == 7) sAuxiliar = "115200 bps";
                dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("VelocidadeComunicacaoSerial"), sAuxiliar);

                sAuxiliar = "";
                // Indexes 0 to 2 map to none, even and odd. Any other index prints empty.
                if (cmbParidade.SelectedIndex == 0) sAuxiliar = this.mTR("Nenhuma");
                if (cmbParidade.SelectedIndex == 1) sAuxiliar = this.mTR("Par");
                if (cmbParidade.SelectedIndex == 2) sAuxiliar = this.mTR("Impar");
                dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("ParidadeProtocoloComunicacao"), sAuxiliar);
                dt.Rows.Add(iRow++, "", " ", "", "");
            }
            else
            {
                string sValue = "";
                // The four numeric fields are joined with dots into the usual dotted form.
                sValue = nudIPAddress01.Value.ToString() + ".";
                sValue += nudIPAddress02.Value.ToString() + ".";
                sValue += nudIPAddress03.Value.ToString() + ".";
                sValue += nudIPAddress04.Value.ToString();
                dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("EnderecoIP"), sValue);

                sValue = "";
                sValue = nudNetMask01.Value.ToString() + ".";
                sValue += nudNetMask02.Value.ToString() + ".";
                sValue += nudNetMask03.Value.ToString() + ".";
                sValue += nudNetMask04.Value.ToString();
                dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("MascaraRede"), sValue);

                sValue = "";
                sValue = nudDefaultGateway01.Value.ToString() + ".";
                sValue += nudDefaultGateway02.Value.ToString() + ".";
                sValue += nudDefaultGateway03.Value.ToString() + ".";
                sValue += nudDefaultGateway04.Value.ToString();
                dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("GatewayPadrao"), sValue);

                dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("PortaComunicacaoTCP"), nudCommunicationPort.Value.ToString());
                dt.Rows.Add(iRow++, "", " ", "", "");
            }

            // The device address, protocol, write protection and password rows are added in both
            // branches.
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("EnderecoDispositivo"), nudERS.Value.ToString());

            // Any state other than DNP checked prints "MODBUS".
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("ProtocoloComunicacao"), rdbDNP.Checked ? "DNP3.0" : "MODBUS");

            sAuxiliar = "";
            // If neither radio button is checked, the value stays empty.
            if (rdbPCG_1.Checked) sAuxiliar = this.mTR("Habilitada");
            if (rdbPCG_0.Checked) sAuxiliar = this.mTR("Desabilitada");
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("ProtecaoContraGravacaoPelaRS485"), sAuxiliar);
            dt.Rows.Add(iRow++, "", " ", " - " + this.mTR("LembreteSenha"), txtPassword.Text);

            dt.TableName = "ParameterizationTable";
            return dt;
        }

        //Page buttons
        private void doResetColor()
        {
            // The lookup searches all nested controls for the name stored under iWhatButton and
            // uses the first match. It then puts back the unselected size, image and colour.
            Button WhatButton = this.Controls.Find(dicMenuOfButton[iWhatButton], true)[0] as Button;

            WhatButton.Size = new Size(180, 40);
            WhatButton.Image = Properties.Resources.ButtonBackground;
            WhatButton.BackColor = Color.FromArgb(226, 228, 233);
        }

        private Control GetControlByName(string Name)
        {
            // Only the form's direct child controls are searched. Colours are compared with Color
            // equality, which checks more than the ARGB value, so the BackColor must have been set
            // with FromArgb rather than as a named or system colour.
            foreach (Control c in this.Controls)
                if (c.Name == Name)
                {
                    Button pButton = c as Button;
                    // A light-grey button is treated as the selected one. Its image is removed and
                    // the fixed markers are moved around it.
                    if (c.BackColor == Color.FromArgb(255, 240, 240, 240))
                    {
                        pButton.Image = null;
                        pButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 240, 240);

                        // The top marker sits 1 pixel higher for every button except btnPage01.
                        // The left marker is 4 pixels to the left, and the bottom marker is 40
                        // pixels down, matching the 180 by 40 button size.
                        if (pButton.Name == "btnPage01")
                            pbxButtonSideTopFix.Location = new Point(pButton.Location.X - 1, pButton.Location.Y);
                        else
                            pbxButtonSideTopFix.Location = new Point(pButton.Location.X - 1, pButton.Location.Y - 1);

                        pbxButtonSideLeftFix.Location = new Point(pButton.Location.X - 4, pButton.Location.Y);
                        pbxButtonSideBottomFix.Location = new Point(pButton.Location.X - 1, pButton.Location.Y + 40);
                        // The last two characters of the name give the index. For example,
                        // "btnPage03" gives 3, which doResetColor later uses to find the button.
                        iWhatButton = Convert.ToInt16(pButton.Name.Substring(c.Name.Length - 2, 2));
                    }
                    // A button in the unselected colour gets its image back, and the movable
                    // markers are shown around it.
                    if (c.BackColor == Color.FromArgb(255, 226, 228, 233))
                    {
                        pButton.Image = Properties.Resources.ButtonBackground;
                        pButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(226, 228, 233);
                        pbxButtonSideTop.Visible = true;
                        pbxButtonSideLeft.Visible = true;
                        pbxButtonSideBottom.Visible = true;

                        if (pButton.Name == "btnPage01")
                            pbxButtonSideTop.Location = new Point(pButton.Location.X - 1, pButton.Location.Y);
                        else
                            pbxButtonSideTop.Location = new Point(pButton.Location.X - 1, pButton.Location.Y - 1);

                        pbxButtonSideLeft.Location = new Point(pButton.Location.X - 4, pButton.Location.Y);
                        pbxButtonSideBottom.Location = new Point(pButton.Location.X - 1, pButton.Location.Y + 40);
                    }
                    // The identification panel is brought to the front every time a name matches.
                    pnlID.BringToFront();
                    return c;
                }
            return null;
        }

        private void doDisableSelection()
        {
            // Only the movable markers are hidden; the fixed markers stay where they are.
            pbxButtonSideTop.Visible = false;
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;
        }

        private void makeIdentificationPanel()
        {
            // Callers set bAlreadyIdentified first, because it alone decides the panel's state.
            // When false, the labels show "..." and the action buttons are disabled; when true,
            // the labels take the fields filled during identification.
            if (!bAlreadyIdentified)
            {
                iModoExecucao = 0;
                lblDataCalibragem.Text = "...";
                lblVersaoFirmware.Text = "...";
                lblVersaoHardware.Text = "...";
                lblVersaoSoftware.Text = "...";
                lblNumeroSerie.Text = "...";
                lblCodigoProduto.Text = "...";
                btnRX.Enabled = false;
                btnTX.Enabled = false;
                tsStatus.Enabled = false;
                btnPassword.Enabled = false;
                btnCC.Enabled = false;
            }
            else
            {
                iModoExecucao = 1;
                lblDataCalibragem.Text = dCalibragem.ToShortDateString();
                lblVersaoFirmware.Text = sFirmwareVersion;
                lblVersaoHardware.Text = sHardwareVersion;
                lblVersaoSoftware.Text = sSoftwareVersion;
                lblNumeroSerie.Text = iNumeroSerie.ToString();
                // The product code is read from cm rather than from sProductCode.
                lblCodigoProduto.Text = cm.SProductCode;
                btnRX.Enabled = true;
                btnTX.Enabled = true;
                tsStatus.Enabled = true;
                btnPassword.Enabled = true;
                btnCC.Enabled = true;
            }
        }

        //TX Button
        public decimal Reverte_CasasDecimais(string sStr, int iDecimalPlaces)
        {
            // Double.Parse uses the current culture.
            double dStr = Double.Parse(sStr);
            decimal dValue = default(decimal);

            // Places 0 to 3 divide by a power of ten. For example, "1234" with 2 places gives
            // 12.34. This undoes the scaling in makeLogRecordToTX but not its iPlus1000 offset. A
            // count of 9 converts the value unscaled, and any other count returns 0.
            if (iDecimalPlaces == 0) dValue = Convert.ToDecimal(dStr / 1.000);//preferi assim para ficar visível o que está sendo feito.
            if (iDecimalPlaces == 1) dValue = Convert.ToDecimal(dStr / 10.000);
            if (iDecimalPlaces == 2) dValue = Convert.ToDecimal(dStr / 100.000);
            if (iDecimalPlaces == 3) dValue = Convert.ToDecimal(dStr / 1000.000);
            if (iDecimalPlaces == 9) dValue = Convert.ToDecimal(dStr); //Caso faixa miliampere, multiplica-se por 1000 para representar corretamente.  A ser tratado em outra rotina.

            return dValue;
        }        
        #endregion
    }
}
