namespace appRTU
{
    public partial class FormRTU
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRTU));
            this.myToolStripLite = new System.Windows.Forms.ToolStrip();
            this.btnTX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCC = new System.Windows.Forms.ToolStripButton();
            this.myMenuStripLite = new System.Windows.Forms.MenuStrip();
            this.miMTArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miFilePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.miIdiomas = new System.Windows.Forms.ToolStripMenuItem();
            this.miPortugues = new System.Windows.Forms.ToolStripMenuItem();
            this.miEspanhol = new System.Windows.Forms.ToolStripMenuItem();
            this.miIngles = new System.Windows.Forms.ToolStripMenuItem();
            this.miPRFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlFlagUSA = new System.Windows.Forms.Panel();
            this.pnlFlagSpain = new System.Windows.Forms.Panel();
            this.pnlFlagBrazil = new System.Windows.Forms.Panel();
            this.pbxButtonSideLeftFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideBottomFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideTopFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideLeft = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideBottom = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideTop = new System.Windows.Forms.PictureBox();
            this.pnlID = new System.Windows.Forms.Panel();
            this.lblVersaoSoftware = new System.Windows.Forms.Label();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.lblCodigoProduto = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.lblVersaoHardware = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblNumeroSerie = new System.Windows.Forms.Label();
            this.lblHardwareVersion = new System.Windows.Forms.Label();
            this.lblVersaoFirmware = new System.Windows.Forms.Label();
            this.lblHardware = new System.Windows.Forms.Label();
            this.lblDataCalibragem = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.lblCalibrationDate = new System.Windows.Forms.Label();
            this.lblHardwareName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.pbxTotalScreenDVR = new System.Windows.Forms.PictureBox();
            this.pnlSetupDatalog = new System.Windows.Forms.Panel();
            this.gpbDLG = new System.Windows.Forms.GroupBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.rdbDLGd = new System.Windows.Forms.RadioButton();
            this.rdbDLGh = new System.Windows.Forms.RadioButton();
            this.pbxDLG = new System.Windows.Forms.PictureBox();
            this.lblDLG = new System.Windows.Forms.Label();
            this.lblSettingDatalog = new System.Windows.Forms.Label();
            this.pnlSetupDigitalIn = new System.Windows.Forms.Panel();
            this.gpbOF7EC = new System.Windows.Forms.GroupBox();
            this.nudOF7_S7 = new System.Windows.Forms.NumericUpDown();
            this.nudOF7_S8 = new System.Windows.Forms.NumericUpDown();
            this.nudOF7_S4 = new System.Windows.Forms.NumericUpDown();
            this.nudOF7_S5 = new System.Windows.Forms.NumericUpDown();
            this.nudOF7_S6 = new System.Windows.Forms.NumericUpDown();
            this.nudOF7_S1 = new System.Windows.Forms.NumericUpDown();
            this.nudOF7_S2 = new System.Windows.Forms.NumericUpDown();
            this.nudOF7_S3 = new System.Windows.Forms.NumericUpDown();
            this.lblOF7_S8 = new System.Windows.Forms.Label();
            this.lblOF7_S7 = new System.Windows.Forms.Label();
            this.lblOF7_S6 = new System.Windows.Forms.Label();
            this.lblOF7_S5 = new System.Windows.Forms.Label();
            this.lblOF7_S4 = new System.Windows.Forms.Label();
            this.lblOF7_S3 = new System.Windows.Forms.Label();
            this.lblOF7_S2 = new System.Windows.Forms.Label();
            this.lblOF7_S1 = new System.Windows.Forms.Label();
            this.pbxOF7EC = new System.Windows.Forms.PictureBox();
            this.gpbFEC = new System.Windows.Forms.GroupBox();
            this.nudFLEC_MaxS8 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MinS8 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MaxS7 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MinS7 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MaxS6 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MinS6 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MaxS5 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MinS5 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MaxS4 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MinS4 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MaxS3 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MinS3 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MaxS2 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MinS2 = new System.Windows.Forms.NumericUpDown();
            this.lblFLEC_Max = new System.Windows.Forms.Label();
            this.lblFLEC_Min = new System.Windows.Forms.Label();
            this.nudFLEC_MaxS1 = new System.Windows.Forms.NumericUpDown();
            this.nudFLEC_MinS1 = new System.Windows.Forms.NumericUpDown();
            this.lblFLEC_S8 = new System.Windows.Forms.Label();
            this.lblFLEC_S7 = new System.Windows.Forms.Label();
            this.lblFLEC_S6 = new System.Windows.Forms.Label();
            this.lblFLEC_S5 = new System.Windows.Forms.Label();
            this.lblFLEC_S4 = new System.Windows.Forms.Label();
            this.lblFLEC_S3 = new System.Windows.Forms.Label();
            this.lblFLEC_S2 = new System.Windows.Forms.Label();
            this.lblFLEC_S1 = new System.Windows.Forms.Label();
            this.pbxFEC = new System.Windows.Forms.PictureBox();
            this.gpbTEC = new System.Windows.Forms.GroupBox();
            this.cmbTEC_S8 = new System.Windows.Forms.ComboBox();
            this.cmbTEC_S7 = new System.Windows.Forms.ComboBox();
            this.cmbTEC_S6 = new System.Windows.Forms.ComboBox();
            this.cmbTEC_S5 = new System.Windows.Forms.ComboBox();
            this.cmbTEC_S4 = new System.Windows.Forms.ComboBox();
            this.lblTEC_S8 = new System.Windows.Forms.Label();
            this.lblTEC_S7 = new System.Windows.Forms.Label();
            this.lblTEC_S6 = new System.Windows.Forms.Label();
            this.lblTEC_S5 = new System.Windows.Forms.Label();
            this.lblTEC_S4 = new System.Windows.Forms.Label();
            this.lblTEC_S3 = new System.Windows.Forms.Label();
            this.lblTEC_S2 = new System.Windows.Forms.Label();
            this.lblTEC_S1 = new System.Windows.Forms.Label();
            this.pbxTEC = new System.Windows.Forms.PictureBox();
            this.cmbTEC_S3 = new System.Windows.Forms.ComboBox();
            this.cmbTEC_S2 = new System.Windows.Forms.ComboBox();
            this.cmbTEC_S1 = new System.Windows.Forms.ComboBox();
            this.gpbHEC = new System.Windows.Forms.GroupBox();
            this.lblHEC_S8 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rdbDEC_S8 = new System.Windows.Forms.RadioButton();
            this.rdbHEC_S8 = new System.Windows.Forms.RadioButton();
            this.lblHEC_S7 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rdbDEC_S7 = new System.Windows.Forms.RadioButton();
            this.rdbHEC_S7 = new System.Windows.Forms.RadioButton();
            this.lblHEC_S6 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rdbDEC_S6 = new System.Windows.Forms.RadioButton();
            this.rdbHEC_S6 = new System.Windows.Forms.RadioButton();
            this.lblHEC_S5 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.rdbDEC_S5 = new System.Windows.Forms.RadioButton();
            this.rdbHEC_S5 = new System.Windows.Forms.RadioButton();
            this.lblHEC_S4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdbDEC_S4 = new System.Windows.Forms.RadioButton();
            this.rdbHEC_S4 = new System.Windows.Forms.RadioButton();
            this.lblHEC_S3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rdbDEC_S3 = new System.Windows.Forms.RadioButton();
            this.rdbHEC_S3 = new System.Windows.Forms.RadioButton();
            this.lblHEC_S2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbDEC_S2 = new System.Windows.Forms.RadioButton();
            this.rdbHEC_S2 = new System.Windows.Forms.RadioButton();
            this.lblHEC_S1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbDEC_S1 = new System.Windows.Forms.RadioButton();
            this.rdbHEC_S1 = new System.Windows.Forms.RadioButton();
            this.pbxHEC = new System.Windows.Forms.PictureBox();
            this.lblSettingDigitalIn = new System.Windows.Forms.Label();
            this.pnlSetupRS485 = new System.Windows.Forms.Panel();
            this.gpbSRL = new System.Windows.Forms.GroupBox();
            this.lblVCS = new System.Windows.Forms.Label();
            this.lblPDD = new System.Windows.Forms.Label();
            this.cmbParidade = new System.Windows.Forms.ComboBox();
            this.pbxSRL = new System.Windows.Forms.PictureBox();
            this.cmbVCS = new System.Windows.Forms.ComboBox();
            this.gpbETH = new System.Windows.Forms.GroupBox();
            this.nudCommunicationPort = new System.Windows.Forms.NumericUpDown();
            this.nudDefaultGateway04 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.nudDefaultGateway03 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.nudDefaultGateway02 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.nudDefaultGateway01 = new System.Windows.Forms.NumericUpDown();
            this.nudNetMask04 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudNetMask03 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudNetMask02 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nudNetMask01 = new System.Windows.Forms.NumericUpDown();
            this.nudIPAddress04 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudIPAddress03 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudIPAddress02 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nudIPAddress01 = new System.Windows.Forms.NumericUpDown();
            this.lblCommunicationPort = new System.Windows.Forms.Label();
            this.lblDefaultGateway = new System.Windows.Forms.Label();
            this.lblNetMask = new System.Windows.Forms.Label();
            this.pbxETH = new System.Windows.Forms.PictureBox();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.gpbCMM = new System.Windows.Forms.GroupBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rdbSE_SRL_Ethernet = new System.Windows.Forms.RadioButton();
            this.rdbSE_SRL_Serial = new System.Windows.Forms.RadioButton();
            this.pbxCMM = new System.Windows.Forms.PictureBox();
            this.lblTypeSE_Serial = new System.Windows.Forms.Label();
            this.gpbPCP = new System.Windows.Forms.GroupBox();
            this.lblPCP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbPCG_0 = new System.Windows.Forms.RadioButton();
            this.rdbPCG_1 = new System.Windows.Forms.RadioButton();
            this.pbxPCP = new System.Windows.Forms.PictureBox();
            this.gpbPTC = new System.Windows.Forms.GroupBox();
            this.pbxPTC = new System.Windows.Forms.PictureBox();
            this.lblPTC = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.rdbMDB = new System.Windows.Forms.RadioButton();
            this.rdbDNP = new System.Windows.Forms.RadioButton();
            this.gpbVCS = new System.Windows.Forms.GroupBox();
            this.pbxVCS = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.gpbPDD = new System.Windows.Forms.GroupBox();
            this.pbxPDD = new System.Windows.Forms.PictureBox();
            this.gpbERS = new System.Windows.Forms.GroupBox();
            this.pbxERS = new System.Windows.Forms.PictureBox();
            this.lblERS = new System.Windows.Forms.Label();
            this.nudERS = new System.Windows.Forms.NumericUpDown();
            this.lblERSOff = new System.Windows.Forms.Label();
            this.gpbPSS = new System.Windows.Forms.GroupBox();
            this.lblPSS = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.pbxPSS = new System.Windows.Forms.PictureBox();
            this.lblSettingRS485 = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.pbxSTT = new System.Windows.Forms.PictureBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.tsStatus = new System.Windows.Forms.ToolStrip();
            this.tsbStatusRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetOperations = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetDigitalInput = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusFileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusSendEmail = new System.Windows.Forms.ToolStripButton();
            this.lblCorrentStatus = new System.Windows.Forms.Label();
            this.pnlTest = new System.Windows.Forms.Panel();
            this.myListBox = new System.Windows.Forms.ListBox();
            this.lblResults = new System.Windows.Forms.Label();
            this.btnPage09 = new System.Windows.Forms.Button();
            this.btnPage08 = new System.Windows.Forms.Button();
            this.btnPage07 = new System.Windows.Forms.Button();
            this.btnPage06 = new System.Windows.Forms.Button();
            this.btnPage05 = new System.Windows.Forms.Button();
            this.btnPage03 = new System.Windows.Forms.Button();
            this.btnPage04 = new System.Windows.Forms.Button();
            this.btnPage02 = new System.Windows.Forms.Button();
            this.btnPage01 = new System.Windows.Forms.Button();
            this.mySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.myStatusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.myToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlSetupEthernet = new System.Windows.Forms.Panel();
            this.gpbTypeSE_Ethernet = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rdbSE_ETH_Ethernet = new System.Windows.Forms.RadioButton();
            this.rdbSE_ETH_Serial = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTypeSE_Ethernet = new System.Windows.Forms.Label();
            this.lblSettingEthernet = new System.Windows.Forms.Label();
            this.myToolStripLite.SuspendLayout();
            this.myMenuStripLite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeftFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottomFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTopFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTop)).BeginInit();
            this.pnlID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTotalScreenDVR)).BeginInit();
            this.pnlSetupDatalog.SuspendLayout();
            this.gpbDLG.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDLG)).BeginInit();
            this.pnlSetupDigitalIn.SuspendLayout();
            this.gpbOF7EC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOF7EC)).BeginInit();
            this.gpbFEC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFEC)).BeginInit();
            this.gpbTEC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTEC)).BeginInit();
            this.gpbHEC.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxHEC)).BeginInit();
            this.pnlSetupRS485.SuspendLayout();
            this.gpbSRL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSRL)).BeginInit();
            this.gpbETH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCommunicationPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultGateway04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultGateway03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultGateway02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultGateway01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNetMask04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNetMask03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNetMask02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNetMask01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxETH)).BeginInit();
            this.gpbCMM.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCMM)).BeginInit();
            this.gpbPCP.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCP)).BeginInit();
            this.gpbPTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPTC)).BeginInit();
            this.panel19.SuspendLayout();
            this.gpbVCS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVCS)).BeginInit();
            this.gpbPDD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPDD)).BeginInit();
            this.gpbERS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxERS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudERS)).BeginInit();
            this.gpbPSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPSS)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTT)).BeginInit();
            this.tsStatus.SuspendLayout();
            this.pnlTest.SuspendLayout();
            this.myStatusStrip.SuspendLayout();
            this.pnlSetupEthernet.SuspendLayout();
            this.gpbTypeSE_Ethernet.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStripLite
            // 
            resources.ApplyResources(this.myToolStripLite, "myToolStripLite");
            this.myToolStripLite.BackColor = System.Drawing.Color.White;
            this.myToolStripLite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTX,
            this.toolStripSeparator1,
            this.btnRX,
            this.toolStripSeparator2,
            this.btnPassword,
            this.toolStripSeparator3,
            this.btnCC});
            this.myToolStripLite.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.myToolStripLite.Name = "myToolStripLite";
            // 
            // btnTX
            // 
            resources.ApplyResources(this.btnTX, "btnTX");
            this.btnTX.BackColor = System.Drawing.Color.White;
            this.btnTX.ForeColor = System.Drawing.Color.DarkRed;
            this.btnTX.Image = global::appRTU.Properties.Resources.icSistemaRTU_TX;
            this.btnTX.Margin = new System.Windows.Forms.Padding(0);
            this.btnTX.Name = "btnTX";
            this.btnTX.Click += new System.EventHandler(this.btnTX_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnRX
            // 
            resources.ApplyResources(this.btnRX, "btnRX");
            this.btnRX.BackColor = System.Drawing.Color.White;
            this.btnRX.ForeColor = System.Drawing.Color.DarkRed;
            this.btnRX.Image = global::appRTU.Properties.Resources.icSistemaRTU_RX;
            this.btnRX.Margin = new System.Windows.Forms.Padding(0);
            this.btnRX.Name = "btnRX";
            this.btnRX.Click += new System.EventHandler(this.btnRX_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnPassword
            // 
            this.btnPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPassword.Image = global::appRTU.Properties.Resources.icPassword2;
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnCC
            // 
            this.btnCC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCC.Image = global::appRTU.Properties.Resources.iconCalendario;
            resources.ApplyResources(this.btnCC, "btnCC");
            this.btnCC.Name = "btnCC";
            this.btnCC.Click += new System.EventHandler(this.btnCC_Click);
            // 
            // myMenuStripLite
            // 
            this.myMenuStripLite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMTArquivos,
            this.miIdiomas,
            this.miPRFechar});
            resources.ApplyResources(this.myMenuStripLite, "myMenuStripLite");
            this.myMenuStripLite.Name = "myMenuStripLite";
            // 
            // miMTArquivos
            // 
            this.miMTArquivos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFileOpen,
            this.miFileSave,
            this.toolStripMenuItem1,
            this.miFilePrint});
            this.miMTArquivos.Name = "miMTArquivos";
            resources.ApplyResources(this.miMTArquivos, "miMTArquivos");
            // 
            // miFileOpen
            // 
            this.miFileOpen.Name = "miFileOpen";
            resources.ApplyResources(this.miFileOpen, "miFileOpen");
            this.miFileOpen.Click += new System.EventHandler(this.miFileOpen_Click);
            // 
            // miFileSave
            // 
            this.miFileSave.Name = "miFileSave";
            resources.ApplyResources(this.miFileSave, "miFileSave");
            this.miFileSave.Click += new System.EventHandler(this.miFileSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // miFilePrint
            // 
            this.miFilePrint.Name = "miFilePrint";
            resources.ApplyResources(this.miFilePrint, "miFilePrint");
            this.miFilePrint.Click += new System.EventHandler(this.miFilePrint_Click);
            // 
            // miIdiomas
            // 
            this.miIdiomas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPortugues,
            this.miEspanhol,
            this.miIngles});
            this.miIdiomas.Name = "miIdiomas";
            resources.ApplyResources(this.miIdiomas, "miIdiomas");
            // 
            // miPortugues
            // 
            this.miPortugues.Name = "miPortugues";
            resources.ApplyResources(this.miPortugues, "miPortugues");
            this.miPortugues.Click += new System.EventHandler(this.miPortugues_Click);
            // 
            // miEspanhol
            // 
            this.miEspanhol.Name = "miEspanhol";
            resources.ApplyResources(this.miEspanhol, "miEspanhol");
            this.miEspanhol.Click += new System.EventHandler(this.miEspanhol_Click);
            // 
            // miIngles
            // 
            this.miIngles.Name = "miIngles";
            resources.ApplyResources(this.miIngles, "miIngles");
            this.miIngles.Click += new System.EventHandler(this.miIngles_Click);
            // 
            // miPRFechar
            // 
            this.miPRFechar.Name = "miPRFechar";
            resources.ApplyResources(this.miPRFechar, "miPRFechar");
            this.miPRFechar.Click += new System.EventHandler(this.miPRFechar_Click);
            // 
            // pnlFlagUSA
            // 
            this.pnlFlagUSA.BackColor = System.Drawing.Color.White;
            this.pnlFlagUSA.BackgroundImage = global::appRTU.Properties.Resources.Flag_USA_30x30px;
            resources.ApplyResources(this.pnlFlagUSA, "pnlFlagUSA");
            this.pnlFlagUSA.Name = "pnlFlagUSA";
            this.pnlFlagUSA.Click += new System.EventHandler(this.pnlFlagUSA_Click);
            // 
            // pnlFlagSpain
            // 
            this.pnlFlagSpain.BackColor = System.Drawing.Color.White;
            this.pnlFlagSpain.BackgroundImage = global::appRTU.Properties.Resources.Flag_Spain_30x30px;
            resources.ApplyResources(this.pnlFlagSpain, "pnlFlagSpain");
            this.pnlFlagSpain.Name = "pnlFlagSpain";
            this.pnlFlagSpain.Click += new System.EventHandler(this.pnlFlagSpain_Click);
            // 
            // pnlFlagBrazil
            // 
            this.pnlFlagBrazil.BackColor = System.Drawing.Color.White;
            this.pnlFlagBrazil.BackgroundImage = global::appRTU.Properties.Resources.Flag_Brazil_30x30px;
            resources.ApplyResources(this.pnlFlagBrazil, "pnlFlagBrazil");
            this.pnlFlagBrazil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFlagBrazil.Name = "pnlFlagBrazil";
            this.pnlFlagBrazil.Click += new System.EventHandler(this.pnlFlagBrazil_Click);
            // 
            // pbxButtonSideLeftFix
            // 
            this.pbxButtonSideLeftFix.Image = global::appRTU.Properties.Resources.BoxSideLeft_03x40;
            resources.ApplyResources(this.pbxButtonSideLeftFix, "pbxButtonSideLeftFix");
            this.pbxButtonSideLeftFix.Name = "pbxButtonSideLeftFix";
            this.pbxButtonSideLeftFix.TabStop = false;
            // 
            // pbxButtonSideBottomFix
            // 
            this.pbxButtonSideBottomFix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideBottomFix, "pbxButtonSideBottomFix");
            this.pbxButtonSideBottomFix.Name = "pbxButtonSideBottomFix";
            this.pbxButtonSideBottomFix.TabStop = false;
            // 
            // pbxButtonSideTopFix
            // 
            this.pbxButtonSideTopFix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideTopFix, "pbxButtonSideTopFix");
            this.pbxButtonSideTopFix.Name = "pbxButtonSideTopFix";
            this.pbxButtonSideTopFix.TabStop = false;
            // 
            // pbxButtonSideLeft
            // 
            this.pbxButtonSideLeft.Image = global::appRTU.Properties.Resources.BoxSideLeft_03x40;
            resources.ApplyResources(this.pbxButtonSideLeft, "pbxButtonSideLeft");
            this.pbxButtonSideLeft.Name = "pbxButtonSideLeft";
            this.pbxButtonSideLeft.TabStop = false;
            // 
            // pbxButtonSideBottom
            // 
            this.pbxButtonSideBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideBottom, "pbxButtonSideBottom");
            this.pbxButtonSideBottom.Name = "pbxButtonSideBottom";
            this.pbxButtonSideBottom.TabStop = false;
            // 
            // pbxButtonSideTop
            // 
            this.pbxButtonSideTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideTop, "pbxButtonSideTop");
            this.pbxButtonSideTop.Name = "pbxButtonSideTop";
            this.pbxButtonSideTop.TabStop = false;
            // 
            // pnlID
            // 
            this.pnlID.BackColor = System.Drawing.Color.Gold;
            this.pnlID.Controls.Add(this.lblVersaoSoftware);
            this.pnlID.Controls.Add(this.lblSoftwareVersion);
            this.pnlID.Controls.Add(this.lblCodigoProduto);
            this.pnlID.Controls.Add(this.lblProductCode);
            this.pnlID.Controls.Add(this.lblVersaoHardware);
            this.pnlID.Controls.Add(this.lblSerialNumber);
            this.pnlID.Controls.Add(this.lblNumeroSerie);
            this.pnlID.Controls.Add(this.lblHardwareVersion);
            this.pnlID.Controls.Add(this.lblVersaoFirmware);
            this.pnlID.Controls.Add(this.lblHardware);
            this.pnlID.Controls.Add(this.lblDataCalibragem);
            this.pnlID.Controls.Add(this.lblFirmwareVersion);
            this.pnlID.Controls.Add(this.lblCalibrationDate);
            this.pnlID.Controls.Add(this.lblHardwareName);
            this.pnlID.Controls.Add(this.lblID);
            resources.ApplyResources(this.pnlID, "pnlID");
            this.pnlID.Name = "pnlID";
            // 
            // lblVersaoSoftware
            // 
            this.lblVersaoSoftware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoSoftware, "lblVersaoSoftware");
            this.lblVersaoSoftware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoSoftware.Name = "lblVersaoSoftware";
            // 
            // lblSoftwareVersion
            // 
            this.lblSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSoftwareVersion, "lblSoftwareVersion");
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            // 
            // lblCodigoProduto
            // 
            this.lblCodigoProduto.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCodigoProduto, "lblCodigoProduto");
            this.lblCodigoProduto.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCodigoProduto.Name = "lblCodigoProduto";
            // 
            // lblProductCode
            // 
            this.lblProductCode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblProductCode, "lblProductCode");
            this.lblProductCode.Name = "lblProductCode";
            // 
            // lblVersaoHardware
            // 
            this.lblVersaoHardware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoHardware, "lblVersaoHardware");
            this.lblVersaoHardware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoHardware.Name = "lblVersaoHardware";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // lblNumeroSerie
            // 
            this.lblNumeroSerie.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblNumeroSerie, "lblNumeroSerie");
            this.lblNumeroSerie.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNumeroSerie.Name = "lblNumeroSerie";
            // 
            // lblHardwareVersion
            // 
            this.lblHardwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardwareVersion, "lblHardwareVersion");
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            // 
            // lblVersaoFirmware
            // 
            this.lblVersaoFirmware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoFirmware, "lblVersaoFirmware");
            this.lblVersaoFirmware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoFirmware.Name = "lblVersaoFirmware";
            // 
            // lblHardware
            // 
            this.lblHardware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardware, "lblHardware");
            this.lblHardware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHardware.Name = "lblHardware";
            // 
            // lblDataCalibragem
            // 
            this.lblDataCalibragem.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDataCalibragem, "lblDataCalibragem");
            this.lblDataCalibragem.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDataCalibragem.Name = "lblDataCalibragem";
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblFirmwareVersion, "lblFirmwareVersion");
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            // 
            // lblCalibrationDate
            // 
            this.lblCalibrationDate.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCalibrationDate, "lblCalibrationDate");
            this.lblCalibrationDate.Name = "lblCalibrationDate";
            // 
            // lblHardwareName
            // 
            this.lblHardwareName.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardwareName, "lblHardwareName");
            this.lblHardwareName.Name = "lblHardwareName";
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // pbxTotalScreenDVR
            // 
            this.pbxTotalScreenDVR.Image = global::appRTU.Properties.Resources.TotalScreenDVR;
            resources.ApplyResources(this.pbxTotalScreenDVR, "pbxTotalScreenDVR");
            this.pbxTotalScreenDVR.Name = "pbxTotalScreenDVR";
            this.pbxTotalScreenDVR.TabStop = false;
            this.pbxTotalScreenDVR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbxTotalScreenDVR_MouseClick);
            // 
            // pnlSetupDatalog
            // 
            this.pnlSetupDatalog.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupDatalog, "pnlSetupDatalog");
            this.pnlSetupDatalog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupDatalog.Controls.Add(this.gpbDLG);
            this.pnlSetupDatalog.Controls.Add(this.lblSettingDatalog);
            this.pnlSetupDatalog.Name = "pnlSetupDatalog";
            this.pnlSetupDatalog.TabStop = true;
            // 
            // gpbDLG
            // 
            this.gpbDLG.Controls.Add(this.panel18);
            this.gpbDLG.Controls.Add(this.pbxDLG);
            this.gpbDLG.Controls.Add(this.lblDLG);
            resources.ApplyResources(this.gpbDLG, "gpbDLG");
            this.gpbDLG.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbDLG.Name = "gpbDLG";
            this.gpbDLG.TabStop = false;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.DarkRed;
            this.panel18.Controls.Add(this.rdbDLGd);
            this.panel18.Controls.Add(this.rdbDLGh);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.ForeColor = System.Drawing.SystemColors.Window;
            this.panel18.Name = "panel18";
            // 
            // rdbDLGd
            // 
            resources.ApplyResources(this.rdbDLGd, "rdbDLGd");
            this.rdbDLGd.Checked = true;
            this.rdbDLGd.Name = "rdbDLGd";
            this.rdbDLGd.TabStop = true;
            this.rdbDLGd.UseVisualStyleBackColor = true;
            // 
            // rdbDLGh
            // 
            resources.ApplyResources(this.rdbDLGh, "rdbDLGh");
            this.rdbDLGh.Name = "rdbDLGh";
            this.rdbDLGh.UseVisualStyleBackColor = true;
            // 
            // pbxDLG
            // 
            this.pbxDLG.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxDLG, "pbxDLG");
            this.pbxDLG.Name = "pbxDLG";
            this.pbxDLG.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxDLG, resources.GetString("pbxDLG.ToolTip"));
            // 
            // lblDLG
            // 
            this.lblDLG.BackColor = System.Drawing.Color.White;
            this.lblDLG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDLG, "lblDLG");
            this.lblDLG.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDLG.Name = "lblDLG";
            // 
            // lblSettingDatalog
            // 
            this.lblSettingDatalog.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSettingDatalog, "lblSettingDatalog");
            this.lblSettingDatalog.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSettingDatalog.Name = "lblSettingDatalog";
            // 
            // pnlSetupDigitalIn
            // 
            this.pnlSetupDigitalIn.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupDigitalIn, "pnlSetupDigitalIn");
            this.pnlSetupDigitalIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupDigitalIn.Controls.Add(this.gpbOF7EC);
            this.pnlSetupDigitalIn.Controls.Add(this.gpbFEC);
            this.pnlSetupDigitalIn.Controls.Add(this.gpbTEC);
            this.pnlSetupDigitalIn.Controls.Add(this.gpbHEC);
            this.pnlSetupDigitalIn.Controls.Add(this.lblSettingDigitalIn);
            this.pnlSetupDigitalIn.Name = "pnlSetupDigitalIn";
            this.pnlSetupDigitalIn.TabStop = true;
            // 
            // gpbOF7EC
            // 
            this.gpbOF7EC.Controls.Add(this.nudOF7_S7);
            this.gpbOF7EC.Controls.Add(this.nudOF7_S8);
            this.gpbOF7EC.Controls.Add(this.nudOF7_S4);
            this.gpbOF7EC.Controls.Add(this.nudOF7_S5);
            this.gpbOF7EC.Controls.Add(this.nudOF7_S6);
            this.gpbOF7EC.Controls.Add(this.nudOF7_S1);
            this.gpbOF7EC.Controls.Add(this.nudOF7_S2);
            this.gpbOF7EC.Controls.Add(this.nudOF7_S3);
            this.gpbOF7EC.Controls.Add(this.lblOF7_S8);
            this.gpbOF7EC.Controls.Add(this.lblOF7_S7);
            this.gpbOF7EC.Controls.Add(this.lblOF7_S6);
            this.gpbOF7EC.Controls.Add(this.lblOF7_S5);
            this.gpbOF7EC.Controls.Add(this.lblOF7_S4);
            this.gpbOF7EC.Controls.Add(this.lblOF7_S3);
            this.gpbOF7EC.Controls.Add(this.lblOF7_S2);
            this.gpbOF7EC.Controls.Add(this.lblOF7_S1);
            this.gpbOF7EC.Controls.Add(this.pbxOF7EC);
            resources.ApplyResources(this.gpbOF7EC, "gpbOF7EC");
            this.gpbOF7EC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbOF7EC.Name = "gpbOF7EC";
            this.gpbOF7EC.TabStop = false;
            // 
            // nudOF7_S7
            // 
            this.nudOF7_S7.BackColor = System.Drawing.Color.DarkRed;
            this.nudOF7_S7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudOF7_S7, "nudOF7_S7");
            this.nudOF7_S7.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7_S7.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOF7_S7.Name = "nudOF7_S7";
            this.nudOF7_S7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudOF7_S7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudOF7_S8
            // 
            this.nudOF7_S8.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudOF7_S8, "nudOF7_S8");
            this.nudOF7_S8.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7_S8.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOF7_S8.Name = "nudOF7_S8";
            this.nudOF7_S8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudOF7_S8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudOF7_S4
            // 
            this.nudOF7_S4.BackColor = System.Drawing.Color.DarkRed;
            this.nudOF7_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudOF7_S4, "nudOF7_S4");
            this.nudOF7_S4.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7_S4.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOF7_S4.Name = "nudOF7_S4";
            this.nudOF7_S4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudOF7_S4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudOF7_S5
            // 
            this.nudOF7_S5.BackColor = System.Drawing.Color.DarkRed;
            this.nudOF7_S5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudOF7_S5, "nudOF7_S5");
            this.nudOF7_S5.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7_S5.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOF7_S5.Name = "nudOF7_S5";
            this.nudOF7_S5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudOF7_S5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudOF7_S6
            // 
            this.nudOF7_S6.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudOF7_S6, "nudOF7_S6");
            this.nudOF7_S6.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7_S6.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOF7_S6.Name = "nudOF7_S6";
            this.nudOF7_S6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudOF7_S6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudOF7_S1
            // 
            this.nudOF7_S1.BackColor = System.Drawing.Color.DarkRed;
            this.nudOF7_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudOF7_S1, "nudOF7_S1");
            this.nudOF7_S1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7_S1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOF7_S1.Name = "nudOF7_S1";
            this.nudOF7_S1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudOF7_S1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudOF7_S2
            // 
            this.nudOF7_S2.BackColor = System.Drawing.Color.DarkRed;
            this.nudOF7_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudOF7_S2, "nudOF7_S2");
            this.nudOF7_S2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7_S2.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOF7_S2.Name = "nudOF7_S2";
            this.nudOF7_S2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudOF7_S2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudOF7_S3
            // 
            this.nudOF7_S3.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudOF7_S3, "nudOF7_S3");
            this.nudOF7_S3.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOF7_S3.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudOF7_S3.Name = "nudOF7_S3";
            this.nudOF7_S3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudOF7_S3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // lblOF7_S8
            // 
            this.lblOF7_S8.BackColor = System.Drawing.Color.White;
            this.lblOF7_S8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7_S8, "lblOF7_S8");
            this.lblOF7_S8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7_S8.Name = "lblOF7_S8";
            // 
            // lblOF7_S7
            // 
            this.lblOF7_S7.BackColor = System.Drawing.Color.White;
            this.lblOF7_S7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7_S7, "lblOF7_S7");
            this.lblOF7_S7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7_S7.Name = "lblOF7_S7";
            // 
            // lblOF7_S6
            // 
            this.lblOF7_S6.BackColor = System.Drawing.Color.White;
            this.lblOF7_S6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7_S6, "lblOF7_S6");
            this.lblOF7_S6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7_S6.Name = "lblOF7_S6";
            // 
            // lblOF7_S5
            // 
            this.lblOF7_S5.BackColor = System.Drawing.Color.White;
            this.lblOF7_S5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7_S5, "lblOF7_S5");
            this.lblOF7_S5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7_S5.Name = "lblOF7_S5";
            // 
            // lblOF7_S4
            // 
            this.lblOF7_S4.BackColor = System.Drawing.Color.White;
            this.lblOF7_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7_S4, "lblOF7_S4");
            this.lblOF7_S4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7_S4.Name = "lblOF7_S4";
            // 
            // lblOF7_S3
            // 
            this.lblOF7_S3.BackColor = System.Drawing.Color.White;
            this.lblOF7_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7_S3, "lblOF7_S3");
            this.lblOF7_S3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7_S3.Name = "lblOF7_S3";
            // 
            // lblOF7_S2
            // 
            this.lblOF7_S2.BackColor = System.Drawing.Color.White;
            this.lblOF7_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7_S2, "lblOF7_S2");
            this.lblOF7_S2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7_S2.Name = "lblOF7_S2";
            // 
            // lblOF7_S1
            // 
            this.lblOF7_S1.BackColor = System.Drawing.Color.White;
            this.lblOF7_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7_S1, "lblOF7_S1");
            this.lblOF7_S1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7_S1.Name = "lblOF7_S1";
            // 
            // pbxOF7EC
            // 
            this.pbxOF7EC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxOF7EC, "pbxOF7EC");
            this.pbxOF7EC.Name = "pbxOF7EC";
            this.pbxOF7EC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxOF7EC, resources.GetString("pbxOF7EC.ToolTip"));
            // 
            // gpbFEC
            // 
            this.gpbFEC.Controls.Add(this.nudFLEC_MaxS8);
            this.gpbFEC.Controls.Add(this.nudFLEC_MinS8);
            this.gpbFEC.Controls.Add(this.nudFLEC_MaxS7);
            this.gpbFEC.Controls.Add(this.nudFLEC_MinS7);
            this.gpbFEC.Controls.Add(this.nudFLEC_MaxS6);
            this.gpbFEC.Controls.Add(this.nudFLEC_MinS6);
            this.gpbFEC.Controls.Add(this.nudFLEC_MaxS5);
            this.gpbFEC.Controls.Add(this.nudFLEC_MinS5);
            this.gpbFEC.Controls.Add(this.nudFLEC_MaxS4);
            this.gpbFEC.Controls.Add(this.nudFLEC_MinS4);
            this.gpbFEC.Controls.Add(this.nudFLEC_MaxS3);
            this.gpbFEC.Controls.Add(this.nudFLEC_MinS3);
            this.gpbFEC.Controls.Add(this.nudFLEC_MaxS2);
            this.gpbFEC.Controls.Add(this.nudFLEC_MinS2);
            this.gpbFEC.Controls.Add(this.lblFLEC_Max);
            this.gpbFEC.Controls.Add(this.lblFLEC_Min);
            this.gpbFEC.Controls.Add(this.nudFLEC_MaxS1);
            this.gpbFEC.Controls.Add(this.nudFLEC_MinS1);
            this.gpbFEC.Controls.Add(this.lblFLEC_S8);
            this.gpbFEC.Controls.Add(this.lblFLEC_S7);
            this.gpbFEC.Controls.Add(this.lblFLEC_S6);
            this.gpbFEC.Controls.Add(this.lblFLEC_S5);
            this.gpbFEC.Controls.Add(this.lblFLEC_S4);
            this.gpbFEC.Controls.Add(this.lblFLEC_S3);
            this.gpbFEC.Controls.Add(this.lblFLEC_S2);
            this.gpbFEC.Controls.Add(this.lblFLEC_S1);
            this.gpbFEC.Controls.Add(this.pbxFEC);
            resources.ApplyResources(this.gpbFEC, "gpbFEC");
            this.gpbFEC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbFEC.Name = "gpbFEC";
            this.gpbFEC.TabStop = false;
            // 
            // nudFLEC_MaxS8
            // 
            this.nudFLEC_MaxS8.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MaxS8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MaxS8, "nudFLEC_MaxS8");
            this.nudFLEC_MaxS8.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MaxS8.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudFLEC_MaxS8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS8.Name = "nudFLEC_MaxS8";
            this.nudFLEC_MaxS8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MaxS8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MinS8
            // 
            this.nudFLEC_MinS8.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MinS8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MinS8, "nudFLEC_MinS8");
            this.nudFLEC_MinS8.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MinS8.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.nudFLEC_MinS8.Name = "nudFLEC_MinS8";
            this.nudFLEC_MinS8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MinS8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MaxS7
            // 
            this.nudFLEC_MaxS7.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MaxS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MaxS7, "nudFLEC_MaxS7");
            this.nudFLEC_MaxS7.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MaxS7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudFLEC_MaxS7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS7.Name = "nudFLEC_MaxS7";
            this.nudFLEC_MaxS7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MaxS7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MinS7
            // 
            this.nudFLEC_MinS7.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MinS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MinS7, "nudFLEC_MinS7");
            this.nudFLEC_MinS7.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MinS7.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.nudFLEC_MinS7.Name = "nudFLEC_MinS7";
            this.nudFLEC_MinS7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MinS7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MaxS6
            // 
            this.nudFLEC_MaxS6.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MaxS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MaxS6, "nudFLEC_MaxS6");
            this.nudFLEC_MaxS6.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MaxS6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudFLEC_MaxS6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS6.Name = "nudFLEC_MaxS6";
            this.nudFLEC_MaxS6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MaxS6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MinS6
            // 
            this.nudFLEC_MinS6.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MinS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MinS6, "nudFLEC_MinS6");
            this.nudFLEC_MinS6.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MinS6.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.nudFLEC_MinS6.Name = "nudFLEC_MinS6";
            this.nudFLEC_MinS6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MinS6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MaxS5
            // 
            this.nudFLEC_MaxS5.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MaxS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MaxS5, "nudFLEC_MaxS5");
            this.nudFLEC_MaxS5.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MaxS5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudFLEC_MaxS5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS5.Name = "nudFLEC_MaxS5";
            this.nudFLEC_MaxS5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MaxS5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MinS5
            // 
            this.nudFLEC_MinS5.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MinS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MinS5, "nudFLEC_MinS5");
            this.nudFLEC_MinS5.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MinS5.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.nudFLEC_MinS5.Name = "nudFLEC_MinS5";
            this.nudFLEC_MinS5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MinS5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MaxS4
            // 
            this.nudFLEC_MaxS4.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MaxS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MaxS4, "nudFLEC_MaxS4");
            this.nudFLEC_MaxS4.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MaxS4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudFLEC_MaxS4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS4.Name = "nudFLEC_MaxS4";
            this.nudFLEC_MaxS4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MaxS4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MinS4
            // 
            this.nudFLEC_MinS4.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MinS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MinS4, "nudFLEC_MinS4");
            this.nudFLEC_MinS4.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MinS4.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.nudFLEC_MinS4.Name = "nudFLEC_MinS4";
            this.nudFLEC_MinS4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MinS4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MaxS3
            // 
            this.nudFLEC_MaxS3.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MaxS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MaxS3, "nudFLEC_MaxS3");
            this.nudFLEC_MaxS3.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MaxS3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudFLEC_MaxS3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS3.Name = "nudFLEC_MaxS3";
            this.nudFLEC_MaxS3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MaxS3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MinS3
            // 
            this.nudFLEC_MinS3.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MinS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MinS3, "nudFLEC_MinS3");
            this.nudFLEC_MinS3.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MinS3.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.nudFLEC_MinS3.Name = "nudFLEC_MinS3";
            this.nudFLEC_MinS3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MinS3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MaxS2
            // 
            this.nudFLEC_MaxS2.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MaxS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MaxS2, "nudFLEC_MaxS2");
            this.nudFLEC_MaxS2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MaxS2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudFLEC_MaxS2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS2.Name = "nudFLEC_MaxS2";
            this.nudFLEC_MaxS2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MaxS2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MinS2
            // 
            this.nudFLEC_MinS2.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MinS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MinS2, "nudFLEC_MinS2");
            this.nudFLEC_MinS2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MinS2.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.nudFLEC_MinS2.Name = "nudFLEC_MinS2";
            this.nudFLEC_MinS2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MinS2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // lblFLEC_Max
            // 
            this.lblFLEC_Max.BackColor = System.Drawing.Color.Silver;
            this.lblFLEC_Max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_Max, "lblFLEC_Max");
            this.lblFLEC_Max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_Max.Name = "lblFLEC_Max";
            // 
            // lblFLEC_Min
            // 
            this.lblFLEC_Min.BackColor = System.Drawing.Color.Silver;
            this.lblFLEC_Min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_Min, "lblFLEC_Min");
            this.lblFLEC_Min.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_Min.Name = "lblFLEC_Min";
            // 
            // nudFLEC_MaxS1
            // 
            this.nudFLEC_MaxS1.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MaxS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MaxS1, "nudFLEC_MaxS1");
            this.nudFLEC_MaxS1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MaxS1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudFLEC_MaxS1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS1.Name = "nudFLEC_MaxS1";
            this.nudFLEC_MaxS1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFLEC_MaxS1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MaxS1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudFLEC_MinS1
            // 
            this.nudFLEC_MinS1.BackColor = System.Drawing.Color.DarkRed;
            this.nudFLEC_MinS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudFLEC_MinS1, "nudFLEC_MinS1");
            this.nudFLEC_MinS1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudFLEC_MinS1.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.nudFLEC_MinS1.Name = "nudFLEC_MinS1";
            this.nudFLEC_MinS1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudFLEC_MinS1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // lblFLEC_S8
            // 
            this.lblFLEC_S8.BackColor = System.Drawing.Color.White;
            this.lblFLEC_S8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_S8, "lblFLEC_S8");
            this.lblFLEC_S8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_S8.Name = "lblFLEC_S8";
            // 
            // lblFLEC_S7
            // 
            this.lblFLEC_S7.BackColor = System.Drawing.Color.White;
            this.lblFLEC_S7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_S7, "lblFLEC_S7");
            this.lblFLEC_S7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_S7.Name = "lblFLEC_S7";
            // 
            // lblFLEC_S6
            // 
            this.lblFLEC_S6.BackColor = System.Drawing.Color.White;
            this.lblFLEC_S6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_S6, "lblFLEC_S6");
            this.lblFLEC_S6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_S6.Name = "lblFLEC_S6";
            // 
            // lblFLEC_S5
            // 
            this.lblFLEC_S5.BackColor = System.Drawing.Color.White;
            this.lblFLEC_S5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_S5, "lblFLEC_S5");
            this.lblFLEC_S5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_S5.Name = "lblFLEC_S5";
            // 
            // lblFLEC_S4
            // 
            this.lblFLEC_S4.BackColor = System.Drawing.Color.White;
            this.lblFLEC_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_S4, "lblFLEC_S4");
            this.lblFLEC_S4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_S4.Name = "lblFLEC_S4";
            // 
            // lblFLEC_S3
            // 
            this.lblFLEC_S3.BackColor = System.Drawing.Color.White;
            this.lblFLEC_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_S3, "lblFLEC_S3");
            this.lblFLEC_S3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_S3.Name = "lblFLEC_S3";
            // 
            // lblFLEC_S2
            // 
            this.lblFLEC_S2.BackColor = System.Drawing.Color.White;
            this.lblFLEC_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_S2, "lblFLEC_S2");
            this.lblFLEC_S2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_S2.Name = "lblFLEC_S2";
            // 
            // lblFLEC_S1
            // 
            this.lblFLEC_S1.BackColor = System.Drawing.Color.White;
            this.lblFLEC_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFLEC_S1, "lblFLEC_S1");
            this.lblFLEC_S1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFLEC_S1.Name = "lblFLEC_S1";
            // 
            // pbxFEC
            // 
            this.pbxFEC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxFEC, "pbxFEC");
            this.pbxFEC.Name = "pbxFEC";
            this.pbxFEC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxFEC, resources.GetString("pbxFEC.ToolTip"));
            // 
            // gpbTEC
            // 
            this.gpbTEC.Controls.Add(this.cmbTEC_S8);
            this.gpbTEC.Controls.Add(this.cmbTEC_S7);
            this.gpbTEC.Controls.Add(this.cmbTEC_S6);
            this.gpbTEC.Controls.Add(this.cmbTEC_S5);
            this.gpbTEC.Controls.Add(this.cmbTEC_S4);
            this.gpbTEC.Controls.Add(this.lblTEC_S8);
            this.gpbTEC.Controls.Add(this.lblTEC_S7);
            this.gpbTEC.Controls.Add(this.lblTEC_S6);
            this.gpbTEC.Controls.Add(this.lblTEC_S5);
            this.gpbTEC.Controls.Add(this.lblTEC_S4);
            this.gpbTEC.Controls.Add(this.lblTEC_S3);
            this.gpbTEC.Controls.Add(this.lblTEC_S2);
            this.gpbTEC.Controls.Add(this.lblTEC_S1);
            this.gpbTEC.Controls.Add(this.pbxTEC);
            this.gpbTEC.Controls.Add(this.cmbTEC_S3);
            this.gpbTEC.Controls.Add(this.cmbTEC_S2);
            this.gpbTEC.Controls.Add(this.cmbTEC_S1);
            resources.ApplyResources(this.gpbTEC, "gpbTEC");
            this.gpbTEC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbTEC.Name = "gpbTEC";
            this.gpbTEC.TabStop = false;
            // 
            // cmbTEC_S8
            // 
            this.cmbTEC_S8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTEC_S8, "cmbTEC_S8");
            this.cmbTEC_S8.FormattingEnabled = true;
            this.cmbTEC_S8.Items.AddRange(new object[] {
            resources.GetString("cmbTEC_S8.Items"),
            resources.GetString("cmbTEC_S8.Items1"),
            resources.GetString("cmbTEC_S8.Items2"),
            resources.GetString("cmbTEC_S8.Items3"),
            resources.GetString("cmbTEC_S8.Items4"),
            resources.GetString("cmbTEC_S8.Items5"),
            resources.GetString("cmbTEC_S8.Items6")});
            this.cmbTEC_S8.Name = "cmbTEC_S8";
            // 
            // cmbTEC_S7
            // 
            this.cmbTEC_S7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTEC_S7, "cmbTEC_S7");
            this.cmbTEC_S7.FormattingEnabled = true;
            this.cmbTEC_S7.Items.AddRange(new object[] {
            resources.GetString("cmbTEC_S7.Items"),
            resources.GetString("cmbTEC_S7.Items1"),
            resources.GetString("cmbTEC_S7.Items2"),
            resources.GetString("cmbTEC_S7.Items3"),
            resources.GetString("cmbTEC_S7.Items4"),
            resources.GetString("cmbTEC_S7.Items5"),
            resources.GetString("cmbTEC_S7.Items6")});
            this.cmbTEC_S7.Name = "cmbTEC_S7";
            // 
            // cmbTEC_S6
            // 
            this.cmbTEC_S6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTEC_S6, "cmbTEC_S6");
            this.cmbTEC_S6.FormattingEnabled = true;
            this.cmbTEC_S6.Items.AddRange(new object[] {
            resources.GetString("cmbTEC_S6.Items"),
            resources.GetString("cmbTEC_S6.Items1"),
            resources.GetString("cmbTEC_S6.Items2"),
            resources.GetString("cmbTEC_S6.Items3"),
            resources.GetString("cmbTEC_S6.Items4"),
            resources.GetString("cmbTEC_S6.Items5"),
            resources.GetString("cmbTEC_S6.Items6")});
            this.cmbTEC_S6.Name = "cmbTEC_S6";
            // 
            // cmbTEC_S5
            // 
            this.cmbTEC_S5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTEC_S5, "cmbTEC_S5");
            this.cmbTEC_S5.FormattingEnabled = true;
            this.cmbTEC_S5.Items.AddRange(new object[] {
            resources.GetString("cmbTEC_S5.Items"),
            resources.GetString("cmbTEC_S5.Items1"),
            resources.GetString("cmbTEC_S5.Items2"),
            resources.GetString("cmbTEC_S5.Items3"),
            resources.GetString("cmbTEC_S5.Items4"),
            resources.GetString("cmbTEC_S5.Items5"),
            resources.GetString("cmbTEC_S5.Items6")});
            this.cmbTEC_S5.Name = "cmbTEC_S5";
            // 
            // cmbTEC_S4
            // 
            this.cmbTEC_S4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTEC_S4, "cmbTEC_S4");
            this.cmbTEC_S4.FormattingEnabled = true;
            this.cmbTEC_S4.Items.AddRange(new object[] {
            resources.GetString("cmbTEC_S4.Items"),
            resources.GetString("cmbTEC_S4.Items1"),
            resources.GetString("cmbTEC_S4.Items2"),
            resources.GetString("cmbTEC_S4.Items3"),
            resources.GetString("cmbTEC_S4.Items4"),
            resources.GetString("cmbTEC_S4.Items5"),
            resources.GetString("cmbTEC_S4.Items6")});
            this.cmbTEC_S4.Name = "cmbTEC_S4";
            // 
            // lblTEC_S8
            // 
            this.lblTEC_S8.BackColor = System.Drawing.Color.White;
            this.lblTEC_S8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTEC_S8, "lblTEC_S8");
            this.lblTEC_S8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTEC_S8.Name = "lblTEC_S8";
            // 
            // lblTEC_S7
            // 
            this.lblTEC_S7.BackColor = System.Drawing.Color.White;
            this.lblTEC_S7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTEC_S7, "lblTEC_S7");
            this.lblTEC_S7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTEC_S7.Name = "lblTEC_S7";
            // 
            // lblTEC_S6
            // 
            this.lblTEC_S6.BackColor = System.Drawing.Color.White;
            this.lblTEC_S6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTEC_S6, "lblTEC_S6");
            this.lblTEC_S6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTEC_S6.Name = "lblTEC_S6";
            // 
            // lblTEC_S5
            // 
            this.lblTEC_S5.BackColor = System.Drawing.Color.White;
            this.lblTEC_S5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTEC_S5, "lblTEC_S5");
            this.lblTEC_S5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTEC_S5.Name = "lblTEC_S5";
            // 
            // lblTEC_S4
            // 
            this.lblTEC_S4.BackColor = System.Drawing.Color.White;
            this.lblTEC_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTEC_S4, "lblTEC_S4");
            this.lblTEC_S4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTEC_S4.Name = "lblTEC_S4";
            // 
            // lblTEC_S3
            // 
            this.lblTEC_S3.BackColor = System.Drawing.Color.White;
            this.lblTEC_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTEC_S3, "lblTEC_S3");
            this.lblTEC_S3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTEC_S3.Name = "lblTEC_S3";
            // 
            // lblTEC_S2
            // 
            this.lblTEC_S2.BackColor = System.Drawing.Color.White;
            this.lblTEC_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTEC_S2, "lblTEC_S2");
            this.lblTEC_S2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTEC_S2.Name = "lblTEC_S2";
            // 
            // lblTEC_S1
            // 
            this.lblTEC_S1.BackColor = System.Drawing.Color.White;
            this.lblTEC_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTEC_S1, "lblTEC_S1");
            this.lblTEC_S1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTEC_S1.Name = "lblTEC_S1";
            // 
            // pbxTEC
            // 
            this.pbxTEC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxTEC, "pbxTEC");
            this.pbxTEC.Name = "pbxTEC";
            this.pbxTEC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxTEC, resources.GetString("pbxTEC.ToolTip"));
            // 
            // cmbTEC_S3
            // 
            this.cmbTEC_S3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTEC_S3, "cmbTEC_S3");
            this.cmbTEC_S3.FormattingEnabled = true;
            this.cmbTEC_S3.Items.AddRange(new object[] {
            resources.GetString("cmbTEC_S3.Items"),
            resources.GetString("cmbTEC_S3.Items1"),
            resources.GetString("cmbTEC_S3.Items2"),
            resources.GetString("cmbTEC_S3.Items3"),
            resources.GetString("cmbTEC_S3.Items4"),
            resources.GetString("cmbTEC_S3.Items5"),
            resources.GetString("cmbTEC_S3.Items6")});
            this.cmbTEC_S3.Name = "cmbTEC_S3";
            // 
            // cmbTEC_S2
            // 
            this.cmbTEC_S2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTEC_S2, "cmbTEC_S2");
            this.cmbTEC_S2.FormattingEnabled = true;
            this.cmbTEC_S2.Items.AddRange(new object[] {
            resources.GetString("cmbTEC_S2.Items"),
            resources.GetString("cmbTEC_S2.Items1"),
            resources.GetString("cmbTEC_S2.Items2"),
            resources.GetString("cmbTEC_S2.Items3"),
            resources.GetString("cmbTEC_S2.Items4"),
            resources.GetString("cmbTEC_S2.Items5"),
            resources.GetString("cmbTEC_S2.Items6")});
            this.cmbTEC_S2.Name = "cmbTEC_S2";
            // 
            // cmbTEC_S1
            // 
            this.cmbTEC_S1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTEC_S1, "cmbTEC_S1");
            this.cmbTEC_S1.FormattingEnabled = true;
            this.cmbTEC_S1.Items.AddRange(new object[] {
            resources.GetString("cmbTEC_S1.Items"),
            resources.GetString("cmbTEC_S1.Items1"),
            resources.GetString("cmbTEC_S1.Items2"),
            resources.GetString("cmbTEC_S1.Items3"),
            resources.GetString("cmbTEC_S1.Items4"),
            resources.GetString("cmbTEC_S1.Items5"),
            resources.GetString("cmbTEC_S1.Items6")});
            this.cmbTEC_S1.Name = "cmbTEC_S1";
            // 
            // gpbHEC
            // 
            this.gpbHEC.Controls.Add(this.lblHEC_S8);
            this.gpbHEC.Controls.Add(this.panel6);
            this.gpbHEC.Controls.Add(this.lblHEC_S7);
            this.gpbHEC.Controls.Add(this.panel7);
            this.gpbHEC.Controls.Add(this.lblHEC_S6);
            this.gpbHEC.Controls.Add(this.panel8);
            this.gpbHEC.Controls.Add(this.lblHEC_S5);
            this.gpbHEC.Controls.Add(this.panel9);
            this.gpbHEC.Controls.Add(this.lblHEC_S4);
            this.gpbHEC.Controls.Add(this.panel4);
            this.gpbHEC.Controls.Add(this.lblHEC_S3);
            this.gpbHEC.Controls.Add(this.panel5);
            this.gpbHEC.Controls.Add(this.lblHEC_S2);
            this.gpbHEC.Controls.Add(this.panel3);
            this.gpbHEC.Controls.Add(this.lblHEC_S1);
            this.gpbHEC.Controls.Add(this.panel2);
            this.gpbHEC.Controls.Add(this.pbxHEC);
            resources.ApplyResources(this.gpbHEC, "gpbHEC");
            this.gpbHEC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbHEC.Name = "gpbHEC";
            this.gpbHEC.TabStop = false;
            // 
            // lblHEC_S8
            // 
            this.lblHEC_S8.BackColor = System.Drawing.Color.White;
            this.lblHEC_S8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHEC_S8, "lblHEC_S8");
            this.lblHEC_S8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHEC_S8.Name = "lblHEC_S8";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DarkRed;
            this.panel6.Controls.Add(this.rdbDEC_S8);
            this.panel6.Controls.Add(this.rdbHEC_S8);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.ForeColor = System.Drawing.SystemColors.Window;
            this.panel6.Name = "panel6";
            // 
            // rdbDEC_S8
            // 
            resources.ApplyResources(this.rdbDEC_S8, "rdbDEC_S8");
            this.rdbDEC_S8.Checked = true;
            this.rdbDEC_S8.Name = "rdbDEC_S8";
            this.rdbDEC_S8.TabStop = true;
            this.rdbDEC_S8.UseVisualStyleBackColor = true;
            // 
            // rdbHEC_S8
            // 
            resources.ApplyResources(this.rdbHEC_S8, "rdbHEC_S8");
            this.rdbHEC_S8.Name = "rdbHEC_S8";
            this.rdbHEC_S8.UseVisualStyleBackColor = true;
            // 
            // lblHEC_S7
            // 
            this.lblHEC_S7.BackColor = System.Drawing.Color.White;
            this.lblHEC_S7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHEC_S7, "lblHEC_S7");
            this.lblHEC_S7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHEC_S7.Name = "lblHEC_S7";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DarkRed;
            this.panel7.Controls.Add(this.rdbDEC_S7);
            this.panel7.Controls.Add(this.rdbHEC_S7);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.ForeColor = System.Drawing.SystemColors.Window;
            this.panel7.Name = "panel7";
            // 
            // rdbDEC_S7
            // 
            resources.ApplyResources(this.rdbDEC_S7, "rdbDEC_S7");
            this.rdbDEC_S7.Checked = true;
            this.rdbDEC_S7.Name = "rdbDEC_S7";
            this.rdbDEC_S7.TabStop = true;
            this.rdbDEC_S7.UseVisualStyleBackColor = true;
            // 
            // rdbHEC_S7
            // 
            resources.ApplyResources(this.rdbHEC_S7, "rdbHEC_S7");
            this.rdbHEC_S7.Name = "rdbHEC_S7";
            this.rdbHEC_S7.UseVisualStyleBackColor = true;
            // 
            // lblHEC_S6
            // 
            this.lblHEC_S6.BackColor = System.Drawing.Color.White;
            this.lblHEC_S6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHEC_S6, "lblHEC_S6");
            this.lblHEC_S6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHEC_S6.Name = "lblHEC_S6";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DarkRed;
            this.panel8.Controls.Add(this.rdbDEC_S6);
            this.panel8.Controls.Add(this.rdbHEC_S6);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.ForeColor = System.Drawing.SystemColors.Window;
            this.panel8.Name = "panel8";
            // 
            // rdbDEC_S6
            // 
            resources.ApplyResources(this.rdbDEC_S6, "rdbDEC_S6");
            this.rdbDEC_S6.Checked = true;
            this.rdbDEC_S6.Name = "rdbDEC_S6";
            this.rdbDEC_S6.TabStop = true;
            this.rdbDEC_S6.UseVisualStyleBackColor = true;
            // 
            // rdbHEC_S6
            // 
            resources.ApplyResources(this.rdbHEC_S6, "rdbHEC_S6");
            this.rdbHEC_S6.Name = "rdbHEC_S6";
            this.rdbHEC_S6.UseVisualStyleBackColor = true;
            // 
            // lblHEC_S5
            // 
            this.lblHEC_S5.BackColor = System.Drawing.Color.White;
            this.lblHEC_S5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHEC_S5, "lblHEC_S5");
            this.lblHEC_S5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHEC_S5.Name = "lblHEC_S5";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DarkRed;
            this.panel9.Controls.Add(this.rdbDEC_S5);
            this.panel9.Controls.Add(this.rdbHEC_S5);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.ForeColor = System.Drawing.SystemColors.Window;
            this.panel9.Name = "panel9";
            // 
            // rdbDEC_S5
            // 
            resources.ApplyResources(this.rdbDEC_S5, "rdbDEC_S5");
            this.rdbDEC_S5.Checked = true;
            this.rdbDEC_S5.Name = "rdbDEC_S5";
            this.rdbDEC_S5.TabStop = true;
            this.rdbDEC_S5.UseVisualStyleBackColor = true;
            // 
            // rdbHEC_S5
            // 
            resources.ApplyResources(this.rdbHEC_S5, "rdbHEC_S5");
            this.rdbHEC_S5.Name = "rdbHEC_S5";
            this.rdbHEC_S5.UseVisualStyleBackColor = true;
            // 
            // lblHEC_S4
            // 
            this.lblHEC_S4.BackColor = System.Drawing.Color.White;
            this.lblHEC_S4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHEC_S4, "lblHEC_S4");
            this.lblHEC_S4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHEC_S4.Name = "lblHEC_S4";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DarkRed;
            this.panel4.Controls.Add(this.rdbDEC_S4);
            this.panel4.Controls.Add(this.rdbHEC_S4);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.ForeColor = System.Drawing.SystemColors.Window;
            this.panel4.Name = "panel4";
            // 
            // rdbDEC_S4
            // 
            resources.ApplyResources(this.rdbDEC_S4, "rdbDEC_S4");
            this.rdbDEC_S4.Checked = true;
            this.rdbDEC_S4.Name = "rdbDEC_S4";
            this.rdbDEC_S4.TabStop = true;
            this.rdbDEC_S4.UseVisualStyleBackColor = true;
            // 
            // rdbHEC_S4
            // 
            resources.ApplyResources(this.rdbHEC_S4, "rdbHEC_S4");
            this.rdbHEC_S4.Name = "rdbHEC_S4";
            this.rdbHEC_S4.UseVisualStyleBackColor = true;
            // 
            // lblHEC_S3
            // 
            this.lblHEC_S3.BackColor = System.Drawing.Color.White;
            this.lblHEC_S3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHEC_S3, "lblHEC_S3");
            this.lblHEC_S3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHEC_S3.Name = "lblHEC_S3";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DarkRed;
            this.panel5.Controls.Add(this.radioButton1);
            this.panel5.Controls.Add(this.rdbDEC_S3);
            this.panel5.Controls.Add(this.rdbHEC_S3);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.ForeColor = System.Drawing.SystemColors.Window;
            this.panel5.Name = "panel5";
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // rdbDEC_S3
            // 
            resources.ApplyResources(this.rdbDEC_S3, "rdbDEC_S3");
            this.rdbDEC_S3.Checked = true;
            this.rdbDEC_S3.Name = "rdbDEC_S3";
            this.rdbDEC_S3.TabStop = true;
            this.rdbDEC_S3.UseVisualStyleBackColor = true;
            // 
            // rdbHEC_S3
            // 
            resources.ApplyResources(this.rdbHEC_S3, "rdbHEC_S3");
            this.rdbHEC_S3.Name = "rdbHEC_S3";
            this.rdbHEC_S3.UseVisualStyleBackColor = true;
            // 
            // lblHEC_S2
            // 
            this.lblHEC_S2.BackColor = System.Drawing.Color.White;
            this.lblHEC_S2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHEC_S2, "lblHEC_S2");
            this.lblHEC_S2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHEC_S2.Name = "lblHEC_S2";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkRed;
            this.panel3.Controls.Add(this.rdbDEC_S2);
            this.panel3.Controls.Add(this.rdbHEC_S2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.ForeColor = System.Drawing.SystemColors.Window;
            this.panel3.Name = "panel3";
            // 
            // rdbDEC_S2
            // 
            resources.ApplyResources(this.rdbDEC_S2, "rdbDEC_S2");
            this.rdbDEC_S2.Checked = true;
            this.rdbDEC_S2.Name = "rdbDEC_S2";
            this.rdbDEC_S2.TabStop = true;
            this.rdbDEC_S2.UseVisualStyleBackColor = true;
            // 
            // rdbHEC_S2
            // 
            resources.ApplyResources(this.rdbHEC_S2, "rdbHEC_S2");
            this.rdbHEC_S2.Name = "rdbHEC_S2";
            this.rdbHEC_S2.UseVisualStyleBackColor = true;
            // 
            // lblHEC_S1
            // 
            this.lblHEC_S1.BackColor = System.Drawing.Color.White;
            this.lblHEC_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHEC_S1, "lblHEC_S1");
            this.lblHEC_S1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHEC_S1.Name = "lblHEC_S1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkRed;
            this.panel2.Controls.Add(this.rdbDEC_S1);
            this.panel2.Controls.Add(this.rdbHEC_S1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.ForeColor = System.Drawing.SystemColors.Window;
            this.panel2.Name = "panel2";
            // 
            // rdbDEC_S1
            // 
            resources.ApplyResources(this.rdbDEC_S1, "rdbDEC_S1");
            this.rdbDEC_S1.Checked = true;
            this.rdbDEC_S1.Name = "rdbDEC_S1";
            this.rdbDEC_S1.TabStop = true;
            this.rdbDEC_S1.UseVisualStyleBackColor = true;
            // 
            // rdbHEC_S1
            // 
            resources.ApplyResources(this.rdbHEC_S1, "rdbHEC_S1");
            this.rdbHEC_S1.Name = "rdbHEC_S1";
            this.rdbHEC_S1.UseVisualStyleBackColor = true;
            // 
            // pbxHEC
            // 
            this.pbxHEC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxHEC, "pbxHEC");
            this.pbxHEC.Name = "pbxHEC";
            this.pbxHEC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxHEC, resources.GetString("pbxHEC.ToolTip"));
            // 
            // lblSettingDigitalIn
            // 
            this.lblSettingDigitalIn.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSettingDigitalIn, "lblSettingDigitalIn");
            this.lblSettingDigitalIn.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSettingDigitalIn.Name = "lblSettingDigitalIn";
            // 
            // pnlSetupRS485
            // 
            this.pnlSetupRS485.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupRS485, "pnlSetupRS485");
            this.pnlSetupRS485.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupRS485.Controls.Add(this.gpbSRL);
            this.pnlSetupRS485.Controls.Add(this.gpbETH);
            this.pnlSetupRS485.Controls.Add(this.gpbCMM);
            this.pnlSetupRS485.Controls.Add(this.gpbPCP);
            this.pnlSetupRS485.Controls.Add(this.gpbPTC);
            this.pnlSetupRS485.Controls.Add(this.gpbVCS);
            this.pnlSetupRS485.Controls.Add(this.gpbPDD);
            this.pnlSetupRS485.Controls.Add(this.gpbERS);
            this.pnlSetupRS485.Controls.Add(this.gpbPSS);
            this.pnlSetupRS485.Controls.Add(this.lblSettingRS485);
            this.pnlSetupRS485.Name = "pnlSetupRS485";
            this.pnlSetupRS485.TabStop = true;
            this.pnlSetupRS485.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbSRL
            // 
            this.gpbSRL.Controls.Add(this.lblVCS);
            this.gpbSRL.Controls.Add(this.lblPDD);
            this.gpbSRL.Controls.Add(this.cmbParidade);
            this.gpbSRL.Controls.Add(this.pbxSRL);
            this.gpbSRL.Controls.Add(this.cmbVCS);
            resources.ApplyResources(this.gpbSRL, "gpbSRL");
            this.gpbSRL.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbSRL.Name = "gpbSRL";
            this.gpbSRL.TabStop = false;
            this.gpbSRL.Enter += new System.EventHandler(this.gpbSRL_Enter);
            // 
            // lblVCS
            // 
            this.lblVCS.BackColor = System.Drawing.Color.White;
            this.lblVCS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblVCS, "lblVCS");
            this.lblVCS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblVCS.Name = "lblVCS";
            // 
            // lblPDD
            // 
            this.lblPDD.BackColor = System.Drawing.Color.White;
            this.lblPDD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPDD, "lblPDD");
            this.lblPDD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPDD.Name = "lblPDD";
            this.lblPDD.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // cmbParidade
            // 
            this.cmbParidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbParidade, "cmbParidade");
            this.cmbParidade.FormattingEnabled = true;
            this.cmbParidade.Items.AddRange(new object[] {
            resources.GetString("cmbParidade.Items"),
            resources.GetString("cmbParidade.Items1"),
            resources.GetString("cmbParidade.Items2")});
            this.cmbParidade.Name = "cmbParidade";
            // 
            // pbxSRL
            // 
            this.pbxSRL.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxSRL, "pbxSRL");
            this.pbxSRL.Name = "pbxSRL";
            this.pbxSRL.TabStop = false;
            // 
            // cmbVCS
            // 
            this.cmbVCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbVCS, "cmbVCS");
            this.cmbVCS.FormattingEnabled = true;
            this.cmbVCS.Items.AddRange(new object[] {
            resources.GetString("cmbVCS.Items"),
            resources.GetString("cmbVCS.Items1"),
            resources.GetString("cmbVCS.Items2"),
            resources.GetString("cmbVCS.Items3"),
            resources.GetString("cmbVCS.Items4"),
            resources.GetString("cmbVCS.Items5"),
            resources.GetString("cmbVCS.Items6")});
            this.cmbVCS.Name = "cmbVCS";
            // 
            // gpbETH
            // 
            this.gpbETH.Controls.Add(this.nudCommunicationPort);
            this.gpbETH.Controls.Add(this.nudDefaultGateway04);
            this.gpbETH.Controls.Add(this.label19);
            this.gpbETH.Controls.Add(this.nudDefaultGateway03);
            this.gpbETH.Controls.Add(this.label20);
            this.gpbETH.Controls.Add(this.nudDefaultGateway02);
            this.gpbETH.Controls.Add(this.label21);
            this.gpbETH.Controls.Add(this.nudDefaultGateway01);
            this.gpbETH.Controls.Add(this.nudNetMask04);
            this.gpbETH.Controls.Add(this.label6);
            this.gpbETH.Controls.Add(this.nudNetMask03);
            this.gpbETH.Controls.Add(this.label7);
            this.gpbETH.Controls.Add(this.nudNetMask02);
            this.gpbETH.Controls.Add(this.label13);
            this.gpbETH.Controls.Add(this.nudNetMask01);
            this.gpbETH.Controls.Add(this.nudIPAddress04);
            this.gpbETH.Controls.Add(this.label5);
            this.gpbETH.Controls.Add(this.nudIPAddress03);
            this.gpbETH.Controls.Add(this.label2);
            this.gpbETH.Controls.Add(this.nudIPAddress02);
            this.gpbETH.Controls.Add(this.label1);
            this.gpbETH.Controls.Add(this.nudIPAddress01);
            this.gpbETH.Controls.Add(this.lblCommunicationPort);
            this.gpbETH.Controls.Add(this.lblDefaultGateway);
            this.gpbETH.Controls.Add(this.lblNetMask);
            this.gpbETH.Controls.Add(this.pbxETH);
            this.gpbETH.Controls.Add(this.lblIPAddress);
            resources.ApplyResources(this.gpbETH, "gpbETH");
            this.gpbETH.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbETH.Name = "gpbETH";
            this.gpbETH.TabStop = false;
            // 
            // nudCommunicationPort
            // 
            this.nudCommunicationPort.BackColor = System.Drawing.Color.DarkRed;
            this.nudCommunicationPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudCommunicationPort, "nudCommunicationPort");
            this.nudCommunicationPort.ForeColor = System.Drawing.Color.White;
            this.nudCommunicationPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudCommunicationPort.Name = "nudCommunicationPort";
            this.nudCommunicationPort.Value = new decimal(new int[] {
            8080,
            0,
            0,
            0});
            this.nudCommunicationPort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudCommunicationPort.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudDefaultGateway04
            // 
            this.nudDefaultGateway04.BackColor = System.Drawing.Color.DarkRed;
            this.nudDefaultGateway04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudDefaultGateway04, "nudDefaultGateway04");
            this.nudDefaultGateway04.ForeColor = System.Drawing.Color.White;
            this.nudDefaultGateway04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDefaultGateway04.Name = "nudDefaultGateway04";
            this.nudDefaultGateway04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDefaultGateway04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudDefaultGateway04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Name = "label19";
            // 
            // nudDefaultGateway03
            // 
            this.nudDefaultGateway03.BackColor = System.Drawing.Color.DarkRed;
            this.nudDefaultGateway03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudDefaultGateway03, "nudDefaultGateway03");
            this.nudDefaultGateway03.ForeColor = System.Drawing.Color.White;
            this.nudDefaultGateway03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDefaultGateway03.Name = "nudDefaultGateway03";
            this.nudDefaultGateway03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDefaultGateway03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudDefaultGateway03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Name = "label20";
            // 
            // nudDefaultGateway02
            // 
            this.nudDefaultGateway02.BackColor = System.Drawing.Color.DarkRed;
            this.nudDefaultGateway02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudDefaultGateway02, "nudDefaultGateway02");
            this.nudDefaultGateway02.ForeColor = System.Drawing.Color.White;
            this.nudDefaultGateway02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDefaultGateway02.Name = "nudDefaultGateway02";
            this.nudDefaultGateway02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDefaultGateway02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudDefaultGateway02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";
            // 
            // nudDefaultGateway01
            // 
            this.nudDefaultGateway01.BackColor = System.Drawing.Color.DarkRed;
            this.nudDefaultGateway01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudDefaultGateway01, "nudDefaultGateway01");
            this.nudDefaultGateway01.ForeColor = System.Drawing.Color.White;
            this.nudDefaultGateway01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDefaultGateway01.Name = "nudDefaultGateway01";
            this.nudDefaultGateway01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDefaultGateway01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudDefaultGateway01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudNetMask04
            // 
            this.nudNetMask04.BackColor = System.Drawing.Color.DarkRed;
            this.nudNetMask04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudNetMask04, "nudNetMask04");
            this.nudNetMask04.ForeColor = System.Drawing.Color.White;
            this.nudNetMask04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask04.Name = "nudNetMask04";
            this.nudNetMask04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudNetMask04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // nudNetMask03
            // 
            this.nudNetMask03.BackColor = System.Drawing.Color.DarkRed;
            this.nudNetMask03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudNetMask03, "nudNetMask03");
            this.nudNetMask03.ForeColor = System.Drawing.Color.White;
            this.nudNetMask03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask03.Name = "nudNetMask03";
            this.nudNetMask03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudNetMask03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // nudNetMask02
            // 
            this.nudNetMask02.BackColor = System.Drawing.Color.DarkRed;
            this.nudNetMask02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudNetMask02, "nudNetMask02");
            this.nudNetMask02.ForeColor = System.Drawing.Color.White;
            this.nudNetMask02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask02.Name = "nudNetMask02";
            this.nudNetMask02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudNetMask02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // nudNetMask01
            // 
            this.nudNetMask01.BackColor = System.Drawing.Color.DarkRed;
            this.nudNetMask01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudNetMask01, "nudNetMask01");
            this.nudNetMask01.ForeColor = System.Drawing.Color.White;
            this.nudNetMask01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask01.Name = "nudNetMask01";
            this.nudNetMask01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNetMask01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudNetMask01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // nudIPAddress04
            // 
            this.nudIPAddress04.BackColor = System.Drawing.Color.DarkRed;
            this.nudIPAddress04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudIPAddress04, "nudIPAddress04");
            this.nudIPAddress04.ForeColor = System.Drawing.Color.White;
            this.nudIPAddress04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPAddress04.Name = "nudIPAddress04";
            this.nudIPAddress04.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPAddress04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudIPAddress04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // nudIPAddress03
            // 
            this.nudIPAddress03.BackColor = System.Drawing.Color.DarkRed;
            this.nudIPAddress03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudIPAddress03, "nudIPAddress03");
            this.nudIPAddress03.ForeColor = System.Drawing.Color.White;
            this.nudIPAddress03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPAddress03.Name = "nudIPAddress03";
            this.nudIPAddress03.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPAddress03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudIPAddress03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // nudIPAddress02
            // 
            this.nudIPAddress02.BackColor = System.Drawing.Color.DarkRed;
            this.nudIPAddress02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudIPAddress02, "nudIPAddress02");
            this.nudIPAddress02.ForeColor = System.Drawing.Color.White;
            this.nudIPAddress02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPAddress02.Name = "nudIPAddress02";
            this.nudIPAddress02.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPAddress02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudIPAddress02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // nudIPAddress01
            // 
            this.nudIPAddress01.BackColor = System.Drawing.Color.DarkRed;
            this.nudIPAddress01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.nudIPAddress01, "nudIPAddress01");
            this.nudIPAddress01.ForeColor = System.Drawing.Color.White;
            this.nudIPAddress01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPAddress01.Name = "nudIPAddress01";
            this.nudIPAddress01.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIPAddress01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseClick);
            this.nudIPAddress01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudFLEC_MinS1_MouseDown);
            // 
            // lblCommunicationPort
            // 
            this.lblCommunicationPort.BackColor = System.Drawing.Color.White;
            this.lblCommunicationPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblCommunicationPort, "lblCommunicationPort");
            this.lblCommunicationPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCommunicationPort.Name = "lblCommunicationPort";
            // 
            // lblDefaultGateway
            // 
            this.lblDefaultGateway.BackColor = System.Drawing.Color.White;
            this.lblDefaultGateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDefaultGateway, "lblDefaultGateway");
            this.lblDefaultGateway.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDefaultGateway.Name = "lblDefaultGateway";
            // 
            // lblNetMask
            // 
            this.lblNetMask.BackColor = System.Drawing.Color.White;
            this.lblNetMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblNetMask, "lblNetMask");
            this.lblNetMask.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblNetMask.Name = "lblNetMask";
            // 
            // pbxETH
            // 
            this.pbxETH.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxETH, "pbxETH");
            this.pbxETH.Name = "pbxETH";
            this.pbxETH.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxETH, resources.GetString("pbxETH.ToolTip"));
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.BackColor = System.Drawing.Color.White;
            this.lblIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // gpbCMM
            // 
            this.gpbCMM.Controls.Add(this.panel11);
            this.gpbCMM.Controls.Add(this.pbxCMM);
            this.gpbCMM.Controls.Add(this.lblTypeSE_Serial);
            resources.ApplyResources(this.gpbCMM, "gpbCMM");
            this.gpbCMM.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbCMM.Name = "gpbCMM";
            this.gpbCMM.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.DarkRed;
            this.panel11.Controls.Add(this.rdbSE_SRL_Ethernet);
            this.panel11.Controls.Add(this.rdbSE_SRL_Serial);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.ForeColor = System.Drawing.SystemColors.Window;
            this.panel11.Name = "panel11";
            // 
            // rdbSE_SRL_Ethernet
            // 
            resources.ApplyResources(this.rdbSE_SRL_Ethernet, "rdbSE_SRL_Ethernet");
            this.rdbSE_SRL_Ethernet.BackColor = System.Drawing.Color.DarkRed;
            this.rdbSE_SRL_Ethernet.ForeColor = System.Drawing.Color.White;
            this.rdbSE_SRL_Ethernet.Name = "rdbSE_SRL_Ethernet";
            this.rdbSE_SRL_Ethernet.UseVisualStyleBackColor = false;
            this.rdbSE_SRL_Ethernet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdbSE_SRL_Ethernet_MouseClick);
            // 
            // rdbSE_SRL_Serial
            // 
            resources.ApplyResources(this.rdbSE_SRL_Serial, "rdbSE_SRL_Serial");
            this.rdbSE_SRL_Serial.BackColor = System.Drawing.Color.DarkRed;
            this.rdbSE_SRL_Serial.Checked = true;
            this.rdbSE_SRL_Serial.ForeColor = System.Drawing.Color.White;
            this.rdbSE_SRL_Serial.Name = "rdbSE_SRL_Serial";
            this.rdbSE_SRL_Serial.TabStop = true;
            this.rdbSE_SRL_Serial.UseVisualStyleBackColor = false;
            this.rdbSE_SRL_Serial.CheckedChanged += new System.EventHandler(this.rdbSE_SRL_Serial_CheckedChanged);
            this.rdbSE_SRL_Serial.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdbSE_SRL_Serial_MouseClick);
            // 
            // pbxCMM
            // 
            this.pbxCMM.BackColor = System.Drawing.Color.Transparent;
            this.pbxCMM.Image = global::appRTU.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxCMM, "pbxCMM");
            this.pbxCMM.Name = "pbxCMM";
            this.pbxCMM.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxCMM, resources.GetString("pbxCMM.ToolTip"));
            // 
            // lblTypeSE_Serial
            // 
            this.lblTypeSE_Serial.BackColor = System.Drawing.Color.White;
            this.lblTypeSE_Serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTypeSE_Serial, "lblTypeSE_Serial");
            this.lblTypeSE_Serial.ForeColor = System.Drawing.Color.Black;
            this.lblTypeSE_Serial.Name = "lblTypeSE_Serial";
            // 
            // gpbPCP
            // 
            this.gpbPCP.Controls.Add(this.lblPCP);
            this.gpbPCP.Controls.Add(this.panel1);
            this.gpbPCP.Controls.Add(this.pbxPCP);
            resources.ApplyResources(this.gpbPCP, "gpbPCP");
            this.gpbPCP.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPCP.Name = "gpbPCP";
            this.gpbPCP.TabStop = false;
            this.gpbPCP.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // lblPCP
            // 
            this.lblPCP.BackColor = System.Drawing.Color.White;
            this.lblPCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPCP, "lblPCP");
            this.lblPCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPCP.Name = "lblPCP";
            this.lblPCP.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkRed;
            this.panel1.Controls.Add(this.rdbPCG_0);
            this.panel1.Controls.Add(this.rdbPCG_1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.ForeColor = System.Drawing.SystemColors.Window;
            this.panel1.Name = "panel1";
            // 
            // rdbPCG_0
            // 
            resources.ApplyResources(this.rdbPCG_0, "rdbPCG_0");
            this.rdbPCG_0.Checked = true;
            this.rdbPCG_0.Name = "rdbPCG_0";
            this.rdbPCG_0.TabStop = true;
            this.rdbPCG_0.UseVisualStyleBackColor = true;
            // 
            // rdbPCG_1
            // 
            resources.ApplyResources(this.rdbPCG_1, "rdbPCG_1");
            this.rdbPCG_1.Name = "rdbPCG_1";
            this.rdbPCG_1.UseVisualStyleBackColor = true;
            // 
            // pbxPCP
            // 
            this.pbxPCP.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxPCP, "pbxPCP");
            this.pbxPCP.Name = "pbxPCP";
            this.pbxPCP.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPCP, resources.GetString("pbxPCP.ToolTip"));
            // 
            // gpbPTC
            // 
            this.gpbPTC.Controls.Add(this.pbxPTC);
            this.gpbPTC.Controls.Add(this.lblPTC);
            this.gpbPTC.Controls.Add(this.panel19);
            resources.ApplyResources(this.gpbPTC, "gpbPTC");
            this.gpbPTC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPTC.Name = "gpbPTC";
            this.gpbPTC.TabStop = false;
            this.gpbPTC.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPTC
            // 
            this.pbxPTC.BackColor = System.Drawing.Color.Transparent;
            this.pbxPTC.Image = global::appRTU.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPTC, "pbxPTC");
            this.pbxPTC.Name = "pbxPTC";
            this.pbxPTC.TabStop = false;
            // 
            // lblPTC
            // 
            this.lblPTC.BackColor = System.Drawing.Color.White;
            this.lblPTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPTC, "lblPTC");
            this.lblPTC.ForeColor = System.Drawing.Color.Black;
            this.lblPTC.Name = "lblPTC";
            this.lblPTC.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.DarkRed;
            this.panel19.Controls.Add(this.rdbMDB);
            this.panel19.Controls.Add(this.rdbDNP);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.ForeColor = System.Drawing.SystemColors.Window;
            this.panel19.Name = "panel19";
            // 
            // rdbMDB
            // 
            resources.ApplyResources(this.rdbMDB, "rdbMDB");
            this.rdbMDB.BackColor = System.Drawing.Color.DarkRed;
            this.rdbMDB.Checked = true;
            this.rdbMDB.ForeColor = System.Drawing.Color.White;
            this.rdbMDB.Name = "rdbMDB";
            this.rdbMDB.TabStop = true;
            this.rdbMDB.UseVisualStyleBackColor = false;
            // 
            // rdbDNP
            // 
            resources.ApplyResources(this.rdbDNP, "rdbDNP");
            this.rdbDNP.BackColor = System.Drawing.Color.DarkRed;
            this.rdbDNP.ForeColor = System.Drawing.Color.White;
            this.rdbDNP.Name = "rdbDNP";
            this.rdbDNP.UseVisualStyleBackColor = false;
            // 
            // gpbVCS
            // 
            this.gpbVCS.Controls.Add(this.pbxVCS);
            this.gpbVCS.Controls.Add(this.label16);
            this.gpbVCS.Controls.Add(this.label18);
            resources.ApplyResources(this.gpbVCS, "gpbVCS");
            this.gpbVCS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbVCS.Name = "gpbVCS";
            this.gpbVCS.TabStop = false;
            this.gpbVCS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxVCS
            // 
            this.pbxVCS.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxVCS, "pbxVCS");
            this.pbxVCS.Name = "pbxVCS";
            this.pbxVCS.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Name = "label16";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Name = "label18";
            // 
            // gpbPDD
            // 
            this.gpbPDD.Controls.Add(this.pbxPDD);
            resources.ApplyResources(this.gpbPDD, "gpbPDD");
            this.gpbPDD.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPDD.Name = "gpbPDD";
            this.gpbPDD.TabStop = false;
            this.gpbPDD.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPDD
            // 
            this.pbxPDD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxPDD, "pbxPDD");
            this.pbxPDD.Name = "pbxPDD";
            this.pbxPDD.TabStop = false;
            // 
            // gpbERS
            // 
            this.gpbERS.Controls.Add(this.pbxERS);
            this.gpbERS.Controls.Add(this.lblERS);
            this.gpbERS.Controls.Add(this.nudERS);
            this.gpbERS.Controls.Add(this.lblERSOff);
            resources.ApplyResources(this.gpbERS, "gpbERS");
            this.gpbERS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbERS.Name = "gpbERS";
            this.gpbERS.TabStop = false;
            this.gpbERS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxERS
            // 
            this.pbxERS.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxERS, "pbxERS");
            this.pbxERS.Name = "pbxERS";
            this.pbxERS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxERS, resources.GetString("pbxERS.ToolTip"));
            // 
            // lblERS
            // 
            this.lblERS.BackColor = System.Drawing.Color.White;
            this.lblERS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblERS, "lblERS");
            this.lblERS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblERS.Name = "lblERS";
            this.lblERS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // nudERS
            // 
            this.nudERS.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudERS, "nudERS");
            this.nudERS.ForeColor = System.Drawing.SystemColors.Window;
            this.nudERS.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nudERS.Name = "nudERS";
            this.nudERS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudERS.ValueChanged += new System.EventHandler(this.nudERS_ValueChanged);
            this.nudERS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudERS_MouseClick);
            // 
            // lblERSOff
            // 
            this.lblERSOff.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblERSOff, "lblERSOff");
            this.lblERSOff.ForeColor = System.Drawing.Color.White;
            this.lblERSOff.Name = "lblERSOff";
            // 
            // gpbPSS
            // 
            this.gpbPSS.Controls.Add(this.lblPSS);
            this.gpbPSS.Controls.Add(this.txtPassword);
            this.gpbPSS.Controls.Add(this.pbxPSS);
            resources.ApplyResources(this.gpbPSS, "gpbPSS");
            this.gpbPSS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPSS.Name = "gpbPSS";
            this.gpbPSS.TabStop = false;
            this.gpbPSS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // lblPSS
            // 
            this.lblPSS.BackColor = System.Drawing.Color.White;
            this.lblPSS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPSS, "lblPSS");
            this.lblPSS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPSS.Name = "lblPSS";
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPSS
            // 
            this.pbxPSS.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxPSS, "pbxPSS");
            this.pbxPSS.Name = "pbxPSS";
            this.pbxPSS.TabStop = false;
            // 
            // lblSettingRS485
            // 
            this.lblSettingRS485.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSettingRS485, "lblSettingRS485");
            this.lblSettingRS485.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSettingRS485.Name = "lblSettingRS485";
            this.lblSettingRS485.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pnlStatus
            // 
            resources.ApplyResources(this.pnlStatus, "pnlStatus");
            this.pnlStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlStatus.Controls.Add(this.pbxSTT);
            this.pnlStatus.Controls.Add(this.txtResult);
            this.pnlStatus.Controls.Add(this.tsStatus);
            this.pnlStatus.Controls.Add(this.lblCorrentStatus);
            this.pnlStatus.Name = "pnlStatus";
            // 
            // pbxSTT
            // 
            this.pbxSTT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.pbxSTT, "pbxSTT");
            this.pbxSTT.Name = "pbxSTT";
            this.pbxSTT.TabStop = false;
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            // 
            // tsStatus
            // 
            this.tsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStatusRun,
            this.toolStripSeparator4,
            this.tsbStatusResetOperations,
            this.toolStripSeparator5,
            this.tsbStatusResetDigitalInput,
            this.toolStripSeparator6,
            this.tsbStatusFileSave,
            this.toolStripSeparator9,
            this.tsbStatusPrint,
            this.toolStripSeparator10,
            this.tsbStatusSendEmail});
            resources.ApplyResources(this.tsStatus, "tsStatus");
            this.tsStatus.Name = "tsStatus";
            // 
            // tsbStatusRun
            // 
            this.tsbStatusRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusRun, "tsbStatusRun");
            this.tsbStatusRun.Name = "tsbStatusRun";
            this.tsbStatusRun.Click += new System.EventHandler(this.tsbStatusRun_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsbStatusResetOperations
            // 
            this.tsbStatusResetOperations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetOperations, "tsbStatusResetOperations");
            this.tsbStatusResetOperations.Name = "tsbStatusResetOperations";
            this.tsbStatusResetOperations.Click += new System.EventHandler(this.tsbStatusResetOperations_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tsbStatusResetDigitalInput
            // 
            this.tsbStatusResetDigitalInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetDigitalInput, "tsbStatusResetDigitalInput");
            this.tsbStatusResetDigitalInput.Name = "tsbStatusResetDigitalInput";
            this.tsbStatusResetDigitalInput.Click += new System.EventHandler(this.tsbStatusResetDigitalInput_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // tsbStatusFileSave
            // 
            this.tsbStatusFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusFileSave, "tsbStatusFileSave");
            this.tsbStatusFileSave.Name = "tsbStatusFileSave";
            this.tsbStatusFileSave.Click += new System.EventHandler(this.tsbStatusFileSave_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tsbStatusPrint
            // 
            this.tsbStatusPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusPrint, "tsbStatusPrint");
            this.tsbStatusPrint.Name = "tsbStatusPrint";
            this.tsbStatusPrint.Click += new System.EventHandler(this.tsbStatusPrint_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // tsbStatusSendEmail
            // 
            this.tsbStatusSendEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusSendEmail, "tsbStatusSendEmail");
            this.tsbStatusSendEmail.Name = "tsbStatusSendEmail";
            this.tsbStatusSendEmail.Click += new System.EventHandler(this.tsbStatusSendEmail_Click);
            // 
            // lblCorrentStatus
            // 
            this.lblCorrentStatus.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblCorrentStatus, "lblCorrentStatus");
            this.lblCorrentStatus.ForeColor = System.Drawing.SystemColors.Window;
            this.lblCorrentStatus.Name = "lblCorrentStatus";
            // 
            // pnlTest
            // 
            this.pnlTest.Controls.Add(this.myListBox);
            this.pnlTest.Controls.Add(this.lblResults);
            resources.ApplyResources(this.pnlTest, "pnlTest");
            this.pnlTest.Name = "pnlTest";
            // 
            // myListBox
            // 
            resources.ApplyResources(this.myListBox, "myListBox");
            this.myListBox.FormattingEnabled = true;
            this.myListBox.Name = "myListBox";
            // 
            // lblResults
            // 
            this.lblResults.BackColor = System.Drawing.Color.White;
            this.lblResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblResults, "lblResults");
            this.lblResults.Name = "lblResults";
            // 
            // btnPage09
            // 
            this.btnPage09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage09.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage09.FlatAppearance.BorderSize = 0;
            this.btnPage09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage09, "btnPage09");
            this.btnPage09.Name = "btnPage09";
            this.btnPage09.UseVisualStyleBackColor = false;
            // 
            // btnPage08
            // 
            this.btnPage08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage08.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage08.FlatAppearance.BorderSize = 0;
            this.btnPage08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage08, "btnPage08");
            this.btnPage08.Name = "btnPage08";
            this.btnPage08.UseVisualStyleBackColor = false;
            // 
            // btnPage07
            // 
            this.btnPage07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage07.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage07.FlatAppearance.BorderSize = 0;
            this.btnPage07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage07, "btnPage07");
            this.btnPage07.Name = "btnPage07";
            this.btnPage07.UseVisualStyleBackColor = false;
            // 
            // btnPage06
            // 
            this.btnPage06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage06.FlatAppearance.BorderSize = 0;
            this.btnPage06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage06, "btnPage06");
            this.btnPage06.Name = "btnPage06";
            this.btnPage06.UseVisualStyleBackColor = false;
            // 
            // btnPage05
            // 
            this.btnPage05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage05.FlatAppearance.BorderSize = 0;
            this.btnPage05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage05, "btnPage05");
            this.btnPage05.Name = "btnPage05";
            this.btnPage05.UseVisualStyleBackColor = false;
            this.btnPage05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage05_MouseDown);
            this.btnPage05.MouseEnter += new System.EventHandler(this.btnPage05_MouseEnter);
            this.btnPage05.MouseLeave += new System.EventHandler(this.btnPage05_MouseLeave);
            // 
            // btnPage03
            // 
            this.btnPage03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage03.FlatAppearance.BorderSize = 0;
            this.btnPage03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage03, "btnPage03");
            this.btnPage03.Name = "btnPage03";
            this.btnPage03.UseVisualStyleBackColor = false;
            this.btnPage03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage03_MouseDown);
            this.btnPage03.MouseEnter += new System.EventHandler(this.btnPage03_MouseEnter);
            this.btnPage03.MouseLeave += new System.EventHandler(this.btnPage03_MouseLeave);
            // 
            // btnPage04
            // 
            this.btnPage04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage04.FlatAppearance.BorderSize = 0;
            this.btnPage04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage04, "btnPage04");
            this.btnPage04.Name = "btnPage04";
            this.btnPage04.UseVisualStyleBackColor = false;
            this.btnPage04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage04_MouseDown);
            this.btnPage04.MouseEnter += new System.EventHandler(this.btnPage04_MouseEnter);
            this.btnPage04.MouseLeave += new System.EventHandler(this.btnPage04_MouseLeave);
            // 
            // btnPage02
            // 
            this.btnPage02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage02.FlatAppearance.BorderSize = 0;
            this.btnPage02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage02, "btnPage02");
            this.btnPage02.Name = "btnPage02";
            this.btnPage02.UseVisualStyleBackColor = false;
            this.btnPage02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage02_MouseDown);
            this.btnPage02.MouseEnter += new System.EventHandler(this.btnPage02_MouseEnter);
            this.btnPage02.MouseLeave += new System.EventHandler(this.btnPage02_MouseLeave);
            // 
            // btnPage01
            // 
            this.btnPage01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage01.FlatAppearance.BorderSize = 0;
            this.btnPage01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage01, "btnPage01");
            this.btnPage01.Name = "btnPage01";
            this.btnPage01.UseVisualStyleBackColor = false;
            this.btnPage01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage01_MouseDown);
            this.btnPage01.MouseEnter += new System.EventHandler(this.btnPage01_MouseEnter);
            this.btnPage01.MouseLeave += new System.EventHandler(this.btnPage01_MouseLeave);
            // 
            // mySerialPort
            // 
            this.mySerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.mySerialPort_DataReceived);
            // 
            // myStatusStrip
            // 
            this.myStatusStrip.BackColor = System.Drawing.Color.Transparent;
            this.myStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblVersion,
            this.toolStripStatusLabel2,
            this.tsslblClock});
            resources.ApplyResources(this.myStatusStrip, "myStatusStrip");
            this.myStatusStrip.Name = "myStatusStrip";
            this.myStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // tsslblVersion
            // 
            this.tsslblVersion.Name = "tsslblVersion";
            resources.ApplyResources(this.tsslblVersion, "tsslblVersion");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Spring = true;
            // 
            // tsslblClock
            // 
            this.tsslblClock.Name = "tsslblClock";
            resources.ApplyResources(this.tsslblClock, "tsslblClock");
            // 
            // myTimer
            // 
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // myToolTip
            // 
            this.myToolTip.AutoPopDelay = 5000;
            this.myToolTip.InitialDelay = 500;
            this.myToolTip.IsBalloon = true;
            this.myToolTip.OwnerDraw = true;
            this.myToolTip.ReshowDelay = 10;
            this.myToolTip.ShowAlways = true;
            // 
            // pnlSetupEthernet
            // 
            this.pnlSetupEthernet.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupEthernet, "pnlSetupEthernet");
            this.pnlSetupEthernet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupEthernet.Controls.Add(this.gpbTypeSE_Ethernet);
            this.pnlSetupEthernet.Controls.Add(this.lblSettingEthernet);
            this.pnlSetupEthernet.Name = "pnlSetupEthernet";
            this.pnlSetupEthernet.TabStop = true;
            // 
            // gpbTypeSE_Ethernet
            // 
            this.gpbTypeSE_Ethernet.Controls.Add(this.panel10);
            this.gpbTypeSE_Ethernet.Controls.Add(this.pictureBox1);
            this.gpbTypeSE_Ethernet.Controls.Add(this.lblTypeSE_Ethernet);
            resources.ApplyResources(this.gpbTypeSE_Ethernet, "gpbTypeSE_Ethernet");
            this.gpbTypeSE_Ethernet.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbTypeSE_Ethernet.Name = "gpbTypeSE_Ethernet";
            this.gpbTypeSE_Ethernet.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DarkRed;
            this.panel10.Controls.Add(this.rdbSE_ETH_Ethernet);
            this.panel10.Controls.Add(this.rdbSE_ETH_Serial);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.ForeColor = System.Drawing.SystemColors.Window;
            this.panel10.Name = "panel10";
            // 
            // rdbSE_ETH_Ethernet
            // 
            resources.ApplyResources(this.rdbSE_ETH_Ethernet, "rdbSE_ETH_Ethernet");
            this.rdbSE_ETH_Ethernet.BackColor = System.Drawing.Color.DarkRed;
            this.rdbSE_ETH_Ethernet.ForeColor = System.Drawing.Color.White;
            this.rdbSE_ETH_Ethernet.Name = "rdbSE_ETH_Ethernet";
            this.rdbSE_ETH_Ethernet.UseVisualStyleBackColor = false;
            this.rdbSE_ETH_Ethernet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdbSE_ETH_Ethernet_MouseClick);
            // 
            // rdbSE_ETH_Serial
            // 
            resources.ApplyResources(this.rdbSE_ETH_Serial, "rdbSE_ETH_Serial");
            this.rdbSE_ETH_Serial.BackColor = System.Drawing.Color.DarkRed;
            this.rdbSE_ETH_Serial.Checked = true;
            this.rdbSE_ETH_Serial.ForeColor = System.Drawing.Color.White;
            this.rdbSE_ETH_Serial.Name = "rdbSE_ETH_Serial";
            this.rdbSE_ETH_Serial.TabStop = true;
            this.rdbSE_ETH_Serial.UseVisualStyleBackColor = false;
            this.rdbSE_ETH_Serial.CheckedChanged += new System.EventHandler(this.rdbSE_ETH_Serial_CheckedChanged);
            this.rdbSE_ETH_Serial.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdbSE_ETH_Serial_MouseClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::appRTU.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblTypeSE_Ethernet
            // 
            this.lblTypeSE_Ethernet.BackColor = System.Drawing.Color.White;
            this.lblTypeSE_Ethernet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTypeSE_Ethernet, "lblTypeSE_Ethernet");
            this.lblTypeSE_Ethernet.ForeColor = System.Drawing.Color.Black;
            this.lblTypeSE_Ethernet.Name = "lblTypeSE_Ethernet";
            // 
            // lblSettingEthernet
            // 
            this.lblSettingEthernet.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSettingEthernet, "lblSettingEthernet");
            this.lblSettingEthernet.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSettingEthernet.Name = "lblSettingEthernet";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.Controls.Add(this.pnlSetupRS485);
            this.Controls.Add(this.pnlSetupDigitalIn);
            this.Controls.Add(this.pnlID);
            this.Controls.Add(this.pnlSetupEthernet);
            this.Controls.Add(this.pnlSetupDatalog);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pbxButtonSideTop);
            this.Controls.Add(this.pbxButtonSideBottom);
            this.Controls.Add(this.pbxButtonSideLeft);
            this.Controls.Add(this.myStatusStrip);
            this.Controls.Add(this.pnlTest);
            this.Controls.Add(this.btnPage09);
            this.Controls.Add(this.btnPage08);
            this.Controls.Add(this.btnPage07);
            this.Controls.Add(this.btnPage06);
            this.Controls.Add(this.btnPage05);
            this.Controls.Add(this.btnPage03);
            this.Controls.Add(this.btnPage04);
            this.Controls.Add(this.btnPage02);
            this.Controls.Add(this.btnPage01);
            this.Controls.Add(this.pbxTotalScreenDVR);
            this.Controls.Add(this.pnlFlagUSA);
            this.Controls.Add(this.pnlFlagSpain);
            this.Controls.Add(this.pnlFlagBrazil);
            this.Controls.Add(this.pbxButtonSideLeftFix);
            this.Controls.Add(this.pbxButtonSideBottomFix);
            this.Controls.Add(this.pbxButtonSideTopFix);
            this.Controls.Add(this.myToolStripLite);
            this.Controls.Add(this.myMenuStripLite);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormRTU";
            this.Load += new System.EventHandler(this.FormRTU_Load);
            this.Shown += new System.EventHandler(this.FormRTU_Shown);
            this.myToolStripLite.ResumeLayout(false);
            this.myToolStripLite.PerformLayout();
            this.myMenuStripLite.ResumeLayout(false);
            this.myMenuStripLite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeftFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottomFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTopFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTop)).EndInit();
            this.pnlID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTotalScreenDVR)).EndInit();
            this.pnlSetupDatalog.ResumeLayout(false);
            this.gpbDLG.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDLG)).EndInit();
            this.pnlSetupDigitalIn.ResumeLayout(false);
            this.gpbOF7EC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOF7_S3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOF7EC)).EndInit();
            this.gpbFEC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MaxS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLEC_MinS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFEC)).EndInit();
            this.gpbTEC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTEC)).EndInit();
            this.gpbHEC.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxHEC)).EndInit();
            this.pnlSetupRS485.ResumeLayout(false);
            this.gpbSRL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxSRL)).EndInit();
            this.gpbETH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCommunicationPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultGateway04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultGateway03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultGateway02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultGateway01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNetMask04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNetMask03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNetMask02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNetMask01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxETH)).EndInit();
            this.gpbCMM.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCMM)).EndInit();
            this.gpbPCP.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCP)).EndInit();
            this.gpbPTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPTC)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.gpbVCS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxVCS)).EndInit();
            this.gpbPDD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPDD)).EndInit();
            this.gpbERS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxERS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudERS)).EndInit();
            this.gpbPSS.ResumeLayout(false);
            this.gpbPSS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPSS)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTT)).EndInit();
            this.tsStatus.ResumeLayout(false);
            this.tsStatus.PerformLayout();
            this.pnlTest.ResumeLayout(false);
            this.myStatusStrip.ResumeLayout(false);
            this.myStatusStrip.PerformLayout();
            this.pnlSetupEthernet.ResumeLayout(false);
            this.gpbTypeSE_Ethernet.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
