/*
 * Tests the frame rules directly: CRC, reply checking and identity decoding in ClassModule, value
 * encoding and frame assembly on FormRTU, and bit inversion in ClassPassword. Forms are built on
 * the shared UI thread. One test sends a real request to the serial device, for the case where the
 * CRC equals the end byte's value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using Xunit;

namespace appRTU.Tests
{
    /// <summary>The frame rules the serial jobs rest on.</summary>
    public class RuleTests
    {
        // An identity reply as the unit sends it: serial 0x010203, 15/01/26, versions 1.10,
        // product code 1 5 2 0 0 1, password 1234 (0xD2 0x04).
        static readonly byte[] Identity = { 210, 0, 26, 152, 1, 2, 3, 15, 1, 26, 0, 1, 16, 1, 16, 1, 5, 2, 0, 0, 1, 0, 0, 0, 0, 210, 4, 1, 16, 18, 128 };

        [Fact]
        public void CalcCRCIsTheReflectedCrc8()
        {
            ClassModule cm = new ClassModule();
            Assert.Equal(0x5E, cm.CalcCRC(new[] { 0x01 }, 1));
            // "123456789" is the usual CRC check input; each character is passed as its character
            // code.
            Assert.Equal(0xA1, cm.CalcCRC("123456789".Select(c => (int)c).ToArray(), 9));
            // A length of zero covers no bytes and gives 0.
            Assert.Equal(0, cm.CalcCRC(new[] { 0x01 }, 0));
        }

        [Fact]
        public void VerificaPacoteAcceptsAGoodReplyAndDecodesTheIdentity()
        {
            ClassModule cm = new ClassModule();
            // A return of 1 means the reply was accepted; the decoded identity is then read from
            // the properties below.
            Assert.Equal(1, cm.VerificaPacote(Identity, 210, Identity.Length));
            Assert.Equal(152, cm.IEquipamento);
            // 66051 is 0x010203: the three serial bytes read with the high byte first.
            Assert.Equal(66051, cm.INumeroSerie);
            // Day 15, month 1 and year 26 are read from the bytes at index 7 to 9.
            Assert.Equal(new DateTime(2026, 1, 15), cm.DCalibragem);
            Assert.Equal("1.10", cm.SVersaoFirmware);
            Assert.Equal("1.10", cm.SVersaoSoftware);
            Assert.Equal("152001", cm.SProductCode);
            Assert.Equal("1234", cm.SPassword);
        }

        [Fact]
        public void VerificaPacoteRefusesABadCrcAndAnEmptyReply()
        {
            ClassModule cm = new ClassModule();
            byte[] bad = (byte[])Identity.Clone();
            // Changing one byte near the end means the checksum no longer matches.
            bad[29] ^= 1;
            Assert.Equal(0, cm.VerificaPacote(bad, 210, bad.Length));

            byte[] badMonth = (byte[])Identity.Clone();
            // A reply with month byte 13 is also refused.
            badMonth[8] = 13;
            Assert.Equal(0, cm.VerificaPacote(badMonth, 210, badMonth.Length));

            int[] empty = { 210, 106, 0 };
            // Even with a correct CRC, a reply that carries no data returns 0.
            byte[] noData = { 210, 106, 0, (byte)cm.CalcCRC(empty, 3), 128 };
            Assert.Equal(0, cm.VerificaPacote(noData, 210, noData.Length));
        }

        [Fact]
        public void ARequestWhoseCrcIsTheEndByteIsSentWhole()
        {
            using (Unit unit = new Unit())
            using (SerialPort sp = new SerialPort("/dev/ttyUSB0"))
            {
                // The CRC of 200, 0, 1, 4 is 0x80, the end byte's value.
                ClassModule cm = new ClassModule();
                Assert.Equal(1, cm.DetectaIDProdutoComRetorno(sp, 300, 0, 4));
                // 31 bytes is the full identity reply, the same length as Identity.
                Assert.Equal(31, sp.BytesToRead);
                byte[] reply = new byte[31];
                sp.Read(reply, 0, reply.Length);
                Assert.Equal(1, cm.VerificaPacote(reply, 210, reply.Length));
                Assert.Equal(152, cm.IEquipamento);
            }
        }

        [Fact]
        public void TwoByteValuesRoundTripThroughAFrame()
        {
            Ui.Do(() =>
            {
                FormRTU form = new FormRTU();
                DataTable dt = form.DoValuesTable();
                foreach (decimal v in new[] { 0m, 258m, 65535m })
                    dt.Rows.Add(form.makeLogRecordToTX(v, 0, 0, 2, dt));
                // Mode 2 neither writes nor opens the port: it only assembles the frame.
                form.makesAssemblyGlobalProtocol(2, 1, dt, 2);
                // byteTX is private, so the assembled frame is read by reflection.
                int[] tx = Ui.Get<int[]>(form, "byteTX");
                // Each value goes out as two bytes, high byte first: 0 as 0 0, 258 as 1 2, 65535
                // as 255 255.
                Assert.Equal(new[] { 200, 1, 6, 0, 0, 2, 1, 255, 255 }, tx.Take(9).ToArray());
                // The CRC covers the first 9 bytes and is followed by the end byte 128.
                Assert.Equal(new ClassModule().CalcCRC(tx, 9), tx[9]);
                Assert.Equal(128, tx[10]);

                byte[] reply = tx.Take(11).Select(b => (byte)b).ToArray();
                // Fed back as if it were a reply, the frame gives the three values in order, as
                // strings.
                Assert.Equal(new List<string> { "0", "258", "65535" }, form.ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(reply, 2));
                form.Dispose();
            });
        }

        [Fact]
        public void MakeLogRecordToTXScalesOffsetsAndPads()
        {
            Ui.Do(() =>
            {
                FormRTU form = new FormRTU();
                DataTable dt = form.DoValuesTable();
                DataRow row = form.makeLogRecordToTX(12.5m, 2, 1000, 2, dt);
                // 12.5 with 2 decimals becomes 1250, plus the offset 1000 gives 2250, written as
                // 16 bits because the width is 2 bytes.
                Assert.Equal("2250", row["TXValue"]);
                Assert.Equal("0000100011001010", row["BinaryValue"]);
                dt.Rows.Add(row);
                DataRow next = form.makeLogRecordToTX(-30m, 0, 1000, 1, dt);
                // The ID follows on from the one row already in the table.
                Assert.Equal(2, Convert.ToInt32(next["ID"]));
                // -30 plus 1000 gives 970, which is 1111001010 in binary.
                Assert.Equal("1111001010", next["BinaryValue"]);
                form.Dispose();
            });
        }

        [Fact]
        public void GetPassInvertsBitsExceptWhereTheModeKeepsThem()
        {
            ClassPassword p = new ClassPassword();
            // With 0 as input every bit is inverted, so mode 1 gives 14 set bits.
            Assert.Equal(0x3FFF, p.GetPass(0, 1));
            // Modes 4 and 3 leave some bits unset even when the input is 0.
            Assert.Equal(0x070F, p.GetPass(0, 4));
            Assert.Equal(0x030F, p.GetPass(0, 3));
            // With all 14 bits set, mode 1 inverts every one of them to 0.
            Assert.Equal(0, p.GetPass(0x3FFF, 1));
        }
    }
}
