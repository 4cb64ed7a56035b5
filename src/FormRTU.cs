/*
 * A Windows Forms window that sets up and reads an RTU-type device over a serial port. Load lays
 * out the page buttons and stacked setup panels, applies the language stored in the registry and
 * fills the decimal-place and button lookups. Shown then either starts a serial read or loads
 * built-in default values into four lists, split by line position. A timer keeps the clock,
 * fade-in and test port list current on every tick. It also clears sPort and bAlreadyIdentified
 * when the chosen port disappears, and each tick calls makeSettingPortCOM.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Media;
using appRTU;

namespace appRTU
{
    public partial class FormRTU : Form
    {
        /// <summary>
        /// Read once in FormRTU_Shown. A value of 1 starts a serial read and 0 loads the built-in
        /// defaults. Any other value skips both branches, so only the port close and cursor reset
        /// run.
        /// </summary>
        private int iModoExecucao;
        public int IModoExecucao { get => iModoExecucao; set => iModoExecucao = value; }
        private ClassModule cm = new ClassModule();
        private DataTable dtValues = new DataTable();
        private DataTable dtPorts = new DataTable();

        /// <summary>
        /// Four flags that FormRTU_Shown sets together in mode 0, after the default lists are
        /// filled and before CheckTheIdentification is called.
        /// </summary>
        private bool[] bVerifyPack = new bool[4];
        private string sWindowState;
        public string SWindowState { get => sWindowState; set => sWindowState = value; }
        // Lista de dados que devem ser atualizados
        private List<string> listDataToRead01 = new List<string>();
        private List<string> listDataToRead02 = new List<string>();
        private List<string> listDataToRead03 = new List<string>();
        private List<string> listDataToRead04 = new List<string>();


        private int iComando = 0;
        /// <summary>
        /// Variável que contém o número de bytes da string OUT (Saída do equipamento).
        /// </summary>
        private int bytes = 0;
        private int iTimeOut = 500;
        private int iLineBytesForExtraction = 1;
        private int iNrPorts = 0;

        private string sPort = string.Empty;
        private string sValue = string.Empty;
        private string sStatus = string.Empty;

        /// <summary>
        /// byte[] usado como auxiliar para se converter uma string para byte[]
        /// </summary>
        private byte[] bNumber = new byte[1];

        /// <summary>
        /// Lista que armazena os valores vindos do Datalog separados por dia (193 Registros, porque um dia do retorno do Datalog tem 193 bytes)
        /// </summary>
        private List<string> listDadosBinario = new List<string>();

        /// <summary>
        /// Lista que armazena os valores vindos do retorno do Datalog! Depois de dar um Split. Exemplo: |"coisa1", "coisa2", "coisa3", "coosa4"...|
        /// </summary>
        private List<string> listDadosDecimalParaLer = new List<string>();

        /// <summary>
        /// Lista que armazena os valores vindos do retorno do Datalog! Depois de dar um Split. Exemplo: |"coisa1", "coisa2", "coisa3", "coosa4"...|
        /// </summary>
        private List<string> listDadosDecimalParaSalvar = new List<string>();

        /// <summary>
        /// Dicionário que consiste na Key -> Posição no vetor e em Value -> Valor/bytes.
        /// Serve para armazenar os valores em binários e para depois termos KEY maiores que 255.
        /// </summary>
        private Dictionary<int, string> dicDadosDecimalParaLer = new Dictionary<int, string>();

        /// <summary>
        /// Dicionário que consiste na Key -> Posição no vetor e em Value -> Valor/bytes.
        /// Serve para armazenar os valores em binários e para depois termos KEY maiores que 255.
        /// </summary>
        private Dictionary<int, string> dicDadosDecimalParaSalvar = new Dictionary<int, string>();

        private string b07 = "0";
        private string b06 = "0";
        private string b05 = "0";
        private string b04 = "0";
        private string b03 = "0";
        private string b02 = "0";
        private string b01 = "0";
        private string b00 = "0";

        private Dictionary<int, string> tbVetor = new Dictionary<int, string>();
        private DataTable dt = new DataTable();
        private int iEquipamento;
        private int iNumeroSerie;
        private DateTime dCalibragem;
        private string sFirmwareVersion;
        private string sHardwareVersion;
        private string sSoftwareVersion;
        private int iEscalaCFK;
        private int iNBytes = 0;
        private int iModoTransmissao;
        /// <summary>
        /// The setter below replaces the array reference itself, so whoever assigns it decides its
        /// length; only the initial value holds 16 entries.
        /// </summary>
        private int[] iArrayOpcoes = new int[16];
        /// <summary>
        /// Variável dicionário que contém as casas decimais dos valores lidos.
        /// </summary>
        private Dictionary<int, decimal> dicCasasDecimais = new Dictionary<int, decimal>();

        private DateTime dFabricacao;

        /// <summary>
        /// Maps the numbers 1 to 9 to the names of the nine page buttons. Load sets iWhatButton to
        /// 1, matching btnPage01, which Load draws as the selected button.
        /// </summary>
        private Dictionary<int, string> dicMenuOfButton = new Dictionary<int, string>();
        private int iWhatButton = 0;

        /// <summary>
        /// spSuccess is played near the end of Load, after the language and identification panel
        /// are set up.
        /// </summary>
        public SoundPlayer spSuccess = new SoundPlayer(Properties.Resources.Windows_Exclamation);
        public SoundPlayer spWindowsError = new SoundPlayer(Properties.Resources.Windows_Error);

        /// <summary>
        /// Vetor que armazena os bytes que serão enviados para o CFK.
        /// </summary>
        private int[] byteTX = new int[250];

        /// <summary>
        /// Vetor que armazena os bytes que modulo crc receberá.
        /// </summary>
        private int[] dadosCRC = new int[250];

        /// <summary>
        /// Variável que verifica se já foi feita a primeira identificação.
        /// </summary>
        private bool bAlreadyIdentified = false;

        /// <summary>
        /// Variável que auxilia em quantos bytes a mais nós queremos na string de saída do equipamento. Exemplo: Se nós usarmos 189 bytes, então nesta variável passamos o número 189.
        /// </summary>
        private int iPlus = 0;

        /// <summary>
        /// Variável que armazena quantas casas decimais o valor tem
        /// </summary>
        private int iDecimalPlaces = 0;

        /// <summary>
        /// Variável que armazena os 8 bytes de um binário como string.
        /// </summary>
        private string sUniByte = string.Empty;

        private string sMsg = string.Empty;
        private string sBuffer = string.Empty;

        /// <summary>
        /// Vetor que armazena os bytes vindos do CFK por partes
        /// </summary>
        private string[] sBufferIn = new string[50];

        /// <summary>
        /// Only its Count is used in the shown code: the test panel compares it with the number of
        /// port names the system reports.
        /// </summary>
        private Dictionary<string, int> dicPortID = new Dictionary<string, int>();
        private string sBits = string.Empty;
        public int IModoTransmissao { get => iModoTransmissao; set => iModoTransmissao = value; }
        public int[] IArrayOpcoes { get => iArrayOpcoes; set => iArrayOpcoes = value; }

        private string sProductCode;
        private string sPassword;

        public DataTable DT { get => dt; set => dt = value; }
        public int IEquipamento { get => iEquipamento; set => iEquipamento = value; }
        public int INumeroSerie { get => iNumeroSerie; set => iNumeroSerie = value; }
        public DateTime DCalibragem { get => dCalibragem; set => dCalibragem = value; }
        public string SFirmwareVersion { get => sFirmwareVersion; set => sFirmwareVersion = value; }
        public string SHardwareVersion { get => sHardwareVersion; set => sHardwareVersion = value; }
        public string SSoftwareVersion { get => sSoftwareVersion; set => sSoftwareVersion = value; }
        public int IEscalaCFK { get => iEscalaCFK; set => iEscalaCFK = value; }
        public int INBytes { get => iNBytes; set => iNBytes = value; }
        public DateTime DFabricacao { get => dFabricacao; set => dFabricacao = value; }
        public string[] SBufferIn { get => sBufferIn; set => sBufferIn = value; }
        private string sPasswordReminder = string.Empty;
        public string SProductCode { get => sProductCode; set => sProductCode = value; }
        public string SPassword { get => sPassword; set => sPassword = value; }

        /// <summary>
        /// Used with RemoveEmptyEntries, so blank lines in the default resource are dropped before
        /// indexing. The line positions used in FormRTU_Shown count only non-empty lines.
        /// </summary>
        private string[] sSeparators = new string[] { "\r\n" };
        /// <summary>
        /// Verifiação sobre a animação da janela.
        /// </summary>
        private bool bOpacity = false;

        private IContainer components = null;

        /// <summary>
        /// Only InitializeComponent runs here. All layout, lookups and registry reads wait for the
        /// Load event.
        /// </summary>
        public FormRTU()
        {
            InitializeComponent();
        }

        #region Instâncias de códigos aplicáveis

        private void FormRTU_Load(object sender, EventArgs e)
        {
            // Runs before every readRegistry call in this method.
            existRegistry();
            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            myToolTip.ToolTipIcon = ToolTipIcon.Info;
            myToolTip.IsBalloon = true;
            myToolTip.ShowAlways = true;
            myToolTip.AutoPopDelay = 30000;

            // Directory.CreateDirectory also creates any missing parent folders, so a nested path
            // stored under "Path" is built in one step.
            if (!Directory.Exists(readRegistry("Path")))
            {
                Directory.CreateDirectory(readRegistry("Path"));
            }
            tsslblVersion.Text = mTR("VersaoSoftware") + PublishVersion;

            // Tick events arrive through the message loop, so no tick runs until Load returns,
            // even though the timer starts here.
            myTimer.Start();

            // All three language items are reset to regular weight before the stored choice is
            // applied by its click handler.
            miPortugues.Font = new System.Drawing.Font("Segoe UI", 9, System.Drawing.FontStyle.Regular);
            miEspanhol.Font = new System.Drawing.Font("Segoe UI", 9, System.Drawing.FontStyle.Regular);
            miIngles.Font = new System.Drawing.Font("Segoe UI", 9, System.Drawing.FontStyle.Regular);
            // A stored value of "1", "2" or "3" calls the matching handler. Any other or missing
            // value calls none of them, and makeTheLanguage still runs after the checks.
            if (readRegistry("LanguageNumberRTU") == "1") miPortugues_Click(sender, e);
            if (readRegistry("LanguageNumberRTU") == "2") miEspanhol_Click(sender, e);
            if (readRegistry("LanguageNumberRTU") == "3") miIngles_Click(sender, e);
            makeTheLanguage();

            makeIdentificationPanel();
            // A null or "0" software version is replaced by "1.0" after the identification panel
            // is built.
            if (sSoftwareVersion == "0" || sSoftwareVersion == null) sSoftwareVersion = "1.0";

            spSuccess.Play();

            dicCasasDecimais.Add(0, 1m);
            dicCasasDecimais.Add(1, 0.1m);
            dicCasasDecimais.Add(2, 0.01m);
            dicCasasDecimais.Add(3, 0.001m);

            dicMenuOfButton.Add(1, "btnPage01");
            dicMenuOfButton.Add(2, "btnPage02");
            dicMenuOfButton.Add(3, "btnPage03");
            dicMenuOfButton.Add(4, "btnPage04");
            dicMenuOfButton.Add(5, "btnPage05");
            dicMenuOfButton.Add(6, "btnPage06");
            dicMenuOfButton.Add(7, "btnPage07");
            dicMenuOfButton.Add(8, "btnPage08");
            dicMenuOfButton.Add(9, "btnPage09");

            // Marks page 1 as current. Its button loses its image, widens to 181 pixels and gets a
            // light grey background (240, 240, 240) to stand out from the others.
            iWhatButton = 1;

            btnPage01.Image = null;
            btnPage01.Size = new System.Drawing.Size(181, 40);
            btnPage01.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);

            pnlSetupDigitalIn.BringToFront();

             // The fixed side pictures frame btnPage01. The top edge sits at y 111, level with the
             // button, and the bottom edge at 151, which is 111 plus the 40-pixel button height.
             pbxButtonSideTopFix.Location = new Point(12, 111);
            pbxButtonSideLeftFix.Location = new Point(9, 111);
            pbxButtonSideBottomFix.Location = new Point(12, 151);

            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();

            // The movable side pictures start hidden but are raised above the fixed ones, so they
            // cover them once made visible.
            pbxButtonSideTop.Visible = false;
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;

            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            // Buttons are placed 42 pixels apart, from 111 through 447: a 40-pixel button height
            // plus a 2-pixel gap. Example: button 5 is at 111 + 4 × 42 = 279.
            btnPage01.Location = new Point(13, 111);
            btnPage02.Location = new Point(13, 153);
            btnPage03.Location = new Point(13, 195);
            btnPage04.Location = new Point(13, 237);
            btnPage05.Location = new Point(13, 279);
            btnPage06.Location = new Point(13, 321);
            btnPage07.Location = new Point(13, 363);
            btnPage08.Location = new Point(13, 405);
            btnPage09.Location = new Point(13, 447);

            // The four setup panels share one location and size, so only the panel brought to the
            // front is seen. Dock is set to None because a docked control ignores its Location and
            // Size.
            pnlSetupDigitalIn.Location = new Point(194, 112);
            pnlSetupDatalog.Location = new Point(194, 112);
            pnlSetupRS485.Location = new Point(194, 112);
            pnlStatus.Location = new Point(194, 112);

            pnlSetupDigitalIn.Dock = DockStyle.None;
            pnlSetupDatalog.Dock = DockStyle.None;
            pnlSetupRS485.Dock = DockStyle.None;
            pnlStatus.Dock = DockStyle.None;

            pnlSetupDigitalIn.Size = new System.Drawing.Size(1056, 544);
            pnlSetupDatalog.Size = new System.Drawing.Size(1056, 544);
            pnlSetupRS485.Size = new System.Drawing.Size(1056, 544);
            pnlStatus.Size = new System.Drawing.Size(1056, 544);

            // pnlID is raised above the stacked setup panels after they are arranged.
            pnlID.BringToFront();

            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException if a combo box has no
            // items at this point.
            cmbVCS.SelectedIndex = 0;
            cmbParidade.SelectedIndex = 0;

            // The group box starts disabled, and every control inside it is disabled along with
            // it.
            gpbDLG.Enabled = false;
            makeTheLimitsVariables();
        }
     private void FormRTU_Shown(object sender, EventArgs e)
        {
            // The RX handler is called directly, with the string "RX:SERIAL" as sender and null
            // event args.
            if (iModoExecucao == 1)
            {
                
                    btnRX_Click("RX:SERIAL", null);
            }
            if (iModoExecucao == 0)
            {
                try
                {
                   
                    // Mode 0 fixes the equipment number at 152 before reading the default values
                    // from the embedded resource.
                    iEquipamento = 152;
                    string file = Properties.Resources.DefaultValues_RTU;
                    string[] myLines = file.Split(sSeparators, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        listDataToRead01.Clear();
                        listDataToRead02.Clear();
                        listDataToRead03.Clear();
                        listDataToRead04.Clear();
                        for (int i = 0; i < myLines.Length; i++)
                        {
                            if (i >= 0 && i <= 9) listDataToRead04.Add(myLines[i]);
                            if (i >= 10 && i <= 25) listDataToRead01.Add(myLines[i]);
                            // myLines[9] is read on every pass. With fewer than ten non-empty
                            // lines it throws, and the inner catch takes over.
                            if (myLines[9] == "1.01")
                            {
                                if (i >= 26 && i <= 33) listDataToRead02.Add(myLines[i]);
                                if (i >= 34 && i <= 47) listDataToRead03.Add(myLines[i]);

                            }
                            if (myLines[9] == "1.10")
                            {
                                if (i >= 26 && i <= 34) listDataToRead02.Add(myLines[i]);
                                if (i >= 35 && i <= 61) listDataToRead03.Add(myLines[i]);

                            }
                        }
                        
                        // All four flags are set regardless of which version line was found or how
                        // many lines each list received.
                        bVerifyPack[0] = true;
                        bVerifyPack[1] = true;
                        bVerifyPack[2] = true;
                        bVerifyPack[3] = true;
                        // The file-based receive path runs only when CheckTheIdentification
                        // returns 1.
                        if (CheckTheIdentification() == 1)
                        {
                            btnRX_Click("File", null);
                        }
                    }
                    catch (Exception exc)
                    {
                        // The exception text is only kept in sMsg, with no message to the user.
                        // Execution then continues to the port close below.
                        sMsg = exc.ToString();
                    }
                }
                catch (Exception exc)
                {
                    // After the warning, the method returns early, so the port close and cursor
                    // reset below are skipped.
                    string sMSG = "     " + mTR("Corrompido") + exc.ToString();
                    MessageBox.Show(sMSG, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Runs after either mode, so a port left open by the serial read in mode 1 is closed
            // here.
            if (mySerialPort.IsOpen) mySerialPort.Close();
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region MenuStrips
        private void miPRFechar_Click(object sender, EventArgs e)
        {
            // The timer is stopped first so no tick runs against a form that is closing.
            myTimer.Stop();
            this.Close();
        }
        #endregion
        #region Timer
        private void myTimer_Tick(object sender, EventArgs e)
        {
            // "hh" is the 12-hour hour with no AM/PM marker. For example, 13:05:09 shows as
            // 01:05:09.
            tsslblClock.Text = "|   " + DateTime.Now.ToString("hh:mm:ss");

            // While bOpacity is set, each tick raises Opacity by 0.1. From 0 it takes about ten
            // ticks to reach 1, and then the flag is cleared and the window state is set to
            // Normal.
            if (bOpacity)
            {
                this.Visible = true;

                if (this.Opacity < 1) this.Opacity += .1d;
                else
                {
                    bOpacity = false;
                    this.WindowState = FormWindowState.Normal;
                }
            }

            // While the test panel is visible, its list is cleared and refilled with the current
            // port names on every tick.
            if (pnlTest.Visible)
            {
                this.lblResults.Text = "Ports (dicID/SP): " + dicPortID.Count.ToString() + "/" + SerialPort.GetPortNames().Length.ToString();

                this.myListBox.Items.Clear();
                foreach (string port in SerialPort.GetPortNames()) this.myListBox.Items.Add(port);
            }

            // List.Contains uses an exact, case-sensitive string match. If the chosen port name is
            // no longer reported, the port is forgotten, identification is marked as not done and
            // the panel is rebuilt.
            if (sPort != "")
            {
                List<string> sListPorts = new List<string>();
                foreach (string sPortName in SerialPort.GetPortNames()) sListPorts.Add(sPortName);
                if (!sListPorts.Contains(sPort))
                {
                    this.sPort = string.Empty;
                    bAlreadyIdentified = false;
                    makeIdentificationPanel();
                }
            }


            // Called on every tick, whether or not a port is chosen, with the timer as sender.
            makeSettingPortCOM(sender, e);
        }
        #endregion

        /// <summary>
        /// Controls used by the handlers above. Load uses many of them without null checks, so each
        /// must exist before Load runs.
        /// </summary>
        private ToolStrip myToolStripLite;
        private ToolStripButton btnTX;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRX;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnPassword;
        private ToolStripSeparator toolStripSeparator3;
        private MenuStrip myMenuStripLite;
        private ToolStripMenuItem miMTArquivos;
        private ToolStripMenuItem miFileOpen;
        private ToolStripMenuItem miFileSave;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem miFilePrint;
        private ToolStripMenuItem miIdiomas;
        private ToolStripMenuItem miPortugues;
        private ToolStripMenuItem miEspanhol;
        private ToolStripMenuItem miIngles;
        private ToolStripMenuItem miPRFechar;
        private Panel pnlFlagUSA;
        private Panel pnlFlagSpain;
        private Panel pnlFlagBrazil;
        private PictureBox pbxButtonSideLeftFix;
        private PictureBox pbxButtonSideBottomFix;
        private PictureBox pbxButtonSideTopFix;
        private PictureBox pbxButtonSideLeft;
        private PictureBox pbxButtonSideBottom;
        private PictureBox pbxButtonSideTop;
        private Panel pnlID;
        private Label lblCodigoProduto;
        private Label lblProductCode;
        private Label lblVersaoHardware;
        private Label lblSerialNumber;
        private Label lblNumeroSerie;
        private Label lblHardwareVersion;
        private Label lblVersaoFirmware;
        private Label lblHardware;
        private Label lblDataCalibragem;
        private Label lblFirmwareVersion;
        private Label lblCalibrationDate;
        private Label lblHardwareName;
        private Label lblID;
        private PictureBox pbxTotalScreenDVR;
        /// <summary>
        /// One of the four stacked panels that Load sets to the same location, size and Dock
        /// setting.
        /// </summary>
        private Panel pnlSetupDatalog;
        private Label lblSettingDatalog;
        private Panel pnlSetupDigitalIn;
        private GroupBox gpbHEC;
        private PictureBox pbxHEC;
        private Label lblSettingDigitalIn;
        private Panel pnlSetupRS485;
        private GroupBox gpbPCP;
        private PictureBox pbxPCP;
        private Label lblPCP;
        private Panel panel1;
        private RadioButton rdbPCG_0;
        private RadioButton rdbPCG_1;
        private GroupBox gpbPTC;
        private PictureBox pbxPTC;
        private RadioButton rdbDNP;
        private Label lblPTC;
        private RadioButton rdbMDB;
        private GroupBox gpbVCS;
        private PictureBox pbxVCS;
        private Label label16;
        private Label label18;
        private ComboBox cmbVCS;
        private GroupBox gpbPDD;
        private PictureBox pbxPDD;
        private Label lblPDD;
        private ComboBox cmbParidade;
        private GroupBox gpbERS;
        private PictureBox pbxERS;
        private Label lblERSOff;
        private NumericUpDown nudERS;
        private Label lblERS;
        private GroupBox gpbPSS;
        private PictureBox pbxPSS;
        private TextBox txtPassword;
        private Label lblSettingRS485;
        private Panel pnlStatus;
        private PictureBox pbxSTT;
        private TextBox txtResult;
        private ToolStrip tsStatus;
        private ToolStripButton tsbStatusRun;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbStatusResetOperations;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsbStatusResetDigitalInput;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsbStatusFileSave;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tsbStatusPrint;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tsbStatusSendEmail;
        private Label lblCorrentStatus;
        /// <summary>
        /// Refreshed by each timer tick only while visible.
        /// </summary>
        private Panel pnlTest;
        private ListBox myListBox;
        private Label lblResults;
        /// <summary>
        /// Load places the nine page buttons in one column, 42 pixels apart.
        /// </summary>
        private Button btnPage09;
        private Button btnPage08;
        private Button btnPage07;
        private Button btnPage06;
        private Button btnPage05;
        private Button btnPage03;
        private Button btnPage04;
        private Button btnPage02;
        private Button btnPage01;
        /// <summary>
        /// Opened elsewhere and closed at the end of FormRTU_Shown if still open.
        /// </summary>
        private SerialPort mySerialPort;
        private StatusStrip myStatusStrip;
        private ToolStripStatusLabel tsslblVersion;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel tsslblClock;
        /// <summary>
        /// Started in Load and stopped in miPRFechar_Click before the form closes.
        /// </summary>
        private Timer myTimer;
        /// <summary>
        /// Load sets it to show as a balloon with an info icon, even when the form is inactive, and
        /// to stay open for 30 seconds.
        /// </summary>
        private ToolTip myToolTip;
        private Label lblHEC_S8;
        private Panel panel6;
        private RadioButton rdbDEC_S8;
        private RadioButton rdbHEC_S8;
        private Label lblHEC_S7;
        private Panel panel7;
        private RadioButton rdbDEC_S7;
        private RadioButton rdbHEC_S7;
        private Label lblHEC_S6;
        private Panel panel8;
        private RadioButton rdbDEC_S6;
        private RadioButton rdbHEC_S6;
        private Label lblHEC_S5;
        private Panel panel9;
        private RadioButton rdbDEC_S5;
        private RadioButton rdbHEC_S5;
        private Label lblHEC_S4;
        private Panel panel4;
        private RadioButton rdbDEC_S4;
        private RadioButton rdbHEC_S4;
        private Label lblHEC_S3;
        private Panel panel5;
        private RadioButton rdbDEC_S3;
        private RadioButton rdbHEC_S3;
        private Label lblHEC_S2;
        private Panel panel3;
        private RadioButton rdbDEC_S2;
        private RadioButton rdbHEC_S2;
        private Label lblHEC_S1;
        private Panel panel2;
        private RadioButton rdbDEC_S1;
        private RadioButton rdbHEC_S1;
        private ToolStripButton btnCC;
        /// <summary>
        /// Disabled in Load, together with every control inside it.
        /// </summary>
        private GroupBox gpbDLG;
        private PictureBox pbxDLG;
        private Label lblDLG;
        private Panel panel18;
        private RadioButton rdbDLGd;
        private RadioButton rdbDLGh;
        private Panel panel19;
        private Label lblVersaoSoftware;
        private Label lblSoftwareVersion;
        private GroupBox gpbTEC;
        private Label lblTEC_S8;
        private Label lblTEC_S7;
        private Label lblTEC_S6;
        private Label lblTEC_S5;
        private Label lblTEC_S4;
        private Label lblTEC_S3;
        private Label lblTEC_S2;
        private Label lblTEC_S1;
        private PictureBox pbxTEC;
        private ComboBox cmbTEC_S3;
        private ComboBox cmbTEC_S2;
        private ComboBox cmbTEC_S1;
        private ComboBox cmbTEC_S8;
        private ComboBox cmbTEC_S7;
        private ComboBox cmbTEC_S6;
        private ComboBox cmbTEC_S5;
        private ComboBox cmbTEC_S4;
        private GroupBox gpbOF7EC;
        private NumericUpDown nudOF7_S7;
        private NumericUpDown nudOF7_S8;
        private NumericUpDown nudOF7_S4;
        private NumericUpDown nudOF7_S5;
        private NumericUpDown nudOF7_S6;
        private NumericUpDown nudOF7_S1;
        private NumericUpDown nudOF7_S2;
        private NumericUpDown nudOF7_S3;
        private Label lblOF7_S8;
        private Label lblOF7_S7;
        private Label lblOF7_S6;
        private Label lblOF7_S5;
        private Label lblOF7_S4;
        private Label lblOF7_S3;
        private Label lblOF7_S2;
        private Label lblOF7_S1;
        private PictureBox pbxOF7EC;
        private GroupBox gpbFEC;
        private NumericUpDown nudFLEC_MaxS8;
        private NumericUpDown nudFLEC_MinS8;
        private NumericUpDown nudFLEC_MaxS7;
        private NumericUpDown nudFLEC_MinS7;
        private NumericUpDown nudFLEC_MaxS6;
        private NumericUpDown nudFLEC_MinS6;
        private NumericUpDown nudFLEC_MaxS5;
        private NumericUpDown nudFLEC_MinS5;
        private NumericUpDown nudFLEC_MaxS4;
        private NumericUpDown nudFLEC_MinS4;
        private NumericUpDown nudFLEC_MaxS3;
        private NumericUpDown nudFLEC_MinS3;
        private NumericUpDown nudFLEC_MaxS2;
        private NumericUpDown nudFLEC_MinS2;
        private Label lblFLEC_Max;
        private Label lblFLEC_Min;
        private NumericUpDown nudFLEC_MaxS1;
        private NumericUpDown nudFLEC_MinS1;
        private Label lblFLEC_S8;
        private Label lblFLEC_S7;
        private Label lblFLEC_S6;
        private Label lblFLEC_S5;
        private Label lblFLEC_S4;
        private Label lblFLEC_S3;
        private Label lblFLEC_S2;
        private Label lblFLEC_S1;
        private PictureBox pbxFEC;
        /// <summary>
        /// Unlike the four stacked setup panels, this panel is not repositioned or resized in Load.
        /// </summary>
        private Panel pnlSetupEthernet;
        private Label lblCommunicationPort;
        private Label lblDefaultGateway;
        private Label lblNetMask;
        private PictureBox pbxETH;
        private Label lblIPAddress;
        private Label lblSettingEthernet;
        private GroupBox gpbETH;
        private NumericUpDown nudCommunicationPort;
        private NumericUpDown nudDefaultGateway04;
        private Label label19;
        private NumericUpDown nudDefaultGateway03;
        private Label label20;
        private NumericUpDown nudDefaultGateway02;
        private Label label21;
        private NumericUpDown nudDefaultGateway01;
        private NumericUpDown nudNetMask04;
        private Label label6;
        private NumericUpDown nudNetMask03;
        private Label label7;
        private NumericUpDown nudNetMask02;
        private Label label13;
        private NumericUpDown nudNetMask01;
        private NumericUpDown nudIPAddress04;
        private Label label5;
        private NumericUpDown nudIPAddress03;
        private Label label2;
        private NumericUpDown nudIPAddress02;
        private Label label1;
        private NumericUpDown nudIPAddress01;
        private GroupBox gpbTypeSE_Ethernet;
        private Panel panel10;
        private RadioButton rdbSE_ETH_Ethernet;
        private RadioButton rdbSE_ETH_Serial;
        private PictureBox pictureBox1;
        private Label lblTypeSE_Ethernet;
        private GroupBox gpbCMM;
        private Panel panel11;
        private RadioButton rdbSE_SRL_Ethernet;
        private RadioButton rdbSE_SRL_Serial;
        private PictureBox pbxCMM;
        private Label lblTypeSE_Serial;
        private GroupBox gpbSRL;
        private Label lblPSS;
        private Label lblVCS;
        private PictureBox pbxSRL;
        private RadioButton radioButton1;
    }
}
