namespace MBusConfigurator.Panels
{
    partial class BaseConfig
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Aktuelle Werte", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Historische Werte", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "123",
            "123",
            "213"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "123",
            "312",
            "123"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("123");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("123");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "456",
            "456",
            "645"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("456");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("456");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("456");
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.bResetSlave = new System.Windows.Forms.Button();
            this.bSetSec = new System.Windows.Forms.Button();
            this.bSetPrim = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.Devices = new System.Windows.Forms.BindingSource(this.components);
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tSecAddr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tPriAddr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.bSyncTimeSelection = new System.Windows.Forms.Button();
            this.cbSync = new System.Windows.Forms.CheckBox();
            this.bSyncTime = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.tLast = new System.Windows.Forms.TextBox();
            this.labBZ = new System.Windows.Forms.Label();
            this.tbBZ = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.tpLast = new System.Windows.Forms.DateTimePicker();
            this.dpLast = new System.Windows.Forms.DateTimePicker();
            this.tpNext = new System.Windows.Forms.DateTimePicker();
            this.dpNext = new System.Windows.Forms.DateTimePicker();
            this.tpAct = new System.Windows.Forms.DateTimePicker();
            this.dpAct = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.udValues = new System.Windows.Forms.NumericUpDown();
            this.lvValues = new ListViewEx.ListViewEx();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.channelConfig = new ChannelConfig();
            this.unitPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.energyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.whToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.whToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.whToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.whToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.whToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.whToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.whToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.jToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kJToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.lToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.massToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kgToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kgToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.kgToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.kgToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.kgToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.kgToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.kgToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.onTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minutesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operatingTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.minutesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hoursToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.daysToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.powerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.w1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.jhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kJhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kJhToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJhToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJhToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJhToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJhToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJhToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.kJhToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeFlowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perHourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lhToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lhToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lhToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.lhToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.lhToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.lhToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.lhToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.perMinuteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lminToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lminToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lminToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.lminToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.lminToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.lminToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.lminToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.perSecondToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lsToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.lsToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.lsToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.lsToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.lsToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.massFlowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kghToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kghToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kghToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.kghToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.kghToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.kghToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.kghToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.kghToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.temperatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.returnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.externalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.differenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mKToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mKToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mKToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.pressureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mbarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mbarToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mbarToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Devices)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udValues)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.unitPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(591, 289);
            this.tabControl1.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.bResetSlave);
            this.tabPage1.Controls.Add(this.bSetSec);
            this.tabPage1.Controls.Add(this.bSetPrim);
            this.tabPage1.Controls.Add(this.textBox5);
            this.tabPage1.Controls.Add(this.textBox4);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.tSecAddr);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.tPriAddr);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(583, 263);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Basiskonfiguration";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // bResetSlave
            // 
            this.bResetSlave.Location = new System.Drawing.Point(9, 124);
            this.bResetSlave.Name = "bResetSlave";
            this.bResetSlave.Size = new System.Drawing.Size(205, 21);
            this.bResetSlave.TabIndex = 32;
            this.bResetSlave.Text = "Auf Werkseinstellungen zurücksetzen";
            this.bResetSlave.UseVisualStyleBackColor = true;
            this.bResetSlave.Click += new System.EventHandler(this.bResetSlave_Click);
            // 
            // bSetSec
            // 
            this.bSetSec.Location = new System.Drawing.Point(307, 58);
            this.bSetSec.Name = "bSetSec";
            this.bSetSec.Size = new System.Drawing.Size(146, 20);
            this.bSetSec.TabIndex = 31;
            this.bSetSec.Text = "Sekundäradresse ändern";
            this.bSetSec.UseVisualStyleBackColor = true;
            this.bSetSec.Click += new System.EventHandler(this.bSetSec_Click);
            // 
            // bSetPrim
            // 
            this.bSetPrim.Location = new System.Drawing.Point(307, 32);
            this.bSetPrim.Name = "bSetPrim";
            this.bSetPrim.Size = new System.Drawing.Size(146, 20);
            this.bSetPrim.TabIndex = 30;
            this.bSetPrim.Text = "Primäradresse ändern";
            this.bSetPrim.UseVisualStyleBackColor = true;
            this.bSetPrim.Click += new System.EventHandler(this.bSetPrim_Click);
            // 
            // textBox5
            // 
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Devices, "Version", true));
            this.textBox5.Location = new System.Drawing.Point(197, 84);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(84, 20);
            this.textBox5.TabIndex = 29;
            // 
            // Devices
            // 
            this.Devices.DataSource = typeof(MBusConfigurator.Data.MbusSlave);
            this.Devices.PositionChanged += new System.EventHandler(this.Devices_PositionChanged);
            this.Devices.CurrentChanged += new System.EventHandler(this.Devices_CurrentChanged);
            // 
            // textBox4
            // 
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Devices, "Manufacturer", true));
            this.textBox4.Location = new System.Drawing.Point(111, 84);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(80, 20);
            this.textBox4.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Hersteller/Version";
            // 
            // tSecAddr
            // 
            this.tSecAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Devices, "SekAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d8"));
            this.tSecAddr.Location = new System.Drawing.Point(111, 58);
            this.tSecAddr.Name = "tSecAddr";
            this.tSecAddr.Size = new System.Drawing.Size(170, 20);
            this.tSecAddr.TabIndex = 26;
            this.tSecAddr.Validating += new System.ComponentModel.CancelEventHandler(this.tSecAddr_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Sekundäradresse";
            // 
            // tPriAddr
            // 
            this.tPriAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Devices, "PrimAddress", true));
            this.tPriAddr.Location = new System.Drawing.Point(111, 32);
            this.tPriAddr.Name = "tPriAddr";
            this.tPriAddr.Size = new System.Drawing.Size(170, 20);
            this.tPriAddr.TabIndex = 24;
            this.tPriAddr.Validating += new System.ComponentModel.CancelEventHandler(this.tPriAddr_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Primäradresse";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Devices, "SerialNumber", true));
            this.textBox1.Location = new System.Drawing.Point(111, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(170, 20);
            this.textBox1.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Seriennummer";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.bSyncTimeSelection);
            this.tabPage2.Controls.Add(this.cbSync);
            this.tabPage2.Controls.Add(this.bSyncTime);
            this.tabPage2.Controls.Add(this.textBox6);
            this.tabPage2.Controls.Add(this.tLast);
            this.tabPage2.Controls.Add(this.labBZ);
            this.tabPage2.Controls.Add(this.tbBZ);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.comboBox1);
            this.tabPage2.Controls.Add(this.tpLast);
            this.tabPage2.Controls.Add(this.dpLast);
            this.tabPage2.Controls.Add(this.tpNext);
            this.tabPage2.Controls.Add(this.dpNext);
            this.tabPage2.Controls.Add(this.tpAct);
            this.tabPage2.Controls.Add(this.dpAct);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(583, 263);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Daten und Zeiten";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // bSyncTimeSelection
            // 
            this.bSyncTimeSelection.Location = new System.Drawing.Point(285, 32);
            this.bSyncTimeSelection.Name = "bSyncTimeSelection";
            this.bSyncTimeSelection.Size = new System.Drawing.Size(168, 20);
            this.bSyncTimeSelection.TabIndex = 48;
            this.bSyncTimeSelection.Text = "Auf angegebene Zeit setzen";
            this.bSyncTimeSelection.UseVisualStyleBackColor = true;
            this.bSyncTimeSelection.Click += new System.EventHandler(this.bSyncTimeSelection_Click);
            // 
            // cbSync
            // 
            this.cbSync.AutoSize = true;
            this.cbSync.Checked = true;
            this.cbSync.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSync.Location = new System.Drawing.Point(111, 32);
            this.cbSync.Name = "cbSync";
            this.cbSync.Size = new System.Drawing.Size(99, 17);
            this.cbSync.TabIndex = 40;
            this.cbSync.Text = "synchronisieren";
            this.cbSync.UseVisualStyleBackColor = true;
            this.cbSync.Visible = false;
            // 
            // bSyncTime
            // 
            this.bSyncTime.Location = new System.Drawing.Point(285, 6);
            this.bSyncTime.Name = "bSyncTime";
            this.bSyncTime.Size = new System.Drawing.Size(168, 20);
            this.bSyncTime.TabIndex = 47;
            this.bSyncTime.Text = "Mit PC Zeit synchronisieren";
            this.bSyncTime.UseVisualStyleBackColor = true;
            this.bSyncTime.Click += new System.EventHandler(this.bSyncTime_Click);
            // 
            // textBox6
            // 
            this.textBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Devices, "NextStichtag", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "Unbekannt", "g"));
            this.textBox6.Location = new System.Drawing.Point(111, 59);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(168, 20);
            this.textBox6.TabIndex = 46;
            // 
            // tLast
            // 
            this.tLast.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Devices, "LastStichtag", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "Unbekannt", "g"));
            this.tLast.Location = new System.Drawing.Point(111, 84);
            this.tLast.Name = "tLast";
            this.tLast.ReadOnly = true;
            this.tLast.Size = new System.Drawing.Size(168, 20);
            this.tLast.TabIndex = 45;
            // 
            // labBZ
            // 
            this.labBZ.AutoSize = true;
            this.labBZ.Location = new System.Drawing.Point(198, 139);
            this.labBZ.Name = "labBZ";
            this.labBZ.Size = new System.Drawing.Size(41, 13);
            this.labBZ.TabIndex = 44;
            this.labBZ.Text = "label12";
            // 
            // tbBZ
            // 
            this.tbBZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Devices, "Betriebszeit", true));
            this.tbBZ.Location = new System.Drawing.Point(111, 136);
            this.tbBZ.Name = "tbBZ";
            this.tbBZ.ReadOnly = true;
            this.tbBZ.Size = new System.Drawing.Size(81, 20);
            this.tbBZ.TabIndex = 43;
            this.tbBZ.TextChanged += new System.EventHandler(this.tbBZ_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 139);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 41;
            this.label9.Text = "Betriebszeit [s]";
            // 
            // comboBox1
            // 
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.Devices, "StichtagsAutomatikAsString", true));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "viertelstündlich",
            "stündlich",
            "täglich",
            "wöchentlich",
            "monatlich",
            "jährlich"});
            this.comboBox1.Location = new System.Drawing.Point(111, 110);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(168, 21);
            this.comboBox1.TabIndex = 39;
            // 
            // tpLast
            // 
            this.tpLast.CustomFormat = "HH:mm";
            this.tpLast.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Devices, "LastStichtag", true));
            this.tpLast.Enabled = false;
            this.tpLast.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tpLast.Location = new System.Drawing.Point(390, 84);
            this.tpLast.Name = "tpLast";
            this.tpLast.ShowUpDown = true;
            this.tpLast.Size = new System.Drawing.Size(81, 20);
            this.tpLast.TabIndex = 37;
            this.tpLast.Visible = false;
            this.tpLast.ValueChanged += new System.EventHandler(this.DateTimePicker_ValueChanged);
            // 
            // dpLast
            // 
            this.dpLast.Enabled = false;
            this.dpLast.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpLast.Location = new System.Drawing.Point(303, 84);
            this.dpLast.Name = "dpLast";
            this.dpLast.Size = new System.Drawing.Size(81, 20);
            this.dpLast.TabIndex = 36;
            this.dpLast.Visible = false;
            this.dpLast.ValueChanged += new System.EventHandler(this.DateTimePicker_ValueChanged);
            // 
            // tpNext
            // 
            this.tpNext.CustomFormat = "HH:mm";
            this.tpNext.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Devices, "NextStichtag", true));
            this.tpNext.Enabled = false;
            this.tpNext.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tpNext.Location = new System.Drawing.Point(390, 58);
            this.tpNext.Name = "tpNext";
            this.tpNext.ShowUpDown = true;
            this.tpNext.Size = new System.Drawing.Size(81, 20);
            this.tpNext.TabIndex = 35;
            this.tpNext.Visible = false;
            this.tpNext.ValueChanged += new System.EventHandler(this.DateTimePicker_ValueChanged);
            // 
            // dpNext
            // 
            this.dpNext.Enabled = false;
            this.dpNext.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpNext.Location = new System.Drawing.Point(303, 58);
            this.dpNext.Name = "dpNext";
            this.dpNext.Size = new System.Drawing.Size(81, 20);
            this.dpNext.TabIndex = 34;
            this.dpNext.Visible = false;
            this.dpNext.ValueChanged += new System.EventHandler(this.DateTimePicker_ValueChanged);
            // 
            // tpAct
            // 
            this.tpAct.CustomFormat = "HH:mm";
            this.tpAct.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Devices, "ActualDateTime", true));
            this.tpAct.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tpAct.Location = new System.Drawing.Point(198, 6);
            this.tpAct.Name = "tpAct";
            this.tpAct.ShowUpDown = true;
            this.tpAct.Size = new System.Drawing.Size(81, 20);
            this.tpAct.TabIndex = 33;
            this.tpAct.ValueChanged += new System.EventHandler(this.DateTimePicker_ValueChanged);
            // 
            // dpAct
            // 
            this.dpAct.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpAct.Location = new System.Drawing.Point(111, 6);
            this.dpAct.Name = "dpAct";
            this.dpAct.Size = new System.Drawing.Size(81, 20);
            this.dpAct.TabIndex = 32;
            this.dpAct.ValueChanged += new System.EventHandler(this.DateTimePicker_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Stichtagsautomatik";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "Letzter Stichtag";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Nächster Stichtag";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Aktuelle Zeit";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(583, 263);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Werte";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.udValues);
            this.panel1.Controls.Add(this.lvValues);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(574, 254);
            this.panel1.TabIndex = 22;
            // 
            // udValues
            // 
            this.udValues.Location = new System.Drawing.Point(184, 224);
            this.udValues.Name = "udValues";
            this.udValues.Size = new System.Drawing.Size(120, 20);
            this.udValues.TabIndex = 32;
            this.udValues.Visible = false;
            // 
            // lvValues
            // 
            this.lvValues.AllowColumnReorder = true;
            this.lvValues.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader2});
            this.lvValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvValues.DoubleClickActivation = false;
            this.lvValues.FullRowSelect = true;
            listViewGroup1.Header = "Aktuelle Werte";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "Historische Werte";
            listViewGroup2.Name = "listViewGroup2";
            this.lvValues.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lvValues.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            listViewItem1.Group = listViewGroup1;
            listViewItem2.Group = listViewGroup1;
            listViewItem3.Group = listViewGroup1;
            listViewItem4.Group = listViewGroup1;
            listViewItem5.Group = listViewGroup2;
            listViewItem6.Group = listViewGroup2;
            listViewItem7.Group = listViewGroup2;
            listViewItem8.Group = listViewGroup2;
            this.lvValues.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8});
            this.lvValues.Location = new System.Drawing.Point(0, 0);
            this.lvValues.Name = "lvValues";
            this.lvValues.Size = new System.Drawing.Size(570, 250);
            this.lvValues.TabIndex = 21;
            this.lvValues.UseCompatibleStateImageBehavior = false;
            this.lvValues.View = System.Windows.Forms.View.Details;
            this.lvValues.SubItemClicked += new ListViewEx.SubItemEventHandler(this.lvValues_SubItemClicked);
            this.lvValues.SubItemEndEditing += new ListViewEx.SubItemEndEditingEventHandler(this.lvValues_SubItemEndEditing);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Kanal";
            this.columnHeader5.Width = 115;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Wert";
            this.columnHeader1.Width = 126;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Einheit";
            this.columnHeader2.Width = 133;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.channelConfig);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(583, 263);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Kanalkonfiguration";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // channelConfig
            // 
            this.channelConfig.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.channelConfig.Device = null;
            this.channelConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelConfig.Location = new System.Drawing.Point(3, 3);
            this.channelConfig.Name = "channelConfig";
            this.channelConfig.Size = new System.Drawing.Size(577, 257);
            this.channelConfig.TabIndex = 0;
            // 
            // unitPopup
            // 
            this.unitPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.energyToolStripMenuItem,
            this.volumeToolStripMenuItem,
            this.massToolStripMenuItem,
            this.onTimeToolStripMenuItem,
            this.operatingTimeToolStripMenuItem,
            this.powerToolStripMenuItem,
            this.volumeFlowToolStripMenuItem,
            this.massFlowToolStripMenuItem,
            this.temperatureToolStripMenuItem,
            this.pressureToolStripMenuItem});
            this.unitPopup.Name = "contextMenuStrip1";
            this.unitPopup.Size = new System.Drawing.Size(155, 224);
            // 
            // energyToolStripMenuItem
            // 
            this.energyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whToolStripMenuItem,
            this.jToolStripMenuItem});
            this.energyToolStripMenuItem.Name = "energyToolStripMenuItem";
            this.energyToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.energyToolStripMenuItem.Text = "Energy";
            // 
            // whToolStripMenuItem
            // 
            this.whToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whToolStripMenuItem1,
            this.whToolStripMenuItem2,
            this.whToolStripMenuItem3,
            this.whToolStripMenuItem4,
            this.whToolStripMenuItem5,
            this.whToolStripMenuItem6,
            this.whToolStripMenuItem7,
            this.whToolStripMenuItem8});
            this.whToolStripMenuItem.Name = "whToolStripMenuItem";
            this.whToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.whToolStripMenuItem.Text = "Wh";
            // 
            // whToolStripMenuItem1
            // 
            this.whToolStripMenuItem1.Name = "whToolStripMenuItem1";
            this.whToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.whToolStripMenuItem1.Tag = "0";
            this.whToolStripMenuItem1.Text = "0,001 Wh";
            this.whToolStripMenuItem1.Click += new System.EventHandler(this.UnitPopupItem_Click);
            // 
            // whToolStripMenuItem2
            // 
            this.whToolStripMenuItem2.Name = "whToolStripMenuItem2";
            this.whToolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.whToolStripMenuItem2.Tag = "1";
            this.whToolStripMenuItem2.Text = "0,01 Wh";
            // 
            // whToolStripMenuItem3
            // 
            this.whToolStripMenuItem3.Name = "whToolStripMenuItem3";
            this.whToolStripMenuItem3.Size = new System.Drawing.Size(122, 22);
            this.whToolStripMenuItem3.Tag = "2";
            this.whToolStripMenuItem3.Text = "0,1 Wh";
            // 
            // whToolStripMenuItem4
            // 
            this.whToolStripMenuItem4.Name = "whToolStripMenuItem4";
            this.whToolStripMenuItem4.Size = new System.Drawing.Size(122, 22);
            this.whToolStripMenuItem4.Tag = "3";
            this.whToolStripMenuItem4.Text = "1 Wh";
            // 
            // whToolStripMenuItem5
            // 
            this.whToolStripMenuItem5.Name = "whToolStripMenuItem5";
            this.whToolStripMenuItem5.Size = new System.Drawing.Size(122, 22);
            this.whToolStripMenuItem5.Tag = "4";
            this.whToolStripMenuItem5.Text = "10 Wh";
            // 
            // whToolStripMenuItem6
            // 
            this.whToolStripMenuItem6.Name = "whToolStripMenuItem6";
            this.whToolStripMenuItem6.Size = new System.Drawing.Size(122, 22);
            this.whToolStripMenuItem6.Tag = "5";
            this.whToolStripMenuItem6.Text = "100 Wh";
            // 
            // whToolStripMenuItem7
            // 
            this.whToolStripMenuItem7.Name = "whToolStripMenuItem7";
            this.whToolStripMenuItem7.Size = new System.Drawing.Size(122, 22);
            this.whToolStripMenuItem7.Tag = "6";
            this.whToolStripMenuItem7.Text = "1 kWh";
            // 
            // whToolStripMenuItem8
            // 
            this.whToolStripMenuItem8.Name = "whToolStripMenuItem8";
            this.whToolStripMenuItem8.Size = new System.Drawing.Size(122, 22);
            this.whToolStripMenuItem8.Tag = "7";
            this.whToolStripMenuItem8.Text = "10 kWh";
            // 
            // jToolStripMenuItem
            // 
            this.jToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kJToolStripMenuItem,
            this.kJToolStripMenuItem1,
            this.kJToolStripMenuItem2,
            this.kJToolStripMenuItem3,
            this.kJToolStripMenuItem4,
            this.kJToolStripMenuItem5,
            this.kJToolStripMenuItem6,
            this.kJToolStripMenuItem7});
            this.jToolStripMenuItem.Name = "jToolStripMenuItem";
            this.jToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.jToolStripMenuItem.Text = "J";
            // 
            // kJToolStripMenuItem
            // 
            this.kJToolStripMenuItem.Name = "kJToolStripMenuItem";
            this.kJToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.kJToolStripMenuItem.Tag = "8";
            this.kJToolStripMenuItem.Text = "0,001 kJ";
            // 
            // kJToolStripMenuItem1
            // 
            this.kJToolStripMenuItem1.Name = "kJToolStripMenuItem1";
            this.kJToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.kJToolStripMenuItem1.Tag = "9";
            this.kJToolStripMenuItem1.Text = "0,01 kJ";
            // 
            // kJToolStripMenuItem2
            // 
            this.kJToolStripMenuItem2.Name = "kJToolStripMenuItem2";
            this.kJToolStripMenuItem2.Size = new System.Drawing.Size(114, 22);
            this.kJToolStripMenuItem2.Tag = "10";
            this.kJToolStripMenuItem2.Text = "0,1 kJ";
            // 
            // kJToolStripMenuItem3
            // 
            this.kJToolStripMenuItem3.Name = "kJToolStripMenuItem3";
            this.kJToolStripMenuItem3.Size = new System.Drawing.Size(114, 22);
            this.kJToolStripMenuItem3.Tag = "11";
            this.kJToolStripMenuItem3.Text = "1 kJ";
            // 
            // kJToolStripMenuItem4
            // 
            this.kJToolStripMenuItem4.Name = "kJToolStripMenuItem4";
            this.kJToolStripMenuItem4.Size = new System.Drawing.Size(114, 22);
            this.kJToolStripMenuItem4.Tag = "12";
            this.kJToolStripMenuItem4.Text = "10 kJ";
            // 
            // kJToolStripMenuItem5
            // 
            this.kJToolStripMenuItem5.Name = "kJToolStripMenuItem5";
            this.kJToolStripMenuItem5.Size = new System.Drawing.Size(114, 22);
            this.kJToolStripMenuItem5.Tag = "13";
            this.kJToolStripMenuItem5.Text = "100 kJ";
            // 
            // kJToolStripMenuItem6
            // 
            this.kJToolStripMenuItem6.Name = "kJToolStripMenuItem6";
            this.kJToolStripMenuItem6.Size = new System.Drawing.Size(114, 22);
            this.kJToolStripMenuItem6.Tag = "14";
            this.kJToolStripMenuItem6.Text = "1000 kJ";
            // 
            // kJToolStripMenuItem7
            // 
            this.kJToolStripMenuItem7.Name = "kJToolStripMenuItem7";
            this.kJToolStripMenuItem7.Size = new System.Drawing.Size(114, 22);
            this.kJToolStripMenuItem7.Tag = "15";
            this.kJToolStripMenuItem7.Text = "10000 kJ";
            // 
            // volumeToolStripMenuItem
            // 
            this.volumeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lToolStripMenuItem,
            this.lToolStripMenuItem1,
            this.lToolStripMenuItem2,
            this.lToolStripMenuItem3,
            this.lToolStripMenuItem4,
            this.lToolStripMenuItem5,
            this.lToolStripMenuItem6,
            this.lToolStripMenuItem7});
            this.volumeToolStripMenuItem.Name = "volumeToolStripMenuItem";
            this.volumeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.volumeToolStripMenuItem.Text = "Volume";
            // 
            // lToolStripMenuItem
            // 
            this.lToolStripMenuItem.Name = "lToolStripMenuItem";
            this.lToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.lToolStripMenuItem.Tag = "16";
            this.lToolStripMenuItem.Text = "0,001 L";
            // 
            // lToolStripMenuItem1
            // 
            this.lToolStripMenuItem1.Name = "lToolStripMenuItem1";
            this.lToolStripMenuItem1.Size = new System.Drawing.Size(113, 22);
            this.lToolStripMenuItem1.Tag = "17";
            this.lToolStripMenuItem1.Text = "0,01 L";
            // 
            // lToolStripMenuItem2
            // 
            this.lToolStripMenuItem2.Name = "lToolStripMenuItem2";
            this.lToolStripMenuItem2.Size = new System.Drawing.Size(113, 22);
            this.lToolStripMenuItem2.Tag = "18";
            this.lToolStripMenuItem2.Text = "0,1 L";
            // 
            // lToolStripMenuItem3
            // 
            this.lToolStripMenuItem3.Name = "lToolStripMenuItem3";
            this.lToolStripMenuItem3.Size = new System.Drawing.Size(113, 22);
            this.lToolStripMenuItem3.Tag = "19";
            this.lToolStripMenuItem3.Text = "1 L";
            // 
            // lToolStripMenuItem4
            // 
            this.lToolStripMenuItem4.Name = "lToolStripMenuItem4";
            this.lToolStripMenuItem4.Size = new System.Drawing.Size(113, 22);
            this.lToolStripMenuItem4.Tag = "20";
            this.lToolStripMenuItem4.Text = "10 L";
            // 
            // lToolStripMenuItem5
            // 
            this.lToolStripMenuItem5.Name = "lToolStripMenuItem5";
            this.lToolStripMenuItem5.Size = new System.Drawing.Size(113, 22);
            this.lToolStripMenuItem5.Tag = "21";
            this.lToolStripMenuItem5.Text = "100 L";
            // 
            // lToolStripMenuItem6
            // 
            this.lToolStripMenuItem6.Name = "lToolStripMenuItem6";
            this.lToolStripMenuItem6.Size = new System.Drawing.Size(113, 22);
            this.lToolStripMenuItem6.Tag = "22";
            this.lToolStripMenuItem6.Text = "1000 L";
            // 
            // lToolStripMenuItem7
            // 
            this.lToolStripMenuItem7.Name = "lToolStripMenuItem7";
            this.lToolStripMenuItem7.Size = new System.Drawing.Size(113, 22);
            this.lToolStripMenuItem7.Tag = "23";
            this.lToolStripMenuItem7.Text = "10000 L";
            // 
            // massToolStripMenuItem
            // 
            this.massToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kgToolStripMenuItem,
            this.kgToolStripMenuItem1,
            this.kgToolStripMenuItem2,
            this.kgToolStripMenuItem3,
            this.kgToolStripMenuItem4,
            this.kgToolStripMenuItem5,
            this.kgToolStripMenuItem6,
            this.kgToolStripMenuItem7});
            this.massToolStripMenuItem.Name = "massToolStripMenuItem";
            this.massToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.massToolStripMenuItem.Text = "Mass";
            // 
            // kgToolStripMenuItem
            // 
            this.kgToolStripMenuItem.Name = "kgToolStripMenuItem";
            this.kgToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.kgToolStripMenuItem.Tag = "24";
            this.kgToolStripMenuItem.Text = "0,001 kg";
            // 
            // kgToolStripMenuItem1
            // 
            this.kgToolStripMenuItem1.Name = "kgToolStripMenuItem1";
            this.kgToolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
            this.kgToolStripMenuItem1.Tag = "25";
            this.kgToolStripMenuItem1.Text = "0,01 kg";
            // 
            // kgToolStripMenuItem2
            // 
            this.kgToolStripMenuItem2.Name = "kgToolStripMenuItem2";
            this.kgToolStripMenuItem2.Size = new System.Drawing.Size(120, 22);
            this.kgToolStripMenuItem2.Tag = "26";
            this.kgToolStripMenuItem2.Text = "0,1 kg";
            // 
            // kgToolStripMenuItem3
            // 
            this.kgToolStripMenuItem3.Name = "kgToolStripMenuItem3";
            this.kgToolStripMenuItem3.Size = new System.Drawing.Size(120, 22);
            this.kgToolStripMenuItem3.Tag = "27";
            this.kgToolStripMenuItem3.Text = "1 kg";
            // 
            // kgToolStripMenuItem4
            // 
            this.kgToolStripMenuItem4.Name = "kgToolStripMenuItem4";
            this.kgToolStripMenuItem4.Size = new System.Drawing.Size(120, 22);
            this.kgToolStripMenuItem4.Tag = "28";
            this.kgToolStripMenuItem4.Text = " 10 kg";
            // 
            // kgToolStripMenuItem5
            // 
            this.kgToolStripMenuItem5.Name = "kgToolStripMenuItem5";
            this.kgToolStripMenuItem5.Size = new System.Drawing.Size(120, 22);
            this.kgToolStripMenuItem5.Tag = "29";
            this.kgToolStripMenuItem5.Text = " 100 kg";
            // 
            // kgToolStripMenuItem6
            // 
            this.kgToolStripMenuItem6.Name = "kgToolStripMenuItem6";
            this.kgToolStripMenuItem6.Size = new System.Drawing.Size(120, 22);
            this.kgToolStripMenuItem6.Tag = "30";
            this.kgToolStripMenuItem6.Text = " 1000 kg";
            // 
            // kgToolStripMenuItem7
            // 
            this.kgToolStripMenuItem7.Name = "kgToolStripMenuItem7";
            this.kgToolStripMenuItem7.Size = new System.Drawing.Size(120, 22);
            this.kgToolStripMenuItem7.Tag = "31";
            this.kgToolStripMenuItem7.Text = "10000 kg";
            // 
            // onTimeToolStripMenuItem
            // 
            this.onTimeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.secondsToolStripMenuItem,
            this.minutesToolStripMenuItem,
            this.hoursToolStripMenuItem,
            this.daysToolStripMenuItem});
            this.onTimeToolStripMenuItem.Name = "onTimeToolStripMenuItem";
            this.onTimeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.onTimeToolStripMenuItem.Text = "OnTime";
            // 
            // secondsToolStripMenuItem
            // 
            this.secondsToolStripMenuItem.Name = "secondsToolStripMenuItem";
            this.secondsToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.secondsToolStripMenuItem.Tag = "32";
            this.secondsToolStripMenuItem.Text = "Seconds";
            // 
            // minutesToolStripMenuItem
            // 
            this.minutesToolStripMenuItem.Name = "minutesToolStripMenuItem";
            this.minutesToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.minutesToolStripMenuItem.Tag = "33";
            this.minutesToolStripMenuItem.Text = "Minutes";
            // 
            // hoursToolStripMenuItem
            // 
            this.hoursToolStripMenuItem.Name = "hoursToolStripMenuItem";
            this.hoursToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.hoursToolStripMenuItem.Tag = "34";
            this.hoursToolStripMenuItem.Text = "Hours";
            // 
            // daysToolStripMenuItem
            // 
            this.daysToolStripMenuItem.Name = "daysToolStripMenuItem";
            this.daysToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.daysToolStripMenuItem.Tag = "35";
            this.daysToolStripMenuItem.Text = "Days";
            // 
            // operatingTimeToolStripMenuItem
            // 
            this.operatingTimeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.secondsToolStripMenuItem1,
            this.minutesToolStripMenuItem1,
            this.hoursToolStripMenuItem1,
            this.daysToolStripMenuItem1});
            this.operatingTimeToolStripMenuItem.Name = "operatingTimeToolStripMenuItem";
            this.operatingTimeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.operatingTimeToolStripMenuItem.Text = "OperatingTime";
            // 
            // secondsToolStripMenuItem1
            // 
            this.secondsToolStripMenuItem1.Name = "secondsToolStripMenuItem1";
            this.secondsToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.secondsToolStripMenuItem1.Tag = "36";
            this.secondsToolStripMenuItem1.Text = "Seconds";
            // 
            // minutesToolStripMenuItem1
            // 
            this.minutesToolStripMenuItem1.Name = "minutesToolStripMenuItem1";
            this.minutesToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.minutesToolStripMenuItem1.Tag = "37";
            this.minutesToolStripMenuItem1.Text = "Minutes";
            // 
            // hoursToolStripMenuItem1
            // 
            this.hoursToolStripMenuItem1.Name = "hoursToolStripMenuItem1";
            this.hoursToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.hoursToolStripMenuItem1.Tag = "38";
            this.hoursToolStripMenuItem1.Text = "Hours";
            // 
            // daysToolStripMenuItem1
            // 
            this.daysToolStripMenuItem1.Name = "daysToolStripMenuItem1";
            this.daysToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.daysToolStripMenuItem1.Tag = "39";
            this.daysToolStripMenuItem1.Text = "Days";
            // 
            // powerToolStripMenuItem
            // 
            this.powerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wToolStripMenuItem,
            this.jhToolStripMenuItem});
            this.powerToolStripMenuItem.Name = "powerToolStripMenuItem";
            this.powerToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.powerToolStripMenuItem.Text = "Power";
            // 
            // wToolStripMenuItem
            // 
            this.wToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wToolStripMenuItem1,
            this.wToolStripMenuItem2,
            this.wToolStripMenuItem3,
            this.w1ToolStripMenuItem,
            this.wToolStripMenuItem4,
            this.wToolStripMenuItem5,
            this.wToolStripMenuItem6,
            this.wToolStripMenuItem7});
            this.wToolStripMenuItem.Name = "wToolStripMenuItem";
            this.wToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.wToolStripMenuItem.Text = "W";
            // 
            // wToolStripMenuItem1
            // 
            this.wToolStripMenuItem1.Name = "wToolStripMenuItem1";
            this.wToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.wToolStripMenuItem1.Tag = "40";
            this.wToolStripMenuItem1.Text = "0,001 W";
            // 
            // wToolStripMenuItem2
            // 
            this.wToolStripMenuItem2.Name = "wToolStripMenuItem2";
            this.wToolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
            this.wToolStripMenuItem2.Tag = "41";
            this.wToolStripMenuItem2.Text = "0,01 W";
            // 
            // wToolStripMenuItem3
            // 
            this.wToolStripMenuItem3.Name = "wToolStripMenuItem3";
            this.wToolStripMenuItem3.Size = new System.Drawing.Size(118, 22);
            this.wToolStripMenuItem3.Tag = "42";
            this.wToolStripMenuItem3.Text = "0,1 W";
            // 
            // w1ToolStripMenuItem
            // 
            this.w1ToolStripMenuItem.Name = "w1ToolStripMenuItem";
            this.w1ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.w1ToolStripMenuItem.Tag = "43";
            this.w1ToolStripMenuItem.Text = "1 W";
            // 
            // wToolStripMenuItem4
            // 
            this.wToolStripMenuItem4.Name = "wToolStripMenuItem4";
            this.wToolStripMenuItem4.Size = new System.Drawing.Size(118, 22);
            this.wToolStripMenuItem4.Tag = "44";
            this.wToolStripMenuItem4.Text = "10 W";
            // 
            // wToolStripMenuItem5
            // 
            this.wToolStripMenuItem5.Name = "wToolStripMenuItem5";
            this.wToolStripMenuItem5.Size = new System.Drawing.Size(118, 22);
            this.wToolStripMenuItem5.Tag = "45";
            this.wToolStripMenuItem5.Text = "100 W";
            // 
            // wToolStripMenuItem6
            // 
            this.wToolStripMenuItem6.Name = "wToolStripMenuItem6";
            this.wToolStripMenuItem6.Size = new System.Drawing.Size(118, 22);
            this.wToolStripMenuItem6.Tag = "46";
            this.wToolStripMenuItem6.Text = "1000 W";
            // 
            // wToolStripMenuItem7
            // 
            this.wToolStripMenuItem7.Name = "wToolStripMenuItem7";
            this.wToolStripMenuItem7.Size = new System.Drawing.Size(118, 22);
            this.wToolStripMenuItem7.Tag = "47";
            this.wToolStripMenuItem7.Text = "10000 W";
            // 
            // jhToolStripMenuItem
            // 
            this.jhToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kJhToolStripMenuItem,
            this.kJhToolStripMenuItem1,
            this.kJhToolStripMenuItem2,
            this.kJhToolStripMenuItem3,
            this.kJhToolStripMenuItem4,
            this.kJhToolStripMenuItem5,
            this.kJhToolStripMenuItem6,
            this.kJhToolStripMenuItem7});
            this.jhToolStripMenuItem.Name = "jhToolStripMenuItem";
            this.jhToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.jhToolStripMenuItem.Text = "J/h";
            // 
            // kJhToolStripMenuItem
            // 
            this.kJhToolStripMenuItem.Name = "kJhToolStripMenuItem";
            this.kJhToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.kJhToolStripMenuItem.Tag = "48";
            this.kJhToolStripMenuItem.Text = "0,001 kJ/h";
            // 
            // kJhToolStripMenuItem1
            // 
            this.kJhToolStripMenuItem1.Name = "kJhToolStripMenuItem1";
            this.kJhToolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            this.kJhToolStripMenuItem1.Tag = "49";
            this.kJhToolStripMenuItem1.Text = "0,01 kJ/h";
            // 
            // kJhToolStripMenuItem2
            // 
            this.kJhToolStripMenuItem2.Name = "kJhToolStripMenuItem2";
            this.kJhToolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
            this.kJhToolStripMenuItem2.Tag = "50";
            this.kJhToolStripMenuItem2.Text = "0,1 kJ/h";
            // 
            // kJhToolStripMenuItem3
            // 
            this.kJhToolStripMenuItem3.Name = "kJhToolStripMenuItem3";
            this.kJhToolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            this.kJhToolStripMenuItem3.Tag = "51";
            this.kJhToolStripMenuItem3.Text = "1 kJ/h";
            // 
            // kJhToolStripMenuItem4
            // 
            this.kJhToolStripMenuItem4.Name = "kJhToolStripMenuItem4";
            this.kJhToolStripMenuItem4.Size = new System.Drawing.Size(129, 22);
            this.kJhToolStripMenuItem4.Tag = "52";
            this.kJhToolStripMenuItem4.Text = "10 kJ/h";
            // 
            // kJhToolStripMenuItem5
            // 
            this.kJhToolStripMenuItem5.Name = "kJhToolStripMenuItem5";
            this.kJhToolStripMenuItem5.Size = new System.Drawing.Size(129, 22);
            this.kJhToolStripMenuItem5.Tag = "53";
            this.kJhToolStripMenuItem5.Text = "100 kJ/h";
            // 
            // kJhToolStripMenuItem6
            // 
            this.kJhToolStripMenuItem6.Name = "kJhToolStripMenuItem6";
            this.kJhToolStripMenuItem6.Size = new System.Drawing.Size(129, 22);
            this.kJhToolStripMenuItem6.Tag = "54";
            this.kJhToolStripMenuItem6.Text = "1000 kJ/h";
            // 
            // kJhToolStripMenuItem7
            // 
            this.kJhToolStripMenuItem7.Name = "kJhToolStripMenuItem7";
            this.kJhToolStripMenuItem7.Size = new System.Drawing.Size(129, 22);
            this.kJhToolStripMenuItem7.Tag = "55";
            this.kJhToolStripMenuItem7.Text = "10000 kJ/h";
            // 
            // volumeFlowToolStripMenuItem
            // 
            this.volumeFlowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.perHourToolStripMenuItem,
            this.perMinuteToolStripMenuItem,
            this.perSecondToolStripMenuItem});
            this.volumeFlowToolStripMenuItem.Name = "volumeFlowToolStripMenuItem";
            this.volumeFlowToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.volumeFlowToolStripMenuItem.Text = "VolumeFlow";
            // 
            // perHourToolStripMenuItem
            // 
            this.perHourToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lhToolStripMenuItem,
            this.lhToolStripMenuItem1,
            this.lhToolStripMenuItem2,
            this.lhToolStripMenuItem3,
            this.lhToolStripMenuItem4,
            this.lhToolStripMenuItem5,
            this.lhToolStripMenuItem6,
            this.lhToolStripMenuItem7});
            this.perHourToolStripMenuItem.Name = "perHourToolStripMenuItem";
            this.perHourToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.perHourToolStripMenuItem.Text = "per Hour";
            // 
            // lhToolStripMenuItem
            // 
            this.lhToolStripMenuItem.Name = "lhToolStripMenuItem";
            this.lhToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.lhToolStripMenuItem.Tag = "56";
            this.lhToolStripMenuItem.Text = "0,001 L/h";
            // 
            // lhToolStripMenuItem1
            // 
            this.lhToolStripMenuItem1.Name = "lhToolStripMenuItem1";
            this.lhToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
            this.lhToolStripMenuItem1.Tag = "57";
            this.lhToolStripMenuItem1.Text = "0,01 L/h";
            this.lhToolStripMenuItem1.Click += new System.EventHandler(this.UnitPopupItem_Click);
            // 
            // lhToolStripMenuItem2
            // 
            this.lhToolStripMenuItem2.Name = "lhToolStripMenuItem2";
            this.lhToolStripMenuItem2.Size = new System.Drawing.Size(125, 22);
            this.lhToolStripMenuItem2.Tag = "58";
            this.lhToolStripMenuItem2.Text = "0,1 L/h";
            // 
            // lhToolStripMenuItem3
            // 
            this.lhToolStripMenuItem3.Name = "lhToolStripMenuItem3";
            this.lhToolStripMenuItem3.Size = new System.Drawing.Size(125, 22);
            this.lhToolStripMenuItem3.Tag = "59";
            this.lhToolStripMenuItem3.Text = "1 L/h";
            // 
            // lhToolStripMenuItem4
            // 
            this.lhToolStripMenuItem4.Name = "lhToolStripMenuItem4";
            this.lhToolStripMenuItem4.Size = new System.Drawing.Size(125, 22);
            this.lhToolStripMenuItem4.Tag = "60";
            this.lhToolStripMenuItem4.Text = "10 L/h";
            // 
            // lhToolStripMenuItem5
            // 
            this.lhToolStripMenuItem5.Name = "lhToolStripMenuItem5";
            this.lhToolStripMenuItem5.Size = new System.Drawing.Size(125, 22);
            this.lhToolStripMenuItem5.Tag = "61";
            this.lhToolStripMenuItem5.Text = "100 L/h";
            // 
            // lhToolStripMenuItem6
            // 
            this.lhToolStripMenuItem6.Name = "lhToolStripMenuItem6";
            this.lhToolStripMenuItem6.Size = new System.Drawing.Size(125, 22);
            this.lhToolStripMenuItem6.Tag = "62";
            this.lhToolStripMenuItem6.Text = "1000 L/h";
            // 
            // lhToolStripMenuItem7
            // 
            this.lhToolStripMenuItem7.Name = "lhToolStripMenuItem7";
            this.lhToolStripMenuItem7.Size = new System.Drawing.Size(125, 22);
            this.lhToolStripMenuItem7.Tag = "63";
            this.lhToolStripMenuItem7.Text = "10000 L/h";
            // 
            // perMinuteToolStripMenuItem
            // 
            this.perMinuteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lminToolStripMenuItem,
            this.lminToolStripMenuItem1,
            this.lminToolStripMenuItem2,
            this.lminToolStripMenuItem3,
            this.lminToolStripMenuItem4,
            this.lminToolStripMenuItem5,
            this.lminToolStripMenuItem6,
            this.lminToolStripMenuItem7});
            this.perMinuteToolStripMenuItem.Name = "perMinuteToolStripMenuItem";
            this.perMinuteToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.perMinuteToolStripMenuItem.Text = "per Minute";
            // 
            // lminToolStripMenuItem
            // 
            this.lminToolStripMenuItem.Name = "lminToolStripMenuItem";
            this.lminToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.lminToolStripMenuItem.Tag = "64";
            this.lminToolStripMenuItem.Text = "0,0001 L/min";
            // 
            // lminToolStripMenuItem1
            // 
            this.lminToolStripMenuItem1.Name = "lminToolStripMenuItem1";
            this.lminToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.lminToolStripMenuItem1.Tag = "65";
            this.lminToolStripMenuItem1.Text = "0,001 L/min";
            // 
            // lminToolStripMenuItem2
            // 
            this.lminToolStripMenuItem2.Name = "lminToolStripMenuItem2";
            this.lminToolStripMenuItem2.Size = new System.Drawing.Size(142, 22);
            this.lminToolStripMenuItem2.Tag = "66";
            this.lminToolStripMenuItem2.Text = "0,01 L/min";
            // 
            // lminToolStripMenuItem3
            // 
            this.lminToolStripMenuItem3.Name = "lminToolStripMenuItem3";
            this.lminToolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.lminToolStripMenuItem3.Tag = "67";
            this.lminToolStripMenuItem3.Text = "0,1 L/min";
            // 
            // lminToolStripMenuItem4
            // 
            this.lminToolStripMenuItem4.Name = "lminToolStripMenuItem4";
            this.lminToolStripMenuItem4.Size = new System.Drawing.Size(142, 22);
            this.lminToolStripMenuItem4.Tag = "68";
            this.lminToolStripMenuItem4.Text = "1 L/min";
            // 
            // lminToolStripMenuItem5
            // 
            this.lminToolStripMenuItem5.Name = "lminToolStripMenuItem5";
            this.lminToolStripMenuItem5.Size = new System.Drawing.Size(142, 22);
            this.lminToolStripMenuItem5.Tag = "69";
            this.lminToolStripMenuItem5.Text = "10 L/min";
            // 
            // lminToolStripMenuItem6
            // 
            this.lminToolStripMenuItem6.Name = "lminToolStripMenuItem6";
            this.lminToolStripMenuItem6.Size = new System.Drawing.Size(142, 22);
            this.lminToolStripMenuItem6.Tag = "70";
            this.lminToolStripMenuItem6.Text = "100 L/min";
            // 
            // lminToolStripMenuItem7
            // 
            this.lminToolStripMenuItem7.Name = "lminToolStripMenuItem7";
            this.lminToolStripMenuItem7.Size = new System.Drawing.Size(142, 22);
            this.lminToolStripMenuItem7.Tag = "71";
            this.lminToolStripMenuItem7.Text = "1000 L/min";
            // 
            // perSecondToolStripMenuItem
            // 
            this.perSecondToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lsToolStripMenuItem,
            this.lsToolStripMenuItem1,
            this.lsToolStripMenuItem2,
            this.lsToolStripMenuItem3,
            this.lsToolStripMenuItem4,
            this.lsToolStripMenuItem5,
            this.lsToolStripMenuItem6,
            this.lsToolStripMenuItem7});
            this.perSecondToolStripMenuItem.Name = "perSecondToolStripMenuItem";
            this.perSecondToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.perSecondToolStripMenuItem.Text = "per Second";
            // 
            // lsToolStripMenuItem
            // 
            this.lsToolStripMenuItem.Name = "lsToolStripMenuItem";
            this.lsToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.lsToolStripMenuItem.Tag = "72";
            this.lsToolStripMenuItem.Text = "0,001 L/s";
            // 
            // lsToolStripMenuItem1
            // 
            this.lsToolStripMenuItem1.Name = "lsToolStripMenuItem1";
            this.lsToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.lsToolStripMenuItem1.Tag = "73";
            this.lsToolStripMenuItem1.Text = "0,01 L/s";
            // 
            // lsToolStripMenuItem2
            // 
            this.lsToolStripMenuItem2.Name = "lsToolStripMenuItem2";
            this.lsToolStripMenuItem2.Size = new System.Drawing.Size(123, 22);
            this.lsToolStripMenuItem2.Tag = "74";
            this.lsToolStripMenuItem2.Text = "0,1 L/s";
            // 
            // lsToolStripMenuItem3
            // 
            this.lsToolStripMenuItem3.Name = "lsToolStripMenuItem3";
            this.lsToolStripMenuItem3.Size = new System.Drawing.Size(123, 22);
            this.lsToolStripMenuItem3.Tag = "75";
            this.lsToolStripMenuItem3.Text = "1 L/s";
            // 
            // lsToolStripMenuItem4
            // 
            this.lsToolStripMenuItem4.Name = "lsToolStripMenuItem4";
            this.lsToolStripMenuItem4.Size = new System.Drawing.Size(123, 22);
            this.lsToolStripMenuItem4.Tag = "76";
            this.lsToolStripMenuItem4.Text = "10 L/s";
            // 
            // lsToolStripMenuItem5
            // 
            this.lsToolStripMenuItem5.Name = "lsToolStripMenuItem5";
            this.lsToolStripMenuItem5.Size = new System.Drawing.Size(123, 22);
            this.lsToolStripMenuItem5.Tag = "77";
            this.lsToolStripMenuItem5.Text = "100 L/s";
            // 
            // lsToolStripMenuItem6
            // 
            this.lsToolStripMenuItem6.Name = "lsToolStripMenuItem6";
            this.lsToolStripMenuItem6.Size = new System.Drawing.Size(123, 22);
            this.lsToolStripMenuItem6.Tag = "78";
            this.lsToolStripMenuItem6.Text = "1000 L/s";
            // 
            // lsToolStripMenuItem7
            // 
            this.lsToolStripMenuItem7.Name = "lsToolStripMenuItem7";
            this.lsToolStripMenuItem7.Size = new System.Drawing.Size(123, 22);
            this.lsToolStripMenuItem7.Tag = "79";
            this.lsToolStripMenuItem7.Text = "10000 L/s";
            // 
            // massFlowToolStripMenuItem
            // 
            this.massFlowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kghToolStripMenuItem,
            this.kghToolStripMenuItem1,
            this.kghToolStripMenuItem2,
            this.kghToolStripMenuItem3,
            this.kghToolStripMenuItem4,
            this.kghToolStripMenuItem5,
            this.kghToolStripMenuItem6,
            this.kghToolStripMenuItem7});
            this.massFlowToolStripMenuItem.Name = "massFlowToolStripMenuItem";
            this.massFlowToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.massFlowToolStripMenuItem.Text = "MassFlow";
            // 
            // kghToolStripMenuItem
            // 
            this.kghToolStripMenuItem.Name = "kghToolStripMenuItem";
            this.kghToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.kghToolStripMenuItem.Tag = "80";
            this.kghToolStripMenuItem.Text = "0,001 kg/h";
            // 
            // kghToolStripMenuItem1
            // 
            this.kghToolStripMenuItem1.Name = "kghToolStripMenuItem1";
            this.kghToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
            this.kghToolStripMenuItem1.Tag = "81";
            this.kghToolStripMenuItem1.Text = "0,01 kg/h";
            // 
            // kghToolStripMenuItem2
            // 
            this.kghToolStripMenuItem2.Name = "kghToolStripMenuItem2";
            this.kghToolStripMenuItem2.Size = new System.Drawing.Size(132, 22);
            this.kghToolStripMenuItem2.Tag = "82";
            this.kghToolStripMenuItem2.Text = "0,1 kg/h";
            // 
            // kghToolStripMenuItem3
            // 
            this.kghToolStripMenuItem3.Name = "kghToolStripMenuItem3";
            this.kghToolStripMenuItem3.Size = new System.Drawing.Size(132, 22);
            this.kghToolStripMenuItem3.Tag = "83";
            this.kghToolStripMenuItem3.Text = "1 kg/h";
            // 
            // kghToolStripMenuItem4
            // 
            this.kghToolStripMenuItem4.Name = "kghToolStripMenuItem4";
            this.kghToolStripMenuItem4.Size = new System.Drawing.Size(132, 22);
            this.kghToolStripMenuItem4.Tag = "84";
            this.kghToolStripMenuItem4.Text = "10 kg/h";
            // 
            // kghToolStripMenuItem5
            // 
            this.kghToolStripMenuItem5.Name = "kghToolStripMenuItem5";
            this.kghToolStripMenuItem5.Size = new System.Drawing.Size(132, 22);
            this.kghToolStripMenuItem5.Tag = "85";
            this.kghToolStripMenuItem5.Text = "100 kg/h";
            // 
            // kghToolStripMenuItem6
            // 
            this.kghToolStripMenuItem6.Name = "kghToolStripMenuItem6";
            this.kghToolStripMenuItem6.Size = new System.Drawing.Size(132, 22);
            this.kghToolStripMenuItem6.Tag = "86";
            this.kghToolStripMenuItem6.Text = "1000 kg/h";
            // 
            // kghToolStripMenuItem7
            // 
            this.kghToolStripMenuItem7.Name = "kghToolStripMenuItem7";
            this.kghToolStripMenuItem7.Size = new System.Drawing.Size(132, 22);
            this.kghToolStripMenuItem7.Tag = "87";
            this.kghToolStripMenuItem7.Text = "10000 kg/h";
            // 
            // temperatureToolStripMenuItem
            // 
            this.temperatureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flowToolStripMenuItem,
            this.returnToolStripMenuItem,
            this.externalToolStripMenuItem,
            this.differenceToolStripMenuItem});
            this.temperatureToolStripMenuItem.Name = "temperatureToolStripMenuItem";
            this.temperatureToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.temperatureToolStripMenuItem.Text = "Temperature";
            // 
            // flowToolStripMenuItem
            // 
            this.flowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cToolStripMenuItem,
            this.cToolStripMenuItem1,
            this.cToolStripMenuItem2,
            this.cToolStripMenuItem3});
            this.flowToolStripMenuItem.Name = "flowToolStripMenuItem";
            this.flowToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.flowToolStripMenuItem.Text = "Flow";
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.Name = "cToolStripMenuItem";
            this.cToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem.Tag = "88";
            this.cToolStripMenuItem.Text = "0,001 °C";
            // 
            // cToolStripMenuItem1
            // 
            this.cToolStripMenuItem1.Name = "cToolStripMenuItem1";
            this.cToolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem1.Tag = "89";
            this.cToolStripMenuItem1.Text = "0,01 °C";
            // 
            // cToolStripMenuItem2
            // 
            this.cToolStripMenuItem2.Name = "cToolStripMenuItem2";
            this.cToolStripMenuItem2.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem2.Tag = "90";
            this.cToolStripMenuItem2.Text = "0,1 °C";
            // 
            // cToolStripMenuItem3
            // 
            this.cToolStripMenuItem3.Name = "cToolStripMenuItem3";
            this.cToolStripMenuItem3.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem3.Tag = "91";
            this.cToolStripMenuItem3.Text = "1 °C";
            // 
            // returnToolStripMenuItem
            // 
            this.returnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cToolStripMenuItem8,
            this.cToolStripMenuItem9,
            this.cToolStripMenuItem10,
            this.cToolStripMenuItem11});
            this.returnToolStripMenuItem.Name = "returnToolStripMenuItem";
            this.returnToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.returnToolStripMenuItem.Text = "Return";
            // 
            // cToolStripMenuItem8
            // 
            this.cToolStripMenuItem8.Name = "cToolStripMenuItem8";
            this.cToolStripMenuItem8.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem8.Tag = "92";
            this.cToolStripMenuItem8.Text = "0,001 °C";
            // 
            // cToolStripMenuItem9
            // 
            this.cToolStripMenuItem9.Name = "cToolStripMenuItem9";
            this.cToolStripMenuItem9.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem9.Tag = "93";
            this.cToolStripMenuItem9.Text = "0,01 °C";
            // 
            // cToolStripMenuItem10
            // 
            this.cToolStripMenuItem10.Name = "cToolStripMenuItem10";
            this.cToolStripMenuItem10.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem10.Tag = "94";
            this.cToolStripMenuItem10.Text = "0,1 °C";
            // 
            // cToolStripMenuItem11
            // 
            this.cToolStripMenuItem11.Name = "cToolStripMenuItem11";
            this.cToolStripMenuItem11.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem11.Tag = "95";
            this.cToolStripMenuItem11.Text = "1 °C";
            // 
            // externalToolStripMenuItem
            // 
            this.externalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cToolStripMenuItem16,
            this.cToolStripMenuItem17,
            this.cToolStripMenuItem18,
            this.cToolStripMenuItem19});
            this.externalToolStripMenuItem.Name = "externalToolStripMenuItem";
            this.externalToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.externalToolStripMenuItem.Text = "External";
            // 
            // cToolStripMenuItem16
            // 
            this.cToolStripMenuItem16.Name = "cToolStripMenuItem16";
            this.cToolStripMenuItem16.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem16.Tag = "100";
            this.cToolStripMenuItem16.Text = "0,001 °C";
            // 
            // cToolStripMenuItem17
            // 
            this.cToolStripMenuItem17.Name = "cToolStripMenuItem17";
            this.cToolStripMenuItem17.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem17.Tag = "101";
            this.cToolStripMenuItem17.Text = "0,01 °C";
            // 
            // cToolStripMenuItem18
            // 
            this.cToolStripMenuItem18.Name = "cToolStripMenuItem18";
            this.cToolStripMenuItem18.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem18.Tag = "102";
            this.cToolStripMenuItem18.Text = "0,1 °C";
            // 
            // cToolStripMenuItem19
            // 
            this.cToolStripMenuItem19.Name = "cToolStripMenuItem19";
            this.cToolStripMenuItem19.Size = new System.Drawing.Size(117, 22);
            this.cToolStripMenuItem19.Tag = "103";
            this.cToolStripMenuItem19.Text = "1 °C";
            // 
            // differenceToolStripMenuItem
            // 
            this.differenceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mKToolStripMenuItem,
            this.mKToolStripMenuItem1,
            this.mKToolStripMenuItem2,
            this.mKToolStripMenuItem3});
            this.differenceToolStripMenuItem.Name = "differenceToolStripMenuItem";
            this.differenceToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.differenceToolStripMenuItem.Text = "Difference";
            // 
            // mKToolStripMenuItem
            // 
            this.mKToolStripMenuItem.Name = "mKToolStripMenuItem";
            this.mKToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.mKToolStripMenuItem.Tag = "96";
            this.mKToolStripMenuItem.Text = "1 mK";
            // 
            // mKToolStripMenuItem1
            // 
            this.mKToolStripMenuItem1.Name = "mKToolStripMenuItem1";
            this.mKToolStripMenuItem1.Size = new System.Drawing.Size(119, 22);
            this.mKToolStripMenuItem1.Tag = "97";
            this.mKToolStripMenuItem1.Text = "10 mK";
            // 
            // mKToolStripMenuItem2
            // 
            this.mKToolStripMenuItem2.Name = "mKToolStripMenuItem2";
            this.mKToolStripMenuItem2.Size = new System.Drawing.Size(119, 22);
            this.mKToolStripMenuItem2.Tag = "98";
            this.mKToolStripMenuItem2.Text = "100 mK";
            // 
            // mKToolStripMenuItem3
            // 
            this.mKToolStripMenuItem3.Name = "mKToolStripMenuItem3";
            this.mKToolStripMenuItem3.Size = new System.Drawing.Size(119, 22);
            this.mKToolStripMenuItem3.Tag = "99";
            this.mKToolStripMenuItem3.Text = "1000 mK";
            // 
            // pressureToolStripMenuItem
            // 
            this.pressureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mbarToolStripMenuItem,
            this.mbarToolStripMenuItem1,
            this.mbarToolStripMenuItem2,
            this.mbarToolStripMenuItem3});
            this.pressureToolStripMenuItem.Name = "pressureToolStripMenuItem";
            this.pressureToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.pressureToolStripMenuItem.Text = "Pressure";
            // 
            // mbarToolStripMenuItem
            // 
            this.mbarToolStripMenuItem.Name = "mbarToolStripMenuItem";
            this.mbarToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.mbarToolStripMenuItem.Tag = "104";
            this.mbarToolStripMenuItem.Text = "1 mbar";
            // 
            // mbarToolStripMenuItem1
            // 
            this.mbarToolStripMenuItem1.Name = "mbarToolStripMenuItem1";
            this.mbarToolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            this.mbarToolStripMenuItem1.Tag = "105";
            this.mbarToolStripMenuItem1.Text = "10 mbar";
            // 
            // mbarToolStripMenuItem2
            // 
            this.mbarToolStripMenuItem2.Name = "mbarToolStripMenuItem2";
            this.mbarToolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
            this.mbarToolStripMenuItem2.Tag = "106";
            this.mbarToolStripMenuItem2.Text = "100 mbar";
            // 
            // mbarToolStripMenuItem3
            // 
            this.mbarToolStripMenuItem3.Name = "mbarToolStripMenuItem3";
            this.mbarToolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            this.mbarToolStripMenuItem3.Tag = "107";
            this.mbarToolStripMenuItem3.Text = "1000 mbar";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // BaseConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "BaseConfig";
            this.Size = new System.Drawing.Size(591, 289);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Devices)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udValues)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.unitPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tSecAddr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tPriAddr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DateTimePicker tpLast;
        private System.Windows.Forms.DateTimePicker dpLast;
        private System.Windows.Forms.DateTimePicker tpNext;
        private System.Windows.Forms.DateTimePicker dpNext;
        private System.Windows.Forms.DateTimePicker tpAct;
        private System.Windows.Forms.DateTimePicker dpAct;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private ListViewEx.ListViewEx lvValues;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown udValues;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ContextMenuStrip unitPopup;
        private System.Windows.Forms.ToolStripMenuItem energyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem whToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem whToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem whToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem whToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem whToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem whToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem whToolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem jToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem massToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operatingTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volumeFlowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perHourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perMinuteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perSecondToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem massFlowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem temperatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem returnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem externalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem differenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pressureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kJToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kJToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kJToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem kJToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem kJToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem kJToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem kJToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem kJToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem lToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem kgToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kgToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kgToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem kgToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem kgToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem kgToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem kgToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem kgToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minutesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem minutesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hoursToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem daysToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem wToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem wToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem wToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem w1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem wToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem wToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem wToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem kJhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kJhToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kJhToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem kJhToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem kJhToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem kJhToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem kJhToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem kJhToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem lhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lhToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lhToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem lhToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem lhToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem lhToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem lhToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem lhToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem lminToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lminToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lminToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem lminToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem lminToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem lminToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem lminToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem lminToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem lsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem lsToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem lsToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem lsToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem lsToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem lsToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem kghToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kghToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kghToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem kghToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem kghToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem kghToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem kghToolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem kghToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem mKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mKToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mKToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mKToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mbarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mbarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mbarToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mbarToolStripMenuItem3;
        public System.Windows.Forms.BindingSource Devices;
        private System.Windows.Forms.Label labBZ;
        private System.Windows.Forms.TextBox tbBZ;
        public ChannelConfig channelConfig;
        public System.Windows.Forms.CheckBox cbSync;
        private System.Windows.Forms.TextBox tLast;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Button bSyncTime;
        private System.Windows.Forms.Button bSetSec;
        private System.Windows.Forms.Button bSetPrim;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button bSyncTimeSelection;
        private System.Windows.Forms.Button bResetSlave;
    }
}
