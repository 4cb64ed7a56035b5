/*
 * Builds outgoing frames for a serial device, then checks and decodes its replies. Each send
 * method clears byteTX and lays out address 200, a command byte, a payload count, the payload, a
 * CRC-8 from CalcCRC and the end byte 0x80. It then writes the array one byte at a time.
 * VerificaPacote walks a reply, copies the header and payload into dadosCRC, takes the byte after
 * the payload as the received CRC and stores decoded fields in the instance's properties.
 * DoValuesTable and DoValuesRow08 turn numbers into binary strings, which
 * EnviaConfiguracoesCalendarioRelogio reads back from the BinaryValue column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace appRTU
{
    public class ClassModule
    {
        private int iComando = 0;
        public int IComando
        {
            get { return iComando; }
            set { iComando = value; }
        }

        /// <summary>
        /// Loaded from reply byte 2 and counted down while VerificaPacote reads the payload, so
        /// afterwards it holds zero for a complete frame rather than the header count.
        /// </summary>
        private int iNBytes = 0;
        public int INBytes
        {
            get { return iNBytes; }
            set { iNBytes = value; }
        }

        private int iID = 0;
        public int IID
        {
            get { return iID; }
            set { iID = value; }
        }

        private int iEquipamento=0;
        public int IEquipamento
        {
            get { return iEquipamento; }
            set { iEquipamento = value; }
        }
        
        private int iNumeroSerie = 0;
        public int INumeroSerie
        {
            get { return iNumeroSerie; }
            set { iNumeroSerie = value; }
        }

        private double dNumeroSerie = 0;
        public double DNumeroSerie
        {
            get { return dNumeroSerie; }
            set { dNumeroSerie = value; }
        }

        DateTime dCalibragem;
        public DateTime DCalibragem
        {
            get { return dCalibragem; }
            set { dCalibragem = value; }
        }

        /// <summary>
        /// The outgoing frame, shared by every send method. Each one clears and refills it, and the
        /// send loops write all of its elements, so assigning a different array through ByteTX
        /// changes how many bytes go out.
        /// </summary>
        private int[] byteTX = new int[250];
        public int[] ByteTX
        {
            get { return byteTX; }
            set { byteTX = value; }
        }

        private int iModoTransmissao = 0;
        public int IModoTransmissao
        {
            get { return iModoTransmissao; }
            set { iModoTransmissao = value; }
        }

        #region Opcoes do produto
        /// <summary>
        /// VerificaPacote writes only indexes 6 to 9, from reply bytes 21 to 24.
        /// </summary>
        private int[] iArrayOpcoes = new int[16];
        public int[] IArrayOpcoes
        {
            get { return iArrayOpcoes; }
            set { iArrayOpcoes = value; }
        }

        /// <summary>
        /// Only indexes 0 to 9 are written, and only by a 0x68 reply.
        /// </summary>
        private int[] iArrayStatus = new int[50];
        public int[] IArrayStatus
        {
            get { return iArrayStatus;}
            set { iArrayStatus = value ; }
        }
        #endregion Opcoes do produto
        private DateTime dFabricacao;
        public DateTime DFabricacao
        {
            get { return dFabricacao; }
            set { dFabricacao = value; }
        }

        private string sVersaoFirmware;
        public string SVersaoFirmware
        {
            get { return sVersaoFirmware; }
            set { sVersaoFirmware = value; }
        }

        private string sVersaoHardware;
        public string SVersaoHardware
        {
            get { return sVersaoHardware; }
            set { sVersaoHardware = value; }
        }

        private SerialPort sp;
        public SerialPort SP
        {
            get { return sp;}
            set { sp = value; }
        }

        string sVersaoSoftware;
        public string SVersaoSoftware
        {
            get { return sVersaoSoftware; }
            set { sVersaoSoftware = value; }
        }

        string sProductCode;
        public string SProductCode
        {
            get { return sProductCode; }
            set { sProductCode = value; }
        }

        string sPassword;
        public string SPassword
        {
            get { return sPassword; }
            set { sPassword = value; }
        }

        int iCRCRecebido = 0;
        int iCRCCalculado = 0;
        /// <summary>
        /// Holds the header and payload of the last reply as input to its CRC check, so a reply may
        /// be at most 250 bytes, the length of this array.
        /// </summary>
        int[] dadosCRC = new int[250];
        byte[] bNumber = new byte[1];

        public void EnviaConfiguracoesCalendarioRelogio(SerialPort sp, DataTable dt,int iEquipamento,string sVersaoFirmware)
        {
            List<string> lListDados = new List<string>();

            // An exception from any row ends the collection there, and the rows gathered so far
            // are still framed and sent.
            try
            {
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    // Keeps the leftmost eight binary digits, which carry the whole value only for
                    // 0 to 255. DoValuesRow08 pads smaller values to eight digits.
                    lListDados.Add(dt.Rows[row]["BinaryValue"].ToString().Substring(0, 8));
                }
            }
            catch
            {
            }

            TXinDecimalCalendarioRelogio(lListDados, iEquipamento, sVersaoFirmware);

            if (!sp.IsOpen)
                sp.Open();

            // Writes the whole array, including the zero padding after the end byte.
            for (int i = 0; i < byteTX.Length; i++)
            {
                bNumber[0] = Convert.ToByte(byteTX[i]);
                sp.Write(bNumber, 0, 1);
            }
        }

        /// <summary>
        /// For seven values, bytes 3 to 9 hold the values, byte 10 holds the CRC of bytes 0 to 9
        /// and byte 11 holds the end byte 0x80. Everything after that stays zero from the clear.
        /// </summary>
        private void TXinDecimalCalendarioRelogio(List<string> lListDados, int iEquipamento, string sVersaoFirmware)
        {

            int iIndex,
                iQtdePares = lListDados.Count;

            #region Calendario e Relogio 
            Array.Clear(byteTX, 0, 250);
                        byteTX[0] = 200; // #Endereço
            // Byte 1 is 99 only for these two firmware strings and stays 0 otherwise.
            // VerificaPacote formats versions this way, so bytes 0x01 and 0x10 give "1.10".
            if(sVersaoFirmware == "1.01" || sVersaoFirmware == "1.10")
            {
                byteTX[1] = 99;
            }
            byteTX[2] = iQtdePares; // #NBytes - igual a lista sem os endereços

            int NByteTemp = 3;

            for (int i = 0; i < lListDados.Count; i++)
            {
                // An eight-digit binary string is at most 255, so Convert.ToByte cannot overflow.
                byteTX[i + NByteTemp] = Convert.ToByte(Convert.ToInt32(lListDados[i], 2));
                dadosCRC[i + NByteTemp] = Convert.ToInt32(lListDados[i], 2);
            }

            iIndex = lListDados.Count + NByteTemp;

            byteTX[iIndex] = Convert.ToByte(CalcCRC(byteTX, iIndex));
            byteTX[++iIndex] = 0x80;  // byte de saída
            #endregion 



        }

        /// <summary>
        /// Returns 1 when the reply's CRC matches and 0 otherwise. Trace for the reply 210, 99, 1,
        /// 5, c, 0x80: bytes 0 to 2 give ID 210, command 99 and count 1. Byte 3 is the equipment
        /// and empties the count. Byte 4 is taken as the CRC, and byte 5 ends the loop. CalcCRC
        /// over bytes 0 to 3 must then equal c.
        /// </summary>
        public int VerificaPacote(byte[] buffer, int iIDProduto, int iBytes)
        {
            int iRetorno = 0,
                iLocCRCCalculado=0;

            // Sentinel for "no CRC byte seen". A reply that never reaches one, including a reply
            // whose count byte is zero, returns 0.
            iCRCRecebido = -1;

            bool bflag = false;
            for (int i = 0; i < buffer.Length; i++)
            {
                // Copying stops once the payload ends, so the CRC byte and anything after it stay
                // out of the checked data.
                if (!bflag) dadosCRC[i] = buffer[i];

                if (i == 0)
                {
                    iID = buffer[i];
                }

                if (i == 1)
                {
                    iComando = buffer[i];
                }

                if (i == 2)
                {
                    iNBytes = buffer[i];
                }


                // bflag marks that the payload has just ended, so this byte, the one right after
                // it, is read as the CRC.
                if ((iNBytes == 0) && bflag && (iCRCRecebido == -1))
                {
                    iCRCRecebido = buffer[i];
                    iLocCRCCalculado = i;
                    bflag = false;
                }

                if ((i >= 3) && (iNBytes > 0))
                {

                    if (i == 3)
                    {
                        iEquipamento = buffer[i];
                    }


                    iNBytes = iNBytes - 1;

                    if (iNBytes == 0)
                    {
                        bflag = true;
                        continue;
                    }
                }

                // An 0x80 counts as the end byte only once the payload count is used up; inside
                // the payload it is data.
                if ((buffer[i] == 0x80) && (iNBytes == 0))
                {

                    // Full decoding happens only for commands 0x00, 0x09 and 0x0A and only for a
                    // reply of exactly 31 bytes.
                    if (((iComando == 0x00) || (iComando == 0x09) || (iComando == 0x0A)) && (buffer.Length == 31))
                    {
                        //Ler o número de série
                        String sSerieBin;

                        // Bytes 4 to 6 form a 24-bit number, high byte first: 0x01, 0x02 and 0x03
                        // give 66051.
                        sSerieBin = Convert.ToString(buffer[4], 2).PadLeft(8, '0');
                        sSerieBin = sSerieBin + Convert.ToString(buffer[5], 2).PadLeft(8, '0');
                        sSerieBin = sSerieBin + Convert.ToString(buffer[6], 2).PadLeft(8, '0');
                        iNumeroSerie = Convert.ToInt32(sSerieBin, 2);

                        int iAno;
                        // The year byte counts from 2000: 23 gives 2023 and 5 gives 2005. A day or
                        // month byte out of range, as line noise gives, refuses the reply.
                        iAno = 2000 + buffer[9];
                        // iNumeroSerie has already been updated when a bad date makes the method
                        // return 0.
                        try
                        {
                            dCalibragem = new DateTime(iAno, buffer[8], buffer[7], 00, 00, 00);
                            dFabricacao = new DateTime(iAno, buffer[8], buffer[7], 00, 00, 00);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            return iRetorno;
                        }
                        iModoTransmissao = buffer[10];

                        // The major part is plain hex and the minor part is two hex digits: 0x01
                        // and 0x0A give "1.0A".
                        sVersaoHardware = buffer[11].ToString("X") + "." + buffer[12].ToString("X2");
                        sVersaoFirmware = buffer[13].ToString("X") + "." + buffer[14].ToString("X2");

                        //Le e verifica as opçoes do produto
                        if (iEquipamento == 152)
                        {
                            // Each byte is appended as an unpadded decimal, so the bytes 1, 23 and
                            // the bytes 12, 3 both read "123".
                            sProductCode = buffer[15].ToString();
                            sProductCode = sProductCode + buffer[16].ToString();
                            sProductCode = sProductCode + buffer[17].ToString();
                            sProductCode = sProductCode + buffer[18].ToString();
                            sProductCode = sProductCode + buffer[19].ToString();
                            sProductCode = sProductCode + buffer[20].ToString();

                            iArrayOpcoes[6] = buffer[21];
                            iArrayOpcoes[7] = buffer[22];
                            iArrayOpcoes[8] = buffer[23];
                            iArrayOpcoes[9] = buffer[24];

                            // Byte 26 is the high byte and byte 25 the low byte: 0x01 and 0x02
                            // give 258.
                            sPassword = Convert.ToInt32(Convert.ToString(buffer[26], 2).PadLeft(8, '0') + Convert.ToString(buffer[25], 2).PadLeft(8, '0'), 2).ToString();
                            sVersaoSoftware = buffer[27].ToString("X") + "." + buffer[28].ToString("X2");
                        }

                    }

                    if (iComando == 0x68)
                    {
                        // Reads ten 16-bit values, low byte first, from the byte pairs 6-7 up to
                        // 24-25. For example, 0x34 at byte 6 and 0x12 at byte 7 give 0x1234, which
                        // is 4660.
                        iArrayStatus[0] = Convert.ToInt32(Convert.ToString(buffer[7], 2).PadLeft(8, '0') + Convert.ToString(buffer[6], 2).PadLeft(8, '0'), 2);
                        iArrayStatus[1] = Convert.ToInt32(Convert.ToString(buffer[9], 2).PadLeft(8, '0') + Convert.ToString(buffer[8], 2).PadLeft(8, '0'), 2);
                        iArrayStatus[2] = Convert.ToInt32(Convert.ToString(buffer[11], 2).PadLeft(8, '0') + Convert.ToString(buffer[10], 2).PadLeft(8, '0'), 2);
                        iArrayStatus[3] = Convert.ToInt32(Convert.ToString(buffer[13], 2).PadLeft(8, '0') + Convert.ToString(buffer[12], 2).PadLeft(8, '0'), 2);
                        iArrayStatus[4] = Convert.ToInt32(Convert.ToString(buffer[15], 2).PadLeft(8, '0') + Convert.ToString(buffer[14], 2).PadLeft(8, '0'), 2);
                        iArrayStatus[5] = Convert.ToInt32(Convert.ToString(buffer[17], 2).PadLeft(8, '0') + Convert.ToString(buffer[16], 2).PadLeft(8, '0'), 2);
                        iArrayStatus[6] = Convert.ToInt32(Convert.ToString(buffer[19], 2).PadLeft(8, '0') + Convert.ToString(buffer[18], 2).PadLeft(8, '0'), 2);
                        iArrayStatus[7] = Convert.ToInt32(Convert.ToString(buffer[21], 2).PadLeft(8, '0') + Convert.ToString(buffer[20], 2).PadLeft(8, '0'), 2);
                        iArrayStatus[8] = Convert.ToInt32(Convert.ToString(buffer[23], 2).PadLeft(8, '0') + Convert.ToString(buffer[22], 2).PadLeft(8, '0'), 2);
                        iArrayStatus[9] = Convert.ToInt32(Convert.ToString(buffer[25], 2).PadLeft(8, '0') + Convert.ToString(buffer[24], 2).PadLeft(8, '0'), 2);
                    }

                    // Only the first end byte is handled; later bytes are ignored.
                    break;
                }
            }

            if (iCRCRecebido != -1)
            {
                // Checks bytes 0 up to the one before the CRC byte, using the position recorded
                // when that byte was found.
                iCRCCalculado = CalcCRC(dadosCRC,iLocCRCCalculado);
                if (iCRCCalculado == iCRCRecebido)
                {
                    iRetorno = 1;
                }
            }

            return iRetorno;
        }

        /// <summary>
        /// CRC-8 fed least-significant bit first. For each bit, the data bit is XORed with the
        /// register's low bit; the register then shifts right and, when that XOR is 1, is XORed
        /// with 0x8C. It starts at 0 and reads only the low eight bits of each element, so the
        /// result is always 0 to 255. An empty input gives 0, and one element 0x01 gives 0x5E.
        /// </summary>
        public int CalcCRC(int[] iDados, int iQuantidade)
        {
            int CRC = 0x00;

            for (int i = 0; i < iQuantidade; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    int V0 = (iDados[i] >> j) & 0x1; //separa um bit de uma posição indo de 0 a 7
                    int LFSR0 = CRC & 0x1;
                    int FB = (V0 ^ LFSR0) & 0x1;

                    CRC = CRC >> 1; //desloca um bit para a direita

                    if (FB == 1)
                    {
                        CRC = CRC ^ 0x8c;
                    }


                }
            }

            return CRC;
        }

        /// <summary>
        /// Cria a tabela de valores
        /// </summary>
        /// <returns></returns>
        public DataTable DoValuesTable()
        {
            // Column order matters: DoValuesRow08 fills the columns by position, while
            // EnviaConfiguracoesCalendarioRelogio reads BinaryValue by name.
            DataTable dtValues = new DataTable();
            dtValues.Columns.Add("ID", typeof(int));
            dtValues.Columns.Add("ValueShow", typeof(string));
            dtValues.Columns.Add("Plus1000", typeof(int));
            dtValues.Columns.Add("DecimalPlaces", typeof(int));
            dtValues.Columns.Add("TXValue", typeof(string));
            dtValues.Columns.Add("BinaryValue", typeof(string));
            dtValues.TableName = "valuesTable";

            return dtValues;
        }

        /// <summary>
        /// Salva os dados na tabela de valores
        /// </summary>
        /// <param name="dbValue"></param>
        /// <param name="iDecimalPlaces"></param>
        /// <param name="iPlus1000"></param>
        /// <param name="dtValues"></param>
        /// <returns></returns>
        public DataRow DoValuesRow08(decimal dbValue, int iDecimalPlaces, int iPlus1000, DataTable dtValues)
        {
            DataRow drNewRow = dtValues.NewRow();
            // Builds a scaled integer: 12.5 with one decimal place and offset 0 gives 125, which
            // is binary "01111101". Convert.ToInt32 rounds a double half to even.
            int iTXValue = Convert.ToInt32(Convert.ToDouble(dbValue) * Math.Pow(10, iDecimalPlaces)) + iPlus1000;
            string sBinary = Convert.ToString(iTXValue, 2).PadLeft(8, '0');
            // The ID counts the rows already in the table. The row is not added here, so the
            // caller must add it for the next ID to move on.
            drNewRow[0] = dtValues.Rows.Count + 1;
            drNewRow[1] = dbValue.ToString();
            drNewRow[2] = iPlus1000;
            drNewRow[3] = iDecimalPlaces;
            drNewRow[4] = iTXValue.ToString();
            drNewRow[5] = sBinary;

            return drNewRow;
        }

        /// <summary>
        /// Both players load their sounds from the application's resources when the module is
        /// created.
        /// </summary>
        public SoundPlayer spSuccess = new SoundPlayer(appRTU.Properties.Resources.Windows_Exclamation);
        public SoundPlayer spWindowsError = new SoundPlayer(appRTU.Properties.Resources.Windows_Error);

        #region Comando de troca de DongleID
        public int DetectaIDProdutoComRetorno(SerialPort sp, int iTimeOut, int iComando, int iPosicao)
        {
            int iRetorno = 0;

            // The frame is 200, the command, count 1, the position, the CRC of bytes 0 to 3, then
            // 0x80.
            Array.Clear(byteTX, 0, 250);
            byteTX[0] = 200; // #Endereço
            byteTX[1] = iComando;   // #Comando
            byteTX[2] = 1; // #NBytes
            byteTX[3] = iPosicao;//Posição do byte que deve enviar para retornar o Id

            byteTX[4] = Convert.ToByte(CalcCRC(byteTX, 4));
            byteTX[5] = 0x80;  // byte de saída

            if (!sp.IsOpen)
                sp.Open();

            #region Laço de envio
            for (int i = 0; i < byteTX.Length; i++)
            {
                bNumber[0] = Convert.ToByte(byteTX[i]);
                sp.Write(bNumber, 0, 1);

                // Sending stops after the end byte at index 5, whatever the bytes before it hold.
                // Returns 1 once it has been written.
                if (i == 5)
                {
                    iRetorno = 1;
                    break;
                }
            }


            #endregion Laço de envio

            // Blocks the calling thread for iTimeOut milliseconds after the write.
            System.Threading.Thread.Sleep(iTimeOut);

            return iRetorno;

        }
        #endregion Comando de troca de DongleID
    }//Fim da classe

}
