namespace WindowsFormsApplication1 {
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAlarmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAlarmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetC4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bootloaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenBootloaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.copy1_4 = new System.Windows.Forms.Button();
            this.copy1_2 = new System.Windows.Forms.Button();
            this.a_m1_hall_missing = new System.Windows.Forms.CheckBox();
            this.a_m1_current_limit = new System.Windows.Forms.CheckBox();
            this.ButtonIn1_ = new System.Windows.Forms.NumericUpDown();
            this.ButtonOut1_ = new System.Windows.Forms.NumericUpDown();
            this.movements1 = new System.Windows.Forms.Label();
            this.hall1 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.error1 = new System.Windows.Forms.Label();
            this.Speed1 = new System.Windows.Forms.Label();
            this.Pwm1 = new System.Windows.Forms.Label();
            this.Position1 = new System.Windows.Forms.Label();
            this.SyncGroup1 = new System.Windows.Forms.NumericUpDown();
            this.CalibCurrent1 = new System.Windows.Forms.NumericUpDown();
            this.CalibSpeed1 = new System.Windows.Forms.NumericUpDown();
            this.VirtuelIn1 = new System.Windows.Forms.NumericUpDown();
            this.VirtuelOut1 = new System.Windows.Forms.NumericUpDown();
            this.ButtonIn1 = new System.Windows.Forms.NumericUpDown();
            this.ButtonOut1 = new System.Windows.Forms.NumericUpDown();
            this.RampDec1 = new System.Windows.Forms.ComboBox();
            this.RampAcc1 = new System.Windows.Forms.ComboBox();
            this.PeakCurrent1 = new System.Windows.Forms.Label();
            this.MaxCurrentOut1 = new System.Windows.Forms.NumericUpDown();
            this.MaxCurrentIn1 = new System.Windows.Forms.NumericUpDown();
            this.SpeedOut1 = new System.Windows.Forms.NumericUpDown();
            this.SpeedIn1 = new System.Windows.Forms.NumericUpDown();
            this.Current1 = new System.Windows.Forms.Label();
            this.Current1Bar = new System.Windows.Forms.ProgressBar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.copy2_3 = new System.Windows.Forms.Button();
            this.copy2_1 = new System.Windows.Forms.Button();
            this.a_m2_hall_missing = new System.Windows.Forms.CheckBox();
            this.a_m2_current_limit = new System.Windows.Forms.CheckBox();
            this.hall2 = new System.Windows.Forms.CheckBox();
            this.SyncGroup2 = new System.Windows.Forms.NumericUpDown();
            this.CalibCurrent2 = new System.Windows.Forms.NumericUpDown();
            this.CalibSpeed2 = new System.Windows.Forms.NumericUpDown();
            this.VirtuelIn2 = new System.Windows.Forms.NumericUpDown();
            this.VirtuelOut2 = new System.Windows.Forms.NumericUpDown();
            this.MaxCurrentOut2 = new System.Windows.Forms.NumericUpDown();
            this.MaxCurrentIn2 = new System.Windows.Forms.NumericUpDown();
            this.SpeedOut2 = new System.Windows.Forms.NumericUpDown();
            this.SpeedIn2 = new System.Windows.Forms.NumericUpDown();
            this.RampDec2 = new System.Windows.Forms.ComboBox();
            this.RampAcc2 = new System.Windows.Forms.ComboBox();
            this.ButtonIn2_ = new System.Windows.Forms.NumericUpDown();
            this.ButtonOut2_ = new System.Windows.Forms.NumericUpDown();
            this.ButtonIn2 = new System.Windows.Forms.NumericUpDown();
            this.ButtonOut2 = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.movements2 = new System.Windows.Forms.Label();
            this.error2 = new System.Windows.Forms.Label();
            this.Speed2 = new System.Windows.Forms.Label();
            this.Pwm2 = new System.Windows.Forms.Label();
            this.Position2 = new System.Windows.Forms.Label();
            this.PeakCurrent2 = new System.Windows.Forms.Label();
            this.Current2 = new System.Windows.Forms.Label();
            this.Current2Bar = new System.Windows.Forms.ProgressBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.copy3_4 = new System.Windows.Forms.Button();
            this.copy3_2 = new System.Windows.Forms.Button();
            this.a_m3_hall_missing = new System.Windows.Forms.CheckBox();
            this.a_m3_current_limit = new System.Windows.Forms.CheckBox();
            this.SyncGroup3 = new System.Windows.Forms.NumericUpDown();
            this.CalibCurrent3 = new System.Windows.Forms.NumericUpDown();
            this.CalibSpeed3 = new System.Windows.Forms.NumericUpDown();
            this.VirtuelIn3 = new System.Windows.Forms.NumericUpDown();
            this.VirtuelOut3 = new System.Windows.Forms.NumericUpDown();
            this.MaxCurrentOut3 = new System.Windows.Forms.NumericUpDown();
            this.MaxCurrentIn3 = new System.Windows.Forms.NumericUpDown();
            this.SpeedOut3 = new System.Windows.Forms.NumericUpDown();
            this.SpeedIn3 = new System.Windows.Forms.NumericUpDown();
            this.RampDec3 = new System.Windows.Forms.ComboBox();
            this.RampAcc3 = new System.Windows.Forms.ComboBox();
            this.ButtonIn3_ = new System.Windows.Forms.NumericUpDown();
            this.ButtonIn3 = new System.Windows.Forms.NumericUpDown();
            this.ButtonOut3_ = new System.Windows.Forms.NumericUpDown();
            this.ButtonOut3 = new System.Windows.Forms.NumericUpDown();
            this.hall3 = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.movements3 = new System.Windows.Forms.Label();
            this.error3 = new System.Windows.Forms.Label();
            this.Position3 = new System.Windows.Forms.Label();
            this.Pwm3 = new System.Windows.Forms.Label();
            this.Speed3 = new System.Windows.Forms.Label();
            this.PeakCurrent3 = new System.Windows.Forms.Label();
            this.Current3 = new System.Windows.Forms.Label();
            this.Current3Bar = new System.Windows.Forms.ProgressBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.copy4_1 = new System.Windows.Forms.Button();
            this.copy4_3 = new System.Windows.Forms.Button();
            this.a_m4_hall_missing = new System.Windows.Forms.CheckBox();
            this.a_m4_current_limit = new System.Windows.Forms.CheckBox();
            this.SyncGroup4 = new System.Windows.Forms.NumericUpDown();
            this.CalibCurrent4 = new System.Windows.Forms.NumericUpDown();
            this.CalibSpeed4 = new System.Windows.Forms.NumericUpDown();
            this.VirtuelIn4 = new System.Windows.Forms.NumericUpDown();
            this.VirtuelOut4 = new System.Windows.Forms.NumericUpDown();
            this.MaxCurrentOut4 = new System.Windows.Forms.NumericUpDown();
            this.MaxCurrentIn4 = new System.Windows.Forms.NumericUpDown();
            this.SpeedOut4 = new System.Windows.Forms.NumericUpDown();
            this.SpeedIn4 = new System.Windows.Forms.NumericUpDown();
            this.RampDec4 = new System.Windows.Forms.ComboBox();
            this.RampAcc4 = new System.Windows.Forms.ComboBox();
            this.ButtonIn4_ = new System.Windows.Forms.NumericUpDown();
            this.ButtonOut4_ = new System.Windows.Forms.NumericUpDown();
            this.ButtonIn4 = new System.Windows.Forms.NumericUpDown();
            this.ButtonOut4 = new System.Windows.Forms.NumericUpDown();
            this.hall4 = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.movements4 = new System.Windows.Forms.Label();
            this.error4 = new System.Windows.Forms.Label();
            this.Speed4 = new System.Windows.Forms.Label();
            this.Pwm4 = new System.Windows.Forms.Label();
            this.Position4 = new System.Windows.Forms.Label();
            this.PeakCurrent4 = new System.Windows.Forms.Label();
            this.Current4 = new System.Windows.Forms.Label();
            this.Current4Bar = new System.Windows.Forms.ProgressBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.a_total_current = new System.Windows.Forms.CheckBox();
            this.a_calibration_required = new System.Windows.Forms.CheckBox();
            this.a_calibration_failed = new System.Windows.Forms.CheckBox();
            this.alarm_low_bat_boot = new System.Windows.Forms.CheckBox();
            this.alarm_low_bat_standby = new System.Windows.Forms.CheckBox();
            this.alarm_low_bat_operation = new System.Windows.Forms.CheckBox();
            this.pwm_frequency = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.operationDelay = new System.Windows.Forms.NumericUpDown();
            this.batLevelBoot = new System.Windows.Forms.NumericUpDown();
            this.batLevelWarn = new System.Windows.Forms.NumericUpDown();
            this.batLevelPowerDown = new System.Windows.Forms.NumericUpDown();
            this.maxGroupDeviation2 = new System.Windows.Forms.NumericUpDown();
            this.maxGroupDeviation1 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.maxTotalCurrent = new System.Windows.Forms.NumericUpDown();
            this.bootcnt = new System.Windows.Forms.Label();
            this.firmware = new System.Windows.Forms.Label();
            this.total = new System.Windows.Forms.Label();
            this.errorCommon = new System.Windows.Forms.Label();
            this.Voltage = new System.Windows.Forms.Label();
            this.liveTotalCurrent = new System.Windows.Forms.Label();
            this.TotalCurrentBar = new System.Windows.Forms.ProgressBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.ReadWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibSpeed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelIn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelOut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentOut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentIn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedOut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedIn1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibCurrent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibSpeed2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelIn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelOut2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentOut2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentIn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedOut2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedIn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibCurrent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibSpeed3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelIn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelOut3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentOut3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentIn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedOut3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedIn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut3)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibCurrent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibSpeed4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelIn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelOut4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentOut4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentIn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedOut4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedIn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut4)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operationDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batLevelBoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batLevelWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batLevelPowerDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxGroupDeviation2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxGroupDeviation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxTotalCurrent)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.PortName = "COM4";
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.alarmsToolStripMenuItem,
            this.communicationToolStripMenuItem,
            this.bootloaderToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // alarmsToolStripMenuItem
            // 
            this.alarmsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearAlarmsToolStripMenuItem,
            this.selectAlarmsToolStripMenuItem,
            this.defaultSettingsToolStripMenuItem});
            this.alarmsToolStripMenuItem.Name = "alarmsToolStripMenuItem";
            resources.ApplyResources(this.alarmsToolStripMenuItem, "alarmsToolStripMenuItem");
            // 
            // clearAlarmsToolStripMenuItem
            // 
            this.clearAlarmsToolStripMenuItem.Name = "clearAlarmsToolStripMenuItem";
            resources.ApplyResources(this.clearAlarmsToolStripMenuItem, "clearAlarmsToolStripMenuItem");
            this.clearAlarmsToolStripMenuItem.Click += new System.EventHandler(this.clearAlarmsToolStripMenuItem_Click);
            // 
            // selectAlarmsToolStripMenuItem
            // 
            this.selectAlarmsToolStripMenuItem.Name = "selectAlarmsToolStripMenuItem";
            resources.ApplyResources(this.selectAlarmsToolStripMenuItem, "selectAlarmsToolStripMenuItem");
            this.selectAlarmsToolStripMenuItem.Click += new System.EventHandler(this.selectAlarmsToolStripMenuItem_Click);
            // 
            // defaultSettingsToolStripMenuItem
            // 
            this.defaultSettingsToolStripMenuItem.Name = "defaultSettingsToolStripMenuItem";
            resources.ApplyResources(this.defaultSettingsToolStripMenuItem, "defaultSettingsToolStripMenuItem");
            this.defaultSettingsToolStripMenuItem.Click += new System.EventHandler(this.defaultSettingsToolStripMenuItem_Click);
            // 
            // communicationToolStripMenuItem
            // 
            this.communicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.programToolStripMenuItem,
            this.readDataToolStripMenuItem,
            this.liveDataToolStripMenuItem,
            this.resetC4ToolStripMenuItem,
            this.monitorToolStripMenuItem});
            this.communicationToolStripMenuItem.Name = "communicationToolStripMenuItem";
            resources.ApplyResources(this.communicationToolStripMenuItem, "communicationToolStripMenuItem");
            // 
            // connectToolStripMenuItem
            // 
            resources.ApplyResources(this.connectToolStripMenuItem, "connectToolStripMenuItem");
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // programToolStripMenuItem
            // 
            resources.ApplyResources(this.programToolStripMenuItem, "programToolStripMenuItem");
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Click += new System.EventHandler(this.programToolStripMenuItem_Click);
            // 
            // readDataToolStripMenuItem
            // 
            resources.ApplyResources(this.readDataToolStripMenuItem, "readDataToolStripMenuItem");
            this.readDataToolStripMenuItem.Name = "readDataToolStripMenuItem";
            this.readDataToolStripMenuItem.Click += new System.EventHandler(this.readDataToolStripMenuItem_Click);
            // 
            // liveDataToolStripMenuItem
            // 
            resources.ApplyResources(this.liveDataToolStripMenuItem, "liveDataToolStripMenuItem");
            this.liveDataToolStripMenuItem.Name = "liveDataToolStripMenuItem";
            this.liveDataToolStripMenuItem.Click += new System.EventHandler(this.liveDataToolStripMenuItem_Click);
            // 
            // resetC4ToolStripMenuItem
            // 
            resources.ApplyResources(this.resetC4ToolStripMenuItem, "resetC4ToolStripMenuItem");
            this.resetC4ToolStripMenuItem.Name = "resetC4ToolStripMenuItem";
            this.resetC4ToolStripMenuItem.Click += new System.EventHandler(this.resetC4ToolStripMenuItem_Click);
            // 
            // monitorToolStripMenuItem
            // 
            resources.ApplyResources(this.monitorToolStripMenuItem, "monitorToolStripMenuItem");
            this.monitorToolStripMenuItem.Name = "monitorToolStripMenuItem";
            this.monitorToolStripMenuItem.Click += new System.EventHandler(this.monitorToolStripMenuItem_Click);
            // 
            // bootloaderToolStripMenuItem
            // 
            this.bootloaderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenBootloaderToolStripMenuItem});
            this.bootloaderToolStripMenuItem.Name = "bootloaderToolStripMenuItem";
            resources.ApplyResources(this.bootloaderToolStripMenuItem, "bootloaderToolStripMenuItem");
            this.bootloaderToolStripMenuItem.Click += new System.EventHandler(this.bootloaderToolStripMenuItem_Click);
            // 
            // OpenBootloaderToolStripMenuItem
            // 
            this.OpenBootloaderToolStripMenuItem.Name = "OpenBootloaderToolStripMenuItem";
            resources.ApplyResources(this.OpenBootloaderToolStripMenuItem, "OpenBootloaderToolStripMenuItem");
            this.OpenBootloaderToolStripMenuItem.Click += new System.EventHandler(this.openBootloaderToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.DoubleClick += new System.EventHandler(this.textBox1_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.copy1_4);
            this.groupBox1.Controls.Add(this.copy1_2);
            this.groupBox1.Controls.Add(this.a_m1_hall_missing);
            this.groupBox1.Controls.Add(this.a_m1_current_limit);
            this.groupBox1.Controls.Add(this.ButtonIn1_);
            this.groupBox1.Controls.Add(this.ButtonOut1_);
            this.groupBox1.Controls.Add(this.movements1);
            this.groupBox1.Controls.Add(this.hall1);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.error1);
            this.groupBox1.Controls.Add(this.Speed1);
            this.groupBox1.Controls.Add(this.Pwm1);
            this.groupBox1.Controls.Add(this.Position1);
            this.groupBox1.Controls.Add(this.SyncGroup1);
            this.groupBox1.Controls.Add(this.CalibCurrent1);
            this.groupBox1.Controls.Add(this.CalibSpeed1);
            this.groupBox1.Controls.Add(this.VirtuelIn1);
            this.groupBox1.Controls.Add(this.VirtuelOut1);
            this.groupBox1.Controls.Add(this.ButtonIn1);
            this.groupBox1.Controls.Add(this.ButtonOut1);
            this.groupBox1.Controls.Add(this.RampDec1);
            this.groupBox1.Controls.Add(this.RampAcc1);
            this.groupBox1.Controls.Add(this.PeakCurrent1);
            this.groupBox1.Controls.Add(this.MaxCurrentOut1);
            this.groupBox1.Controls.Add(this.MaxCurrentIn1);
            this.groupBox1.Controls.Add(this.SpeedOut1);
            this.groupBox1.Controls.Add(this.SpeedIn1);
            this.groupBox1.Controls.Add(this.Current1);
            this.groupBox1.Controls.Add(this.Current1Bar);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // copy1_4
            // 
            resources.ApplyResources(this.copy1_4, "copy1_4");
            this.copy1_4.Name = "copy1_4";
            this.toolTip1.SetToolTip(this.copy1_4, resources.GetString("copy1_4.ToolTip"));
            this.copy1_4.UseVisualStyleBackColor = true;
            this.copy1_4.Click += new System.EventHandler(this.copy1_4_Click);
            // 
            // copy1_2
            // 
            resources.ApplyResources(this.copy1_2, "copy1_2");
            this.copy1_2.Name = "copy1_2";
            this.toolTip1.SetToolTip(this.copy1_2, resources.GetString("copy1_2.ToolTip"));
            this.copy1_2.UseVisualStyleBackColor = true;
            this.copy1_2.Click += new System.EventHandler(this.copy1_2_Click);
            // 
            // a_m1_hall_missing
            // 
            resources.ApplyResources(this.a_m1_hall_missing, "a_m1_hall_missing");
            this.a_m1_hall_missing.Checked = true;
            this.a_m1_hall_missing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_m1_hall_missing.Name = "a_m1_hall_missing";
            this.a_m1_hall_missing.UseVisualStyleBackColor = true;
            // 
            // a_m1_current_limit
            // 
            resources.ApplyResources(this.a_m1_current_limit, "a_m1_current_limit");
            this.a_m1_current_limit.Checked = true;
            this.a_m1_current_limit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_m1_current_limit.Name = "a_m1_current_limit";
            this.a_m1_current_limit.UseVisualStyleBackColor = true;
            // 
            // ButtonIn1_
            // 
            resources.ApplyResources(this.ButtonIn1_, "ButtonIn1_");
            this.ButtonIn1_.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonIn1_.Name = "ButtonIn1_";
            this.toolTip1.SetToolTip(this.ButtonIn1_, resources.GetString("ButtonIn1_.ToolTip"));
            // 
            // ButtonOut1_
            // 
            resources.ApplyResources(this.ButtonOut1_, "ButtonOut1_");
            this.ButtonOut1_.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonOut1_.Name = "ButtonOut1_";
            this.toolTip1.SetToolTip(this.ButtonOut1_, resources.GetString("ButtonOut1_.ToolTip"));
            // 
            // movements1
            // 
            resources.ApplyResources(this.movements1, "movements1");
            this.movements1.Name = "movements1";
            // 
            // hall1
            // 
            resources.ApplyResources(this.hall1, "hall1");
            this.hall1.Name = "hall1";
            this.toolTip1.SetToolTip(this.hall1, resources.GetString("hall1.ToolTip"));
            this.hall1.UseVisualStyleBackColor = true;
            this.hall1.CheckedChanged += new System.EventHandler(this.hall1_CheckedChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // error1
            // 
            resources.ApplyResources(this.error1, "error1");
            this.error1.Name = "error1";
            this.toolTip1.SetToolTip(this.error1, resources.GetString("error1.ToolTip"));
            this.error1.Click += new System.EventHandler(this.error1_Click);
            // 
            // Speed1
            // 
            resources.ApplyResources(this.Speed1, "Speed1");
            this.Speed1.Name = "Speed1";
            // 
            // Pwm1
            // 
            resources.ApplyResources(this.Pwm1, "Pwm1");
            this.Pwm1.Name = "Pwm1";
            // 
            // Position1
            // 
            resources.ApplyResources(this.Position1, "Position1");
            this.Position1.Name = "Position1";
            // 
            // SyncGroup1
            // 
            this.SyncGroup1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.SyncGroup1, "SyncGroup1");
            this.SyncGroup1.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SyncGroup1.Name = "SyncGroup1";
            this.toolTip1.SetToolTip(this.SyncGroup1, resources.GetString("SyncGroup1.ToolTip"));
            this.SyncGroup1.ValueChanged += new System.EventHandler(this.SyncGroup1_ValueChanged);
            // 
            // CalibCurrent1
            // 
            resources.ApplyResources(this.CalibCurrent1, "CalibCurrent1");
            this.CalibCurrent1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CalibCurrent1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CalibCurrent1.Name = "CalibCurrent1";
            this.toolTip1.SetToolTip(this.CalibCurrent1, resources.GetString("CalibCurrent1.ToolTip"));
            this.CalibCurrent1.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // CalibSpeed1
            // 
            resources.ApplyResources(this.CalibSpeed1, "CalibSpeed1");
            this.CalibSpeed1.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CalibSpeed1.Name = "CalibSpeed1";
            this.toolTip1.SetToolTip(this.CalibSpeed1, resources.GetString("CalibSpeed1.ToolTip"));
            this.CalibSpeed1.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // VirtuelIn1
            // 
            resources.ApplyResources(this.VirtuelIn1, "VirtuelIn1");
            this.VirtuelIn1.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.VirtuelIn1.Name = "VirtuelIn1";
            this.toolTip1.SetToolTip(this.VirtuelIn1, resources.GetString("VirtuelIn1.ToolTip"));
            this.VirtuelIn1.ValueChanged += new System.EventHandler(this.VirtuelMin1_ValueChanged);
            // 
            // VirtuelOut1
            // 
            resources.ApplyResources(this.VirtuelOut1, "VirtuelOut1");
            this.VirtuelOut1.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.VirtuelOut1.Name = "VirtuelOut1";
            this.toolTip1.SetToolTip(this.VirtuelOut1, resources.GetString("VirtuelOut1.ToolTip"));
            this.VirtuelOut1.Value = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.VirtuelOut1.ValueChanged += new System.EventHandler(this.VirtuelMax1_ValueChanged);
            // 
            // ButtonIn1
            // 
            resources.ApplyResources(this.ButtonIn1, "ButtonIn1");
            this.ButtonIn1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonIn1.Name = "ButtonIn1";
            this.toolTip1.SetToolTip(this.ButtonIn1, resources.GetString("ButtonIn1.ToolTip"));
            this.ButtonIn1.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.ButtonIn1.ValueChanged += new System.EventHandler(this.ButtonIn1_ValueChanged);
            // 
            // ButtonOut1
            // 
            resources.ApplyResources(this.ButtonOut1, "ButtonOut1");
            this.ButtonOut1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonOut1.Name = "ButtonOut1";
            this.toolTip1.SetToolTip(this.ButtonOut1, resources.GetString("ButtonOut1.ToolTip"));
            this.ButtonOut1.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.ButtonOut1.ValueChanged += new System.EventHandler(this.ButtonOut1_ValueChanged);
            // 
            // RampDec1
            // 
            this.RampDec1.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("RampDec1.AutoCompleteCustomSource"),
            resources.GetString("RampDec1.AutoCompleteCustomSource1"),
            resources.GetString("RampDec1.AutoCompleteCustomSource2"),
            resources.GetString("RampDec1.AutoCompleteCustomSource3")});
            resources.ApplyResources(this.RampDec1, "RampDec1");
            this.RampDec1.FormattingEnabled = true;
            this.RampDec1.Items.AddRange(new object[] {
            resources.GetString("RampDec1.Items"),
            resources.GetString("RampDec1.Items1"),
            resources.GetString("RampDec1.Items2"),
            resources.GetString("RampDec1.Items3")});
            this.RampDec1.Name = "RampDec1";
            this.toolTip1.SetToolTip(this.RampDec1, resources.GetString("RampDec1.ToolTip"));
            this.RampDec1.SelectedIndexChanged += new System.EventHandler(this.RampDec1_SelectedIndexChanged);
            // 
            // RampAcc1
            // 
            resources.ApplyResources(this.RampAcc1, "RampAcc1");
            this.RampAcc1.FormattingEnabled = true;
            this.RampAcc1.Items.AddRange(new object[] {
            resources.GetString("RampAcc1.Items"),
            resources.GetString("RampAcc1.Items1"),
            resources.GetString("RampAcc1.Items2"),
            resources.GetString("RampAcc1.Items3")});
            this.RampAcc1.Name = "RampAcc1";
            this.toolTip1.SetToolTip(this.RampAcc1, resources.GetString("RampAcc1.ToolTip"));
            this.RampAcc1.SelectedIndexChanged += new System.EventHandler(this.RampAcc1_SelectedIndexChanged);
            // 
            // PeakCurrent1
            // 
            resources.ApplyResources(this.PeakCurrent1, "PeakCurrent1");
            this.PeakCurrent1.Name = "PeakCurrent1";
            // 
            // MaxCurrentOut1
            // 
            resources.ApplyResources(this.MaxCurrentOut1, "MaxCurrentOut1");
            this.MaxCurrentOut1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxCurrentOut1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxCurrentOut1.Name = "MaxCurrentOut1";
            this.toolTip1.SetToolTip(this.MaxCurrentOut1, resources.GetString("MaxCurrentOut1.ToolTip"));
            this.MaxCurrentOut1.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.MaxCurrentOut1.ValueChanged += new System.EventHandler(this.MaxCurrentOut1_ValueChanged);
            // 
            // MaxCurrentIn1
            // 
            resources.ApplyResources(this.MaxCurrentIn1, "MaxCurrentIn1");
            this.MaxCurrentIn1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxCurrentIn1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxCurrentIn1.Name = "MaxCurrentIn1";
            this.toolTip1.SetToolTip(this.MaxCurrentIn1, resources.GetString("MaxCurrentIn1.ToolTip"));
            this.MaxCurrentIn1.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.MaxCurrentIn1.ValueChanged += new System.EventHandler(this.MaxCurrentIn1_ValueChanged);
            // 
            // SpeedOut1
            // 
            resources.ApplyResources(this.SpeedOut1, "SpeedOut1");
            this.SpeedOut1.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.SpeedOut1.Name = "SpeedOut1";
            this.toolTip1.SetToolTip(this.SpeedOut1, resources.GetString("SpeedOut1.ToolTip"));
            this.SpeedOut1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // SpeedIn1
            // 
            resources.ApplyResources(this.SpeedIn1, "SpeedIn1");
            this.SpeedIn1.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.SpeedIn1.Name = "SpeedIn1";
            this.toolTip1.SetToolTip(this.SpeedIn1, resources.GetString("SpeedIn1.ToolTip"));
            this.SpeedIn1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // Current1
            // 
            resources.ApplyResources(this.Current1, "Current1");
            this.Current1.Name = "Current1";
            // 
            // Current1Bar
            // 
            resources.ApplyResources(this.Current1Bar, "Current1Bar");
            this.Current1Bar.Maximum = 200;
            this.Current1Bar.Name = "Current1Bar";
            this.Current1Bar.Tag = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.copy2_3);
            this.groupBox2.Controls.Add(this.copy2_1);
            this.groupBox2.Controls.Add(this.a_m2_hall_missing);
            this.groupBox2.Controls.Add(this.a_m2_current_limit);
            this.groupBox2.Controls.Add(this.hall2);
            this.groupBox2.Controls.Add(this.SyncGroup2);
            this.groupBox2.Controls.Add(this.CalibCurrent2);
            this.groupBox2.Controls.Add(this.CalibSpeed2);
            this.groupBox2.Controls.Add(this.VirtuelIn2);
            this.groupBox2.Controls.Add(this.VirtuelOut2);
            this.groupBox2.Controls.Add(this.MaxCurrentOut2);
            this.groupBox2.Controls.Add(this.MaxCurrentIn2);
            this.groupBox2.Controls.Add(this.SpeedOut2);
            this.groupBox2.Controls.Add(this.SpeedIn2);
            this.groupBox2.Controls.Add(this.RampDec2);
            this.groupBox2.Controls.Add(this.RampAcc2);
            this.groupBox2.Controls.Add(this.ButtonIn2_);
            this.groupBox2.Controls.Add(this.ButtonOut2_);
            this.groupBox2.Controls.Add(this.ButtonIn2);
            this.groupBox2.Controls.Add(this.ButtonOut2);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.movements2);
            this.groupBox2.Controls.Add(this.error2);
            this.groupBox2.Controls.Add(this.Speed2);
            this.groupBox2.Controls.Add(this.Pwm2);
            this.groupBox2.Controls.Add(this.Position2);
            this.groupBox2.Controls.Add(this.PeakCurrent2);
            this.groupBox2.Controls.Add(this.Current2);
            this.groupBox2.Controls.Add(this.Current2Bar);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // copy2_3
            // 
            resources.ApplyResources(this.copy2_3, "copy2_3");
            this.copy2_3.Name = "copy2_3";
            this.toolTip1.SetToolTip(this.copy2_3, resources.GetString("copy2_3.ToolTip"));
            this.copy2_3.UseVisualStyleBackColor = true;
            this.copy2_3.Click += new System.EventHandler(this.copy2_3_Click);
            // 
            // copy2_1
            // 
            resources.ApplyResources(this.copy2_1, "copy2_1");
            this.copy2_1.Name = "copy2_1";
            this.toolTip1.SetToolTip(this.copy2_1, resources.GetString("copy2_1.ToolTip"));
            this.copy2_1.UseVisualStyleBackColor = true;
            this.copy2_1.Click += new System.EventHandler(this.copy2_1_Click);
            // 
            // a_m2_hall_missing
            // 
            resources.ApplyResources(this.a_m2_hall_missing, "a_m2_hall_missing");
            this.a_m2_hall_missing.Checked = true;
            this.a_m2_hall_missing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_m2_hall_missing.Name = "a_m2_hall_missing";
            this.a_m2_hall_missing.UseVisualStyleBackColor = true;
            // 
            // a_m2_current_limit
            // 
            resources.ApplyResources(this.a_m2_current_limit, "a_m2_current_limit");
            this.a_m2_current_limit.Checked = true;
            this.a_m2_current_limit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_m2_current_limit.Name = "a_m2_current_limit";
            this.a_m2_current_limit.UseVisualStyleBackColor = true;
            // 
            // hall2
            // 
            resources.ApplyResources(this.hall2, "hall2");
            this.hall2.Name = "hall2";
            this.toolTip1.SetToolTip(this.hall2, resources.GetString("hall2.ToolTip"));
            this.hall2.UseVisualStyleBackColor = true;
            this.hall2.CheckedChanged += new System.EventHandler(this.hall2_CheckedChanged);
            // 
            // SyncGroup2
            // 
            resources.ApplyResources(this.SyncGroup2, "SyncGroup2");
            this.SyncGroup2.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SyncGroup2.Name = "SyncGroup2";
            this.toolTip1.SetToolTip(this.SyncGroup2, resources.GetString("SyncGroup2.ToolTip"));
            this.SyncGroup2.ValueChanged += new System.EventHandler(this.SyncGroup2_ValueChanged);
            // 
            // CalibCurrent2
            // 
            resources.ApplyResources(this.CalibCurrent2, "CalibCurrent2");
            this.CalibCurrent2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CalibCurrent2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CalibCurrent2.Name = "CalibCurrent2";
            this.toolTip1.SetToolTip(this.CalibCurrent2, resources.GetString("CalibCurrent2.ToolTip"));
            this.CalibCurrent2.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // CalibSpeed2
            // 
            resources.ApplyResources(this.CalibSpeed2, "CalibSpeed2");
            this.CalibSpeed2.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CalibSpeed2.Name = "CalibSpeed2";
            this.toolTip1.SetToolTip(this.CalibSpeed2, resources.GetString("CalibSpeed2.ToolTip"));
            this.CalibSpeed2.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // VirtuelIn2
            // 
            resources.ApplyResources(this.VirtuelIn2, "VirtuelIn2");
            this.VirtuelIn2.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.VirtuelIn2.Name = "VirtuelIn2";
            this.toolTip1.SetToolTip(this.VirtuelIn2, resources.GetString("VirtuelIn2.ToolTip"));
            this.VirtuelIn2.ValueChanged += new System.EventHandler(this.VirtuelMin2_ValueChanged);
            // 
            // VirtuelOut2
            // 
            resources.ApplyResources(this.VirtuelOut2, "VirtuelOut2");
            this.VirtuelOut2.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.VirtuelOut2.Name = "VirtuelOut2";
            this.toolTip1.SetToolTip(this.VirtuelOut2, resources.GetString("VirtuelOut2.ToolTip"));
            this.VirtuelOut2.Value = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.VirtuelOut2.ValueChanged += new System.EventHandler(this.VirtuelMax2_ValueChanged);
            // 
            // MaxCurrentOut2
            // 
            resources.ApplyResources(this.MaxCurrentOut2, "MaxCurrentOut2");
            this.MaxCurrentOut2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxCurrentOut2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxCurrentOut2.Name = "MaxCurrentOut2";
            this.toolTip1.SetToolTip(this.MaxCurrentOut2, resources.GetString("MaxCurrentOut2.ToolTip"));
            this.MaxCurrentOut2.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // MaxCurrentIn2
            // 
            resources.ApplyResources(this.MaxCurrentIn2, "MaxCurrentIn2");
            this.MaxCurrentIn2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxCurrentIn2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxCurrentIn2.Name = "MaxCurrentIn2";
            this.toolTip1.SetToolTip(this.MaxCurrentIn2, resources.GetString("MaxCurrentIn2.ToolTip"));
            this.MaxCurrentIn2.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // SpeedOut2
            // 
            resources.ApplyResources(this.SpeedOut2, "SpeedOut2");
            this.SpeedOut2.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.SpeedOut2.Name = "SpeedOut2";
            this.toolTip1.SetToolTip(this.SpeedOut2, resources.GetString("SpeedOut2.ToolTip"));
            this.SpeedOut2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // SpeedIn2
            // 
            resources.ApplyResources(this.SpeedIn2, "SpeedIn2");
            this.SpeedIn2.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.SpeedIn2.Name = "SpeedIn2";
            this.toolTip1.SetToolTip(this.SpeedIn2, resources.GetString("SpeedIn2.ToolTip"));
            this.SpeedIn2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // RampDec2
            // 
            resources.ApplyResources(this.RampDec2, "RampDec2");
            this.RampDec2.FormattingEnabled = true;
            this.RampDec2.Items.AddRange(new object[] {
            resources.GetString("RampDec2.Items"),
            resources.GetString("RampDec2.Items1"),
            resources.GetString("RampDec2.Items2"),
            resources.GetString("RampDec2.Items3")});
            this.RampDec2.Name = "RampDec2";
            this.toolTip1.SetToolTip(this.RampDec2, resources.GetString("RampDec2.ToolTip"));
            this.RampDec2.SelectedIndexChanged += new System.EventHandler(this.RampDec2_SelectedIndexChanged);
            // 
            // RampAcc2
            // 
            resources.ApplyResources(this.RampAcc2, "RampAcc2");
            this.RampAcc2.FormattingEnabled = true;
            this.RampAcc2.Items.AddRange(new object[] {
            resources.GetString("RampAcc2.Items"),
            resources.GetString("RampAcc2.Items1"),
            resources.GetString("RampAcc2.Items2"),
            resources.GetString("RampAcc2.Items3")});
            this.RampAcc2.Name = "RampAcc2";
            this.toolTip1.SetToolTip(this.RampAcc2, resources.GetString("RampAcc2.ToolTip"));
            this.RampAcc2.SelectedIndexChanged += new System.EventHandler(this.RampAcc2_SelectedIndexChanged);
            // 
            // ButtonIn2_
            // 
            resources.ApplyResources(this.ButtonIn2_, "ButtonIn2_");
            this.ButtonIn2_.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonIn2_.Name = "ButtonIn2_";
            this.toolTip1.SetToolTip(this.ButtonIn2_, resources.GetString("ButtonIn2_.ToolTip"));
            // 
            // ButtonOut2_
            // 
            resources.ApplyResources(this.ButtonOut2_, "ButtonOut2_");
            this.ButtonOut2_.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonOut2_.Name = "ButtonOut2_";
            this.toolTip1.SetToolTip(this.ButtonOut2_, resources.GetString("ButtonOut2_.ToolTip"));
            // 
            // ButtonIn2
            // 
            resources.ApplyResources(this.ButtonIn2, "ButtonIn2");
            this.ButtonIn2.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonIn2.Name = "ButtonIn2";
            this.toolTip1.SetToolTip(this.ButtonIn2, resources.GetString("ButtonIn2.ToolTip"));
            this.ButtonIn2.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.ButtonIn2.ValueChanged += new System.EventHandler(this.ButtonIn2_ValueChanged);
            // 
            // ButtonOut2
            // 
            resources.ApplyResources(this.ButtonOut2, "ButtonOut2");
            this.ButtonOut2.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonOut2.Name = "ButtonOut2";
            this.toolTip1.SetToolTip(this.ButtonOut2, resources.GetString("ButtonOut2.ToolTip"));
            this.ButtonOut2.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.ButtonOut2.ValueChanged += new System.EventHandler(this.ButtonOut2_ValueChanged);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // movements2
            // 
            resources.ApplyResources(this.movements2, "movements2");
            this.movements2.Name = "movements2";
            // 
            // error2
            // 
            resources.ApplyResources(this.error2, "error2");
            this.error2.Name = "error2";
            this.toolTip1.SetToolTip(this.error2, resources.GetString("error2.ToolTip"));
            this.error2.Click += new System.EventHandler(this.error2_Click);
            // 
            // Speed2
            // 
            resources.ApplyResources(this.Speed2, "Speed2");
            this.Speed2.Name = "Speed2";
            // 
            // Pwm2
            // 
            resources.ApplyResources(this.Pwm2, "Pwm2");
            this.Pwm2.Name = "Pwm2";
            // 
            // Position2
            // 
            resources.ApplyResources(this.Position2, "Position2");
            this.Position2.Name = "Position2";
            // 
            // PeakCurrent2
            // 
            resources.ApplyResources(this.PeakCurrent2, "PeakCurrent2");
            this.PeakCurrent2.Name = "PeakCurrent2";
            // 
            // Current2
            // 
            resources.ApplyResources(this.Current2, "Current2");
            this.Current2.Name = "Current2";
            // 
            // Current2Bar
            // 
            resources.ApplyResources(this.Current2Bar, "Current2Bar");
            this.Current2Bar.Maximum = 200;
            this.Current2Bar.Name = "Current2Bar";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.copy3_4);
            this.groupBox3.Controls.Add(this.copy3_2);
            this.groupBox3.Controls.Add(this.a_m3_hall_missing);
            this.groupBox3.Controls.Add(this.a_m3_current_limit);
            this.groupBox3.Controls.Add(this.SyncGroup3);
            this.groupBox3.Controls.Add(this.CalibCurrent3);
            this.groupBox3.Controls.Add(this.CalibSpeed3);
            this.groupBox3.Controls.Add(this.VirtuelIn3);
            this.groupBox3.Controls.Add(this.VirtuelOut3);
            this.groupBox3.Controls.Add(this.MaxCurrentOut3);
            this.groupBox3.Controls.Add(this.MaxCurrentIn3);
            this.groupBox3.Controls.Add(this.SpeedOut3);
            this.groupBox3.Controls.Add(this.SpeedIn3);
            this.groupBox3.Controls.Add(this.RampDec3);
            this.groupBox3.Controls.Add(this.RampAcc3);
            this.groupBox3.Controls.Add(this.ButtonIn3_);
            this.groupBox3.Controls.Add(this.ButtonIn3);
            this.groupBox3.Controls.Add(this.ButtonOut3_);
            this.groupBox3.Controls.Add(this.ButtonOut3);
            this.groupBox3.Controls.Add(this.hall3);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.movements3);
            this.groupBox3.Controls.Add(this.error3);
            this.groupBox3.Controls.Add(this.Position3);
            this.groupBox3.Controls.Add(this.Pwm3);
            this.groupBox3.Controls.Add(this.Speed3);
            this.groupBox3.Controls.Add(this.PeakCurrent3);
            this.groupBox3.Controls.Add(this.Current3);
            this.groupBox3.Controls.Add(this.Current3Bar);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // copy3_4
            // 
            resources.ApplyResources(this.copy3_4, "copy3_4");
            this.copy3_4.Name = "copy3_4";
            this.toolTip1.SetToolTip(this.copy3_4, resources.GetString("copy3_4.ToolTip"));
            this.copy3_4.UseVisualStyleBackColor = true;
            this.copy3_4.Click += new System.EventHandler(this.copy3_4_Click);
            // 
            // copy3_2
            // 
            resources.ApplyResources(this.copy3_2, "copy3_2");
            this.copy3_2.Name = "copy3_2";
            this.toolTip1.SetToolTip(this.copy3_2, resources.GetString("copy3_2.ToolTip"));
            this.copy3_2.UseVisualStyleBackColor = true;
            this.copy3_2.Click += new System.EventHandler(this.copy3_2_Click);
            // 
            // a_m3_hall_missing
            // 
            resources.ApplyResources(this.a_m3_hall_missing, "a_m3_hall_missing");
            this.a_m3_hall_missing.Checked = true;
            this.a_m3_hall_missing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_m3_hall_missing.Name = "a_m3_hall_missing";
            this.a_m3_hall_missing.UseVisualStyleBackColor = true;
            // 
            // a_m3_current_limit
            // 
            resources.ApplyResources(this.a_m3_current_limit, "a_m3_current_limit");
            this.a_m3_current_limit.Checked = true;
            this.a_m3_current_limit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_m3_current_limit.Name = "a_m3_current_limit";
            this.a_m3_current_limit.UseVisualStyleBackColor = true;
            // 
            // SyncGroup3
            // 
            resources.ApplyResources(this.SyncGroup3, "SyncGroup3");
            this.SyncGroup3.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SyncGroup3.Name = "SyncGroup3";
            this.toolTip1.SetToolTip(this.SyncGroup3, resources.GetString("SyncGroup3.ToolTip"));
            this.SyncGroup3.ValueChanged += new System.EventHandler(this.SyncGroup3_ValueChanged);
            // 
            // CalibCurrent3
            // 
            resources.ApplyResources(this.CalibCurrent3, "CalibCurrent3");
            this.CalibCurrent3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CalibCurrent3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CalibCurrent3.Name = "CalibCurrent3";
            this.toolTip1.SetToolTip(this.CalibCurrent3, resources.GetString("CalibCurrent3.ToolTip"));
            this.CalibCurrent3.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // CalibSpeed3
            // 
            resources.ApplyResources(this.CalibSpeed3, "CalibSpeed3");
            this.CalibSpeed3.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CalibSpeed3.Name = "CalibSpeed3";
            this.toolTip1.SetToolTip(this.CalibSpeed3, resources.GetString("CalibSpeed3.ToolTip"));
            this.CalibSpeed3.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // VirtuelIn3
            // 
            resources.ApplyResources(this.VirtuelIn3, "VirtuelIn3");
            this.VirtuelIn3.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.VirtuelIn3.Name = "VirtuelIn3";
            this.toolTip1.SetToolTip(this.VirtuelIn3, resources.GetString("VirtuelIn3.ToolTip"));
            this.VirtuelIn3.ValueChanged += new System.EventHandler(this.VirtuelMin3_ValueChanged);
            // 
            // VirtuelOut3
            // 
            resources.ApplyResources(this.VirtuelOut3, "VirtuelOut3");
            this.VirtuelOut3.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.VirtuelOut3.Name = "VirtuelOut3";
            this.toolTip1.SetToolTip(this.VirtuelOut3, resources.GetString("VirtuelOut3.ToolTip"));
            this.VirtuelOut3.Value = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.VirtuelOut3.ValueChanged += new System.EventHandler(this.VirtuelMax3_ValueChanged);
            // 
            // MaxCurrentOut3
            // 
            resources.ApplyResources(this.MaxCurrentOut3, "MaxCurrentOut3");
            this.MaxCurrentOut3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxCurrentOut3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxCurrentOut3.Name = "MaxCurrentOut3";
            this.MaxCurrentOut3.Tag = "Current in mA x10";
            this.toolTip1.SetToolTip(this.MaxCurrentOut3, resources.GetString("MaxCurrentOut3.ToolTip"));
            this.MaxCurrentOut3.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // MaxCurrentIn3
            // 
            resources.ApplyResources(this.MaxCurrentIn3, "MaxCurrentIn3");
            this.MaxCurrentIn3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxCurrentIn3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxCurrentIn3.Name = "MaxCurrentIn3";
            this.toolTip1.SetToolTip(this.MaxCurrentIn3, resources.GetString("MaxCurrentIn3.ToolTip"));
            this.MaxCurrentIn3.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // SpeedOut3
            // 
            resources.ApplyResources(this.SpeedOut3, "SpeedOut3");
            this.SpeedOut3.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.SpeedOut3.Name = "SpeedOut3";
            this.toolTip1.SetToolTip(this.SpeedOut3, resources.GetString("SpeedOut3.ToolTip"));
            this.SpeedOut3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // SpeedIn3
            // 
            resources.ApplyResources(this.SpeedIn3, "SpeedIn3");
            this.SpeedIn3.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.SpeedIn3.Name = "SpeedIn3";
            this.toolTip1.SetToolTip(this.SpeedIn3, resources.GetString("SpeedIn3.ToolTip"));
            this.SpeedIn3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // RampDec3
            // 
            resources.ApplyResources(this.RampDec3, "RampDec3");
            this.RampDec3.FormattingEnabled = true;
            this.RampDec3.Items.AddRange(new object[] {
            resources.GetString("RampDec3.Items"),
            resources.GetString("RampDec3.Items1"),
            resources.GetString("RampDec3.Items2"),
            resources.GetString("RampDec3.Items3")});
            this.RampDec3.Name = "RampDec3";
            this.toolTip1.SetToolTip(this.RampDec3, resources.GetString("RampDec3.ToolTip"));
            this.RampDec3.SelectedIndexChanged += new System.EventHandler(this.RampDec3_SelectedIndexChanged);
            // 
            // RampAcc3
            // 
            resources.ApplyResources(this.RampAcc3, "RampAcc3");
            this.RampAcc3.FormattingEnabled = true;
            this.RampAcc3.Items.AddRange(new object[] {
            resources.GetString("RampAcc3.Items"),
            resources.GetString("RampAcc3.Items1"),
            resources.GetString("RampAcc3.Items2"),
            resources.GetString("RampAcc3.Items3")});
            this.RampAcc3.Name = "RampAcc3";
            this.toolTip1.SetToolTip(this.RampAcc3, resources.GetString("RampAcc3.ToolTip"));
            this.RampAcc3.SelectedIndexChanged += new System.EventHandler(this.RampAcc3_SelectedIndexChanged);
            // 
            // ButtonIn3_
            // 
            resources.ApplyResources(this.ButtonIn3_, "ButtonIn3_");
            this.ButtonIn3_.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonIn3_.Name = "ButtonIn3_";
            this.toolTip1.SetToolTip(this.ButtonIn3_, resources.GetString("ButtonIn3_.ToolTip"));
            // 
            // ButtonIn3
            // 
            resources.ApplyResources(this.ButtonIn3, "ButtonIn3");
            this.ButtonIn3.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonIn3.Name = "ButtonIn3";
            this.toolTip1.SetToolTip(this.ButtonIn3, resources.GetString("ButtonIn3.ToolTip"));
            this.ButtonIn3.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.ButtonIn3.ValueChanged += new System.EventHandler(this.ButtonIn3_ValueChanged);
            // 
            // ButtonOut3_
            // 
            resources.ApplyResources(this.ButtonOut3_, "ButtonOut3_");
            this.ButtonOut3_.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonOut3_.Name = "ButtonOut3_";
            this.toolTip1.SetToolTip(this.ButtonOut3_, resources.GetString("ButtonOut3_.ToolTip"));
            // 
            // ButtonOut3
            // 
            resources.ApplyResources(this.ButtonOut3, "ButtonOut3");
            this.ButtonOut3.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonOut3.Name = "ButtonOut3";
            this.toolTip1.SetToolTip(this.ButtonOut3, resources.GetString("ButtonOut3.ToolTip"));
            this.ButtonOut3.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.ButtonOut3.ValueChanged += new System.EventHandler(this.ButtonOut3_ValueChanged);
            // 
            // hall3
            // 
            resources.ApplyResources(this.hall3, "hall3");
            this.hall3.Name = "hall3";
            this.toolTip1.SetToolTip(this.hall3, resources.GetString("hall3.ToolTip"));
            this.hall3.UseVisualStyleBackColor = true;
            this.hall3.CheckedChanged += new System.EventHandler(this.hall3_CheckedChanged);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // movements3
            // 
            resources.ApplyResources(this.movements3, "movements3");
            this.movements3.Name = "movements3";
            // 
            // error3
            // 
            resources.ApplyResources(this.error3, "error3");
            this.error3.Name = "error3";
            this.toolTip1.SetToolTip(this.error3, resources.GetString("error3.ToolTip"));
            this.error3.Click += new System.EventHandler(this.error3_Click);
            // 
            // Position3
            // 
            resources.ApplyResources(this.Position3, "Position3");
            this.Position3.Name = "Position3";
            // 
            // Pwm3
            // 
            resources.ApplyResources(this.Pwm3, "Pwm3");
            this.Pwm3.Name = "Pwm3";
            // 
            // Speed3
            // 
            resources.ApplyResources(this.Speed3, "Speed3");
            this.Speed3.Name = "Speed3";
            // 
            // PeakCurrent3
            // 
            resources.ApplyResources(this.PeakCurrent3, "PeakCurrent3");
            this.PeakCurrent3.Name = "PeakCurrent3";
            // 
            // Current3
            // 
            resources.ApplyResources(this.Current3, "Current3");
            this.Current3.Name = "Current3";
            // 
            // Current3Bar
            // 
            resources.ApplyResources(this.Current3Bar, "Current3Bar");
            this.Current3Bar.Maximum = 200;
            this.Current3Bar.Name = "Current3Bar";
            this.Current3Bar.Step = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.copy4_1);
            this.groupBox4.Controls.Add(this.copy4_3);
            this.groupBox4.Controls.Add(this.a_m4_hall_missing);
            this.groupBox4.Controls.Add(this.a_m4_current_limit);
            this.groupBox4.Controls.Add(this.SyncGroup4);
            this.groupBox4.Controls.Add(this.CalibCurrent4);
            this.groupBox4.Controls.Add(this.CalibSpeed4);
            this.groupBox4.Controls.Add(this.VirtuelIn4);
            this.groupBox4.Controls.Add(this.VirtuelOut4);
            this.groupBox4.Controls.Add(this.MaxCurrentOut4);
            this.groupBox4.Controls.Add(this.MaxCurrentIn4);
            this.groupBox4.Controls.Add(this.SpeedOut4);
            this.groupBox4.Controls.Add(this.SpeedIn4);
            this.groupBox4.Controls.Add(this.RampDec4);
            this.groupBox4.Controls.Add(this.RampAcc4);
            this.groupBox4.Controls.Add(this.ButtonIn4_);
            this.groupBox4.Controls.Add(this.ButtonOut4_);
            this.groupBox4.Controls.Add(this.ButtonIn4);
            this.groupBox4.Controls.Add(this.ButtonOut4);
            this.groupBox4.Controls.Add(this.hall4);
            this.groupBox4.Controls.Add(this.label61);
            this.groupBox4.Controls.Add(this.label60);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.label58);
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.label56);
            this.groupBox4.Controls.Add(this.label55);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.label52);
            this.groupBox4.Controls.Add(this.label51);
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.movements4);
            this.groupBox4.Controls.Add(this.error4);
            this.groupBox4.Controls.Add(this.Speed4);
            this.groupBox4.Controls.Add(this.Pwm4);
            this.groupBox4.Controls.Add(this.Position4);
            this.groupBox4.Controls.Add(this.PeakCurrent4);
            this.groupBox4.Controls.Add(this.Current4);
            this.groupBox4.Controls.Add(this.Current4Bar);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // copy4_1
            // 
            resources.ApplyResources(this.copy4_1, "copy4_1");
            this.copy4_1.Name = "copy4_1";
            this.toolTip1.SetToolTip(this.copy4_1, resources.GetString("copy4_1.ToolTip"));
            this.copy4_1.UseVisualStyleBackColor = true;
            this.copy4_1.Click += new System.EventHandler(this.copy4_1_Click);
            // 
            // copy4_3
            // 
            resources.ApplyResources(this.copy4_3, "copy4_3");
            this.copy4_3.Name = "copy4_3";
            this.toolTip1.SetToolTip(this.copy4_3, resources.GetString("copy4_3.ToolTip"));
            this.copy4_3.UseVisualStyleBackColor = true;
            this.copy4_3.Click += new System.EventHandler(this.copy4_3_Click);
            // 
            // a_m4_hall_missing
            // 
            resources.ApplyResources(this.a_m4_hall_missing, "a_m4_hall_missing");
            this.a_m4_hall_missing.Checked = true;
            this.a_m4_hall_missing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_m4_hall_missing.Name = "a_m4_hall_missing";
            this.a_m4_hall_missing.UseVisualStyleBackColor = true;
            // 
            // a_m4_current_limit
            // 
            resources.ApplyResources(this.a_m4_current_limit, "a_m4_current_limit");
            this.a_m4_current_limit.Checked = true;
            this.a_m4_current_limit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_m4_current_limit.Name = "a_m4_current_limit";
            this.a_m4_current_limit.UseVisualStyleBackColor = true;
            // 
            // SyncGroup4
            // 
            resources.ApplyResources(this.SyncGroup4, "SyncGroup4");
            this.SyncGroup4.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.SyncGroup4.Name = "SyncGroup4";
            this.toolTip1.SetToolTip(this.SyncGroup4, resources.GetString("SyncGroup4.ToolTip"));
            this.SyncGroup4.ValueChanged += new System.EventHandler(this.SyncGroup4_ValueChanged);
            // 
            // CalibCurrent4
            // 
            resources.ApplyResources(this.CalibCurrent4, "CalibCurrent4");
            this.CalibCurrent4.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CalibCurrent4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CalibCurrent4.Name = "CalibCurrent4";
            this.toolTip1.SetToolTip(this.CalibCurrent4, resources.GetString("CalibCurrent4.ToolTip"));
            this.CalibCurrent4.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // CalibSpeed4
            // 
            resources.ApplyResources(this.CalibSpeed4, "CalibSpeed4");
            this.CalibSpeed4.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CalibSpeed4.Name = "CalibSpeed4";
            this.toolTip1.SetToolTip(this.CalibSpeed4, resources.GetString("CalibSpeed4.ToolTip"));
            this.CalibSpeed4.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // VirtuelIn4
            // 
            resources.ApplyResources(this.VirtuelIn4, "VirtuelIn4");
            this.VirtuelIn4.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.VirtuelIn4.Name = "VirtuelIn4";
            this.toolTip1.SetToolTip(this.VirtuelIn4, resources.GetString("VirtuelIn4.ToolTip"));
            this.VirtuelIn4.ValueChanged += new System.EventHandler(this.VirtuelMin4_ValueChanged);
            // 
            // VirtuelOut4
            // 
            resources.ApplyResources(this.VirtuelOut4, "VirtuelOut4");
            this.VirtuelOut4.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.VirtuelOut4.Name = "VirtuelOut4";
            this.VirtuelOut4.TabStop = false;
            this.toolTip1.SetToolTip(this.VirtuelOut4, resources.GetString("VirtuelOut4.ToolTip"));
            this.VirtuelOut4.Value = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.VirtuelOut4.ValueChanged += new System.EventHandler(this.VirtuelMax4_ValueChanged);
            // 
            // MaxCurrentOut4
            // 
            resources.ApplyResources(this.MaxCurrentOut4, "MaxCurrentOut4");
            this.MaxCurrentOut4.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxCurrentOut4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxCurrentOut4.Name = "MaxCurrentOut4";
            this.MaxCurrentOut4.Tag = "";
            this.toolTip1.SetToolTip(this.MaxCurrentOut4, resources.GetString("MaxCurrentOut4.ToolTip"));
            this.MaxCurrentOut4.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // MaxCurrentIn4
            // 
            resources.ApplyResources(this.MaxCurrentIn4, "MaxCurrentIn4");
            this.MaxCurrentIn4.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MaxCurrentIn4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxCurrentIn4.Name = "MaxCurrentIn4";
            this.MaxCurrentIn4.Tag = "";
            this.toolTip1.SetToolTip(this.MaxCurrentIn4, resources.GetString("MaxCurrentIn4.ToolTip"));
            this.MaxCurrentIn4.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // SpeedOut4
            // 
            resources.ApplyResources(this.SpeedOut4, "SpeedOut4");
            this.SpeedOut4.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.SpeedOut4.Name = "SpeedOut4";
            this.toolTip1.SetToolTip(this.SpeedOut4, resources.GetString("SpeedOut4.ToolTip"));
            this.SpeedOut4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // SpeedIn4
            // 
            resources.ApplyResources(this.SpeedIn4, "SpeedIn4");
            this.SpeedIn4.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.SpeedIn4.Name = "SpeedIn4";
            this.toolTip1.SetToolTip(this.SpeedIn4, resources.GetString("SpeedIn4.ToolTip"));
            this.SpeedIn4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // RampDec4
            // 
            resources.ApplyResources(this.RampDec4, "RampDec4");
            this.RampDec4.FormattingEnabled = true;
            this.RampDec4.Items.AddRange(new object[] {
            resources.GetString("RampDec4.Items"),
            resources.GetString("RampDec4.Items1"),
            resources.GetString("RampDec4.Items2"),
            resources.GetString("RampDec4.Items3")});
            this.RampDec4.Name = "RampDec4";
            this.toolTip1.SetToolTip(this.RampDec4, resources.GetString("RampDec4.ToolTip"));
            this.RampDec4.SelectedIndexChanged += new System.EventHandler(this.RampDec4_SelectedIndexChanged);
            // 
            // RampAcc4
            // 
            resources.ApplyResources(this.RampAcc4, "RampAcc4");
            this.RampAcc4.FormattingEnabled = true;
            this.RampAcc4.Items.AddRange(new object[] {
            resources.GetString("RampAcc4.Items"),
            resources.GetString("RampAcc4.Items1"),
            resources.GetString("RampAcc4.Items2"),
            resources.GetString("RampAcc4.Items3")});
            this.RampAcc4.Name = "RampAcc4";
            this.toolTip1.SetToolTip(this.RampAcc4, resources.GetString("RampAcc4.ToolTip"));
            this.RampAcc4.SelectedIndexChanged += new System.EventHandler(this.RampAcc4_SelectedIndexChanged);
            // 
            // ButtonIn4_
            // 
            resources.ApplyResources(this.ButtonIn4_, "ButtonIn4_");
            this.ButtonIn4_.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonIn4_.Name = "ButtonIn4_";
            this.toolTip1.SetToolTip(this.ButtonIn4_, resources.GetString("ButtonIn4_.ToolTip"));
            // 
            // ButtonOut4_
            // 
            resources.ApplyResources(this.ButtonOut4_, "ButtonOut4_");
            this.ButtonOut4_.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonOut4_.Name = "ButtonOut4_";
            this.toolTip1.SetToolTip(this.ButtonOut4_, resources.GetString("ButtonOut4_.ToolTip"));
            // 
            // ButtonIn4
            // 
            resources.ApplyResources(this.ButtonIn4, "ButtonIn4");
            this.ButtonIn4.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonIn4.Name = "ButtonIn4";
            this.toolTip1.SetToolTip(this.ButtonIn4, resources.GetString("ButtonIn4.ToolTip"));
            this.ButtonIn4.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.ButtonIn4.ValueChanged += new System.EventHandler(this.ButtonIn4_ValueChanged);
            // 
            // ButtonOut4
            // 
            resources.ApplyResources(this.ButtonOut4, "ButtonOut4");
            this.ButtonOut4.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ButtonOut4.Name = "ButtonOut4";
            this.toolTip1.SetToolTip(this.ButtonOut4, resources.GetString("ButtonOut4.ToolTip"));
            this.ButtonOut4.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.ButtonOut4.ValueChanged += new System.EventHandler(this.ButtonOut4_ValueChanged);
            // 
            // hall4
            // 
            resources.ApplyResources(this.hall4, "hall4");
            this.hall4.Name = "hall4";
            this.toolTip1.SetToolTip(this.hall4, resources.GetString("hall4.ToolTip"));
            this.hall4.UseVisualStyleBackColor = true;
            this.hall4.CheckedChanged += new System.EventHandler(this.hall4_CheckedChanged);
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // movements4
            // 
            resources.ApplyResources(this.movements4, "movements4");
            this.movements4.Name = "movements4";
            // 
            // error4
            // 
            resources.ApplyResources(this.error4, "error4");
            this.error4.Name = "error4";
            this.toolTip1.SetToolTip(this.error4, resources.GetString("error4.ToolTip"));
            this.error4.Click += new System.EventHandler(this.error4_Click);
            // 
            // Speed4
            // 
            resources.ApplyResources(this.Speed4, "Speed4");
            this.Speed4.Name = "Speed4";
            // 
            // Pwm4
            // 
            resources.ApplyResources(this.Pwm4, "Pwm4");
            this.Pwm4.Name = "Pwm4";
            // 
            // Position4
            // 
            resources.ApplyResources(this.Position4, "Position4");
            this.Position4.Name = "Position4";
            // 
            // PeakCurrent4
            // 
            resources.ApplyResources(this.PeakCurrent4, "PeakCurrent4");
            this.PeakCurrent4.Name = "PeakCurrent4";
            // 
            // Current4
            // 
            resources.ApplyResources(this.Current4, "Current4");
            this.Current4.Name = "Current4";
            // 
            // Current4Bar
            // 
            resources.ApplyResources(this.Current4Bar, "Current4Bar");
            this.Current4Bar.Maximum = 200;
            this.Current4Bar.Name = "Current4Bar";
            this.Current4Bar.Step = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.a_total_current);
            this.groupBox5.Controls.Add(this.a_calibration_required);
            this.groupBox5.Controls.Add(this.a_calibration_failed);
            this.groupBox5.Controls.Add(this.alarm_low_bat_boot);
            this.groupBox5.Controls.Add(this.alarm_low_bat_standby);
            this.groupBox5.Controls.Add(this.alarm_low_bat_operation);
            this.groupBox5.Controls.Add(this.pwm_frequency);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.operationDelay);
            this.groupBox5.Controls.Add(this.batLevelBoot);
            this.groupBox5.Controls.Add(this.batLevelWarn);
            this.groupBox5.Controls.Add(this.batLevelPowerDown);
            this.groupBox5.Controls.Add(this.maxGroupDeviation2);
            this.groupBox5.Controls.Add(this.maxGroupDeviation1);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.maxTotalCurrent);
            this.groupBox5.Controls.Add(this.bootcnt);
            this.groupBox5.Controls.Add(this.firmware);
            this.groupBox5.Controls.Add(this.total);
            this.groupBox5.Controls.Add(this.errorCommon);
            this.groupBox5.Controls.Add(this.Voltage);
            this.groupBox5.Controls.Add(this.liveTotalCurrent);
            this.groupBox5.Controls.Add(this.TotalCurrentBar);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // a_total_current
            // 
            resources.ApplyResources(this.a_total_current, "a_total_current");
            this.a_total_current.Checked = true;
            this.a_total_current.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_total_current.Name = "a_total_current";
            this.a_total_current.UseVisualStyleBackColor = true;
            // 
            // a_calibration_required
            // 
            resources.ApplyResources(this.a_calibration_required, "a_calibration_required");
            this.a_calibration_required.Checked = true;
            this.a_calibration_required.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_calibration_required.Name = "a_calibration_required";
            this.a_calibration_required.UseVisualStyleBackColor = true;
            // 
            // a_calibration_failed
            // 
            resources.ApplyResources(this.a_calibration_failed, "a_calibration_failed");
            this.a_calibration_failed.Checked = true;
            this.a_calibration_failed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.a_calibration_failed.Name = "a_calibration_failed";
            this.a_calibration_failed.UseVisualStyleBackColor = true;
            // 
            // alarm_low_bat_boot
            // 
            resources.ApplyResources(this.alarm_low_bat_boot, "alarm_low_bat_boot");
            this.alarm_low_bat_boot.Checked = true;
            this.alarm_low_bat_boot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alarm_low_bat_boot.Name = "alarm_low_bat_boot";
            this.alarm_low_bat_boot.UseVisualStyleBackColor = true;
            // 
            // alarm_low_bat_standby
            // 
            resources.ApplyResources(this.alarm_low_bat_standby, "alarm_low_bat_standby");
            this.alarm_low_bat_standby.Checked = true;
            this.alarm_low_bat_standby.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alarm_low_bat_standby.Name = "alarm_low_bat_standby";
            this.alarm_low_bat_standby.UseVisualStyleBackColor = true;
            // 
            // alarm_low_bat_operation
            // 
            resources.ApplyResources(this.alarm_low_bat_operation, "alarm_low_bat_operation");
            this.alarm_low_bat_operation.Checked = true;
            this.alarm_low_bat_operation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alarm_low_bat_operation.Name = "alarm_low_bat_operation";
            this.alarm_low_bat_operation.UseVisualStyleBackColor = true;
            // 
            // pwm_frequency
            // 
            resources.ApplyResources(this.pwm_frequency, "pwm_frequency");
            this.pwm_frequency.FormattingEnabled = true;
            this.pwm_frequency.Items.AddRange(new object[] {
            resources.GetString("pwm_frequency.Items"),
            resources.GetString("pwm_frequency.Items1"),
            resources.GetString("pwm_frequency.Items2"),
            resources.GetString("pwm_frequency.Items3")});
            this.pwm_frequency.Name = "pwm_frequency";
            this.toolTip1.SetToolTip(this.pwm_frequency, resources.GetString("pwm_frequency.ToolTip"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // operationDelay
            // 
            resources.ApplyResources(this.operationDelay, "operationDelay");
            this.operationDelay.Name = "operationDelay";
            // 
            // batLevelBoot
            // 
            resources.ApplyResources(this.batLevelBoot, "batLevelBoot");
            this.batLevelBoot.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.batLevelBoot.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.batLevelBoot.Name = "batLevelBoot";
            this.toolTip1.SetToolTip(this.batLevelBoot, resources.GetString("batLevelBoot.ToolTip"));
            this.batLevelBoot.Value = new decimal(new int[] {
            260,
            0,
            0,
            0});
            this.batLevelBoot.ValueChanged += new System.EventHandler(this.batLevelBoot_ValueChanged);
            // 
            // batLevelWarn
            // 
            resources.ApplyResources(this.batLevelWarn, "batLevelWarn");
            this.batLevelWarn.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.batLevelWarn.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.batLevelWarn.Name = "batLevelWarn";
            this.toolTip1.SetToolTip(this.batLevelWarn, resources.GetString("batLevelWarn.ToolTip"));
            this.batLevelWarn.Value = new decimal(new int[] {
            214,
            0,
            0,
            0});
            this.batLevelWarn.ValueChanged += new System.EventHandler(this.batLevelWarn_ValueChanged);
            // 
            // batLevelPowerDown
            // 
            resources.ApplyResources(this.batLevelPowerDown, "batLevelPowerDown");
            this.batLevelPowerDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.batLevelPowerDown.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.batLevelPowerDown.Name = "batLevelPowerDown";
            this.toolTip1.SetToolTip(this.batLevelPowerDown, resources.GetString("batLevelPowerDown.ToolTip"));
            this.batLevelPowerDown.Value = new decimal(new int[] {
            169,
            0,
            0,
            0});
            this.batLevelPowerDown.ValueChanged += new System.EventHandler(this.batLevelPowerDown_ValueChanged);
            // 
            // maxGroupDeviation2
            // 
            resources.ApplyResources(this.maxGroupDeviation2, "maxGroupDeviation2");
            this.maxGroupDeviation2.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.maxGroupDeviation2.Name = "maxGroupDeviation2";
            this.toolTip1.SetToolTip(this.maxGroupDeviation2, resources.GetString("maxGroupDeviation2.ToolTip"));
            this.maxGroupDeviation2.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // maxGroupDeviation1
            // 
            resources.ApplyResources(this.maxGroupDeviation1, "maxGroupDeviation1");
            this.maxGroupDeviation1.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.maxGroupDeviation1.Name = "maxGroupDeviation1";
            this.toolTip1.SetToolTip(this.maxGroupDeviation1, resources.GetString("maxGroupDeviation1.ToolTip"));
            this.maxGroupDeviation1.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // maxTotalCurrent
            // 
            resources.ApplyResources(this.maxTotalCurrent, "maxTotalCurrent");
            this.maxTotalCurrent.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.maxTotalCurrent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxTotalCurrent.Name = "maxTotalCurrent";
            this.toolTip1.SetToolTip(this.maxTotalCurrent, resources.GetString("maxTotalCurrent.ToolTip"));
            this.maxTotalCurrent.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // bootcnt
            // 
            resources.ApplyResources(this.bootcnt, "bootcnt");
            this.bootcnt.Name = "bootcnt";
            this.toolTip1.SetToolTip(this.bootcnt, resources.GetString("bootcnt.ToolTip"));
            // 
            // firmware
            // 
            resources.ApplyResources(this.firmware, "firmware");
            this.firmware.Name = "firmware";
            this.toolTip1.SetToolTip(this.firmware, resources.GetString("firmware.ToolTip"));
            // 
            // total
            // 
            resources.ApplyResources(this.total, "total");
            this.total.Name = "total";
            // 
            // errorCommon
            // 
            resources.ApplyResources(this.errorCommon, "errorCommon");
            this.errorCommon.Name = "errorCommon";
            this.toolTip1.SetToolTip(this.errorCommon, resources.GetString("errorCommon.ToolTip"));
            this.errorCommon.Click += new System.EventHandler(this.errorCommon_Click);
            // 
            // Voltage
            // 
            resources.ApplyResources(this.Voltage, "Voltage");
            this.Voltage.Name = "Voltage";
            // 
            // liveTotalCurrent
            // 
            resources.ApplyResources(this.liveTotalCurrent, "liveTotalCurrent");
            this.liveTotalCurrent.Name = "liveTotalCurrent";
            // 
            // TotalCurrentBar
            // 
            resources.ApplyResources(this.TotalCurrentBar, "TotalCurrentBar");
            this.TotalCurrentBar.Maximum = 1000;
            this.TotalCurrentBar.Name = "TotalCurrentBar";
            this.toolTip1.SetToolTip(this.TotalCurrentBar, resources.GetString("TotalCurrentBar.ToolTip"));
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1000;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBox1,
            this.toolStripSeparator1,
            this.toolStripProgressBar1});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            resources.ApplyResources(this.toolStripComboBox1, "toolStripComboBox1");
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.toolStripComboBox1.Click += new System.EventHandler(this.toolStripComboBox1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // ReadWaitTimer
            // 
            this.ReadWaitTimer.Interval = 2000;
            this.ReadWaitTimer.Tick += new System.EventHandler(this.ReadWaitTimer_Tick);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Close);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibSpeed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelIn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelOut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentOut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentIn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedOut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedIn1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibCurrent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibSpeed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelIn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelOut2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentOut2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentIn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedOut2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedIn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibCurrent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibSpeed3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelIn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelOut3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentOut3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentIn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedOut3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedIn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut3)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SyncGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibCurrent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibSpeed4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelIn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VirtuelOut4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentOut4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCurrentIn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedOut4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedIn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonIn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonOut4)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operationDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batLevelBoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batLevelWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batLevelPowerDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxGroupDeviation2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxGroupDeviation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxTotalCurrent)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alarmsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAlarmsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAlarmsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem liveDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetC4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bootloaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenBootloaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button copy1_4;
        private System.Windows.Forms.Button copy1_2;
        private System.Windows.Forms.CheckBox a_m1_hall_missing;
        private System.Windows.Forms.CheckBox a_m1_current_limit;
        private System.Windows.Forms.NumericUpDown ButtonIn1_;
        private System.Windows.Forms.NumericUpDown ButtonOut1_;
        private System.Windows.Forms.Label movements1;
        private System.Windows.Forms.CheckBox hall1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label error1;
        private System.Windows.Forms.Label Speed1;
        private System.Windows.Forms.Label Pwm1;
        private System.Windows.Forms.Label Position1;
        private System.Windows.Forms.NumericUpDown SyncGroup1;
        private System.Windows.Forms.NumericUpDown CalibCurrent1;
        private System.Windows.Forms.NumericUpDown CalibSpeed1;
        private System.Windows.Forms.NumericUpDown VirtuelIn1;
        private System.Windows.Forms.NumericUpDown VirtuelOut1;
        private System.Windows.Forms.NumericUpDown ButtonIn1;
        private System.Windows.Forms.NumericUpDown ButtonOut1;
        private System.Windows.Forms.ComboBox RampDec1;
        private System.Windows.Forms.ComboBox RampAcc1;
        private System.Windows.Forms.Label PeakCurrent1;
        private System.Windows.Forms.NumericUpDown MaxCurrentOut1;
        private System.Windows.Forms.NumericUpDown MaxCurrentIn1;
        private System.Windows.Forms.NumericUpDown SpeedOut1;
        private System.Windows.Forms.NumericUpDown SpeedIn1;
        private System.Windows.Forms.Label Current1;
        private System.Windows.Forms.ProgressBar Current1Bar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button copy2_3;
        private System.Windows.Forms.Button copy2_1;
        private System.Windows.Forms.CheckBox a_m2_hall_missing;
        private System.Windows.Forms.CheckBox a_m2_current_limit;
        private System.Windows.Forms.CheckBox hall2;
        private System.Windows.Forms.NumericUpDown SyncGroup2;
        private System.Windows.Forms.NumericUpDown CalibCurrent2;
        private System.Windows.Forms.NumericUpDown CalibSpeed2;
        private System.Windows.Forms.NumericUpDown VirtuelIn2;
        private System.Windows.Forms.NumericUpDown VirtuelOut2;
        private System.Windows.Forms.NumericUpDown MaxCurrentOut2;
        private System.Windows.Forms.NumericUpDown MaxCurrentIn2;
        private System.Windows.Forms.NumericUpDown SpeedOut2;
        private System.Windows.Forms.NumericUpDown SpeedIn2;
        private System.Windows.Forms.ComboBox RampDec2;
        private System.Windows.Forms.ComboBox RampAcc2;
        private System.Windows.Forms.NumericUpDown ButtonIn2_;
        private System.Windows.Forms.NumericUpDown ButtonOut2_;
        private System.Windows.Forms.NumericUpDown ButtonIn2;
        private System.Windows.Forms.NumericUpDown ButtonOut2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label movements2;
        private System.Windows.Forms.Label error2;
        private System.Windows.Forms.Label Speed2;
        private System.Windows.Forms.Label Pwm2;
        private System.Windows.Forms.Label Position2;
        private System.Windows.Forms.Label PeakCurrent2;
        private System.Windows.Forms.Label Current2;
        private System.Windows.Forms.ProgressBar Current2Bar;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button copy3_4;
        private System.Windows.Forms.Button copy3_2;
        private System.Windows.Forms.CheckBox a_m3_hall_missing;
        private System.Windows.Forms.CheckBox a_m3_current_limit;
        private System.Windows.Forms.NumericUpDown SyncGroup3;
        private System.Windows.Forms.NumericUpDown CalibCurrent3;
        private System.Windows.Forms.NumericUpDown CalibSpeed3;
        private System.Windows.Forms.NumericUpDown VirtuelIn3;
        private System.Windows.Forms.NumericUpDown VirtuelOut3;
        private System.Windows.Forms.NumericUpDown MaxCurrentOut3;
        private System.Windows.Forms.NumericUpDown MaxCurrentIn3;
        private System.Windows.Forms.NumericUpDown SpeedOut3;
        private System.Windows.Forms.NumericUpDown SpeedIn3;
        private System.Windows.Forms.ComboBox RampDec3;
        private System.Windows.Forms.ComboBox RampAcc3;
        private System.Windows.Forms.NumericUpDown ButtonIn3_;
        private System.Windows.Forms.NumericUpDown ButtonIn3;
        private System.Windows.Forms.NumericUpDown ButtonOut3_;
        private System.Windows.Forms.NumericUpDown ButtonOut3;
        private System.Windows.Forms.CheckBox hall3;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label movements3;
        private System.Windows.Forms.Label error3;
        private System.Windows.Forms.Label Position3;
        private System.Windows.Forms.Label Pwm3;
        private System.Windows.Forms.Label Speed3;
        private System.Windows.Forms.Label PeakCurrent3;
        private System.Windows.Forms.Label Current3;
        private System.Windows.Forms.ProgressBar Current3Bar;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button copy4_1;
        private System.Windows.Forms.Button copy4_3;
        private System.Windows.Forms.CheckBox a_m4_hall_missing;
        private System.Windows.Forms.CheckBox a_m4_current_limit;
        private System.Windows.Forms.NumericUpDown SyncGroup4;
        private System.Windows.Forms.NumericUpDown CalibCurrent4;
        private System.Windows.Forms.NumericUpDown CalibSpeed4;
        private System.Windows.Forms.NumericUpDown VirtuelIn4;
        private System.Windows.Forms.NumericUpDown VirtuelOut4;
        private System.Windows.Forms.NumericUpDown MaxCurrentOut4;
        private System.Windows.Forms.NumericUpDown MaxCurrentIn4;
        private System.Windows.Forms.NumericUpDown SpeedOut4;
        private System.Windows.Forms.NumericUpDown SpeedIn4;
        private System.Windows.Forms.ComboBox RampDec4;
        private System.Windows.Forms.ComboBox RampAcc4;
        private System.Windows.Forms.NumericUpDown ButtonIn4_;
        private System.Windows.Forms.NumericUpDown ButtonOut4_;
        private System.Windows.Forms.NumericUpDown ButtonIn4;
        private System.Windows.Forms.NumericUpDown ButtonOut4;
        private System.Windows.Forms.CheckBox hall4;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label movements4;
        private System.Windows.Forms.Label error4;
        private System.Windows.Forms.Label Speed4;
        private System.Windows.Forms.Label Pwm4;
        private System.Windows.Forms.Label Position4;
        private System.Windows.Forms.Label PeakCurrent4;
        private System.Windows.Forms.Label Current4;
        private System.Windows.Forms.ProgressBar Current4Bar;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox a_total_current;
        private System.Windows.Forms.CheckBox a_calibration_required;
        private System.Windows.Forms.CheckBox a_calibration_failed;
        private System.Windows.Forms.CheckBox alarm_low_bat_boot;
        private System.Windows.Forms.CheckBox alarm_low_bat_standby;
        private System.Windows.Forms.CheckBox alarm_low_bat_operation;
        private System.Windows.Forms.ComboBox pwm_frequency;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown operationDelay;
        private System.Windows.Forms.NumericUpDown batLevelBoot;
        private System.Windows.Forms.NumericUpDown batLevelWarn;
        private System.Windows.Forms.NumericUpDown batLevelPowerDown;
        private System.Windows.Forms.NumericUpDown maxGroupDeviation2;
        private System.Windows.Forms.NumericUpDown maxGroupDeviation1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown maxTotalCurrent;
        private System.Windows.Forms.Label bootcnt;
        private System.Windows.Forms.Label firmware;
        private System.Windows.Forms.Label total;
        private System.Windows.Forms.Label errorCommon;
        private System.Windows.Forms.Label Voltage;
        private System.Windows.Forms.Label liveTotalCurrent;
        private System.Windows.Forms.ProgressBar TotalCurrentBar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Timer ReadWaitTimer;
    }
}
