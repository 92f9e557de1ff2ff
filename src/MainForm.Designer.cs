namespace MBusConfigurator
{
    partial class MainForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pTop = new System.Windows.Forms.Panel();
            this.lMode = new System.Windows.Forms.Label();
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.lComPort = new System.Windows.Forms.Label();
            this.tComPort = new System.Windows.Forms.TextBox();
            this.lBaud = new System.Windows.Forms.Label();
            this.cbBaud = new System.Windows.Forms.ComboBox();
            this.lIpAddr = new System.Windows.Forms.Label();
            this.tIpAddr = new System.Windows.Forms.TextBox();
            this.lTcpPort = new System.Windows.Forms.Label();
            this.tTcpPort = new System.Windows.Forms.TextBox();
            this.bSearch = new System.Windows.Forms.Button();
            this.lPrimAddr = new System.Windows.Forms.Label();
            this.udPrimAddr = new System.Windows.Forms.NumericUpDown();
            this.bReadPrim = new System.Windows.Forms.Button();
            this.lReadSecAddr = new System.Windows.Forms.Label();
            this.tReadSecAddr = new System.Windows.Forms.TextBox();
            this.bReadSec = new System.Windows.Forms.Button();
            this.bWrite = new System.Windows.Forms.Button();
            this.lbDevices = new System.Windows.Forms.ListBox();
            this.baseConfig = new MBusConfigurator.Panels.BaseConfig();
            this.tTraffic = new System.Windows.Forms.TextBox();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPrimAddr)).BeginInit();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.bWrite);
            this.pTop.Controls.Add(this.bReadSec);
            this.pTop.Controls.Add(this.tReadSecAddr);
            this.pTop.Controls.Add(this.lReadSecAddr);
            this.pTop.Controls.Add(this.bReadPrim);
            this.pTop.Controls.Add(this.udPrimAddr);
            this.pTop.Controls.Add(this.lPrimAddr);
            this.pTop.Controls.Add(this.bSearch);
            this.pTop.Controls.Add(this.tTcpPort);
            this.pTop.Controls.Add(this.lTcpPort);
            this.pTop.Controls.Add(this.tIpAddr);
            this.pTop.Controls.Add(this.lIpAddr);
            this.pTop.Controls.Add(this.cbBaud);
            this.pTop.Controls.Add(this.lBaud);
            this.pTop.Controls.Add(this.tComPort);
            this.pTop.Controls.Add(this.lComPort);
            this.pTop.Controls.Add(this.cbMode);
            this.pTop.Controls.Add(this.lMode);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Size = new System.Drawing.Size(744, 66);
            this.pTop.Name = "pTop";
            // 
            // lMode
            // 
            this.lMode.Location = new System.Drawing.Point(6, 11);
            this.lMode.AutoSize = true;
            this.lMode.Text = "Verbindung";
            this.lMode.Name = "lMode";
            // 
            // cbMode
            // 
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.Items.AddRange(new object[] {
            "Seriell",
            "TCP/IP"});
            this.cbMode.Location = new System.Drawing.Point(72, 8);
            this.cbMode.Size = new System.Drawing.Size(80, 21);
            this.cbMode.Name = "cbMode";
            this.cbMode.TabIndex = 2;
            this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // lComPort
            // 
            this.lComPort.Location = new System.Drawing.Point(162, 11);
            this.lComPort.AutoSize = true;
            this.lComPort.Text = "COM-Port";
            this.lComPort.Name = "lComPort";
            // 
            // tComPort
            // 
            this.tComPort.Location = new System.Drawing.Point(218, 8);
            this.tComPort.Size = new System.Drawing.Size(60, 20);
            this.tComPort.Text = "COM1";
            this.tComPort.Name = "tComPort";
            this.tComPort.TabIndex = 4;
            this.tComPort.Validated += new System.EventHandler(this.tComPort_Validated);
            // 
            // lBaud
            // 
            this.lBaud.Location = new System.Drawing.Point(288, 11);
            this.lBaud.AutoSize = true;
            this.lBaud.Text = "Baudrate";
            this.lBaud.Name = "lBaud";
            // 
            // cbBaud
            // 
            this.cbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaud.Items.AddRange(new object[] {
            "300",
            "1200",
            "2400",
            "4800",
            "9600"});
            this.cbBaud.Location = new System.Drawing.Point(342, 8);
            this.cbBaud.Size = new System.Drawing.Size(64, 21);
            this.cbBaud.Name = "cbBaud";
            this.cbBaud.TabIndex = 6;
            this.cbBaud.SelectedIndexChanged += new System.EventHandler(this.cbBaud_SelectedIndexChanged);
            // 
            // lIpAddr
            // 
            this.lIpAddr.Location = new System.Drawing.Point(418, 11);
            this.lIpAddr.AutoSize = true;
            this.lIpAddr.Text = "IP-Adresse";
            this.lIpAddr.Name = "lIpAddr";
            // 
            // tIpAddr
            // 
            this.tIpAddr.Location = new System.Drawing.Point(480, 8);
            this.tIpAddr.Size = new System.Drawing.Size(100, 20);
            this.tIpAddr.Text = "127.0.0.1";
            this.tIpAddr.Name = "tIpAddr";
            this.tIpAddr.TabIndex = 8;
            this.tIpAddr.Validated += new System.EventHandler(this.tIpAddr_Validated);
            // 
            // lTcpPort
            // 
            this.lTcpPort.Location = new System.Drawing.Point(590, 11);
            this.lTcpPort.AutoSize = true;
            this.lTcpPort.Text = "TCP-Port";
            this.lTcpPort.Name = "lTcpPort";
            // 
            // tTcpPort
            // 
            this.tTcpPort.Location = new System.Drawing.Point(644, 8);
            this.tTcpPort.Size = new System.Drawing.Size(60, 20);
            this.tTcpPort.Text = "10001";
            this.tTcpPort.Name = "tTcpPort";
            this.tTcpPort.TabIndex = 10;
            this.tTcpPort.Validated += new System.EventHandler(this.tTcpPort_Validated);
            // 
            // bSearch
            // 
            this.bSearch.Location = new System.Drawing.Point(8, 36);
            this.bSearch.Size = new System.Drawing.Size(75, 23);
            this.bSearch.Text = "Suchen";
            this.bSearch.UseVisualStyleBackColor = true;
            this.bSearch.Name = "bSearch";
            this.bSearch.TabIndex = 11;
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // lPrimAddr
            // 
            this.lPrimAddr.Location = new System.Drawing.Point(96, 41);
            this.lPrimAddr.AutoSize = true;
            this.lPrimAddr.Text = "Primäradresse";
            this.lPrimAddr.Name = "lPrimAddr";
            // 
            // udPrimAddr
            // 
            this.udPrimAddr.Location = new System.Drawing.Point(176, 38);
            this.udPrimAddr.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.udPrimAddr.Size = new System.Drawing.Size(50, 20);
            this.udPrimAddr.Name = "udPrimAddr";
            this.udPrimAddr.TabIndex = 13;
            // 
            // bReadPrim
            // 
            this.bReadPrim.Location = new System.Drawing.Point(232, 36);
            this.bReadPrim.Size = new System.Drawing.Size(60, 23);
            this.bReadPrim.Text = "Lesen";
            this.bReadPrim.UseVisualStyleBackColor = true;
            this.bReadPrim.Name = "bReadPrim";
            this.bReadPrim.TabIndex = 14;
            this.bReadPrim.Click += new System.EventHandler(this.bReadPrim_Click);
            // 
            // lReadSecAddr
            // 
            this.lReadSecAddr.Location = new System.Drawing.Point(306, 41);
            this.lReadSecAddr.AutoSize = true;
            this.lReadSecAddr.Text = "Sekundäradresse";
            this.lReadSecAddr.Name = "lReadSecAddr";
            // 
            // tReadSecAddr
            // 
            this.tReadSecAddr.Location = new System.Drawing.Point(400, 38);
            this.tReadSecAddr.Size = new System.Drawing.Size(80, 20);
            this.tReadSecAddr.Name = "tReadSecAddr";
            this.tReadSecAddr.TabIndex = 16;
            // 
            // bReadSec
            // 
            this.bReadSec.Location = new System.Drawing.Point(486, 36);
            this.bReadSec.Size = new System.Drawing.Size(60, 23);
            this.bReadSec.Text = "Lesen";
            this.bReadSec.UseVisualStyleBackColor = true;
            this.bReadSec.Name = "bReadSec";
            this.bReadSec.TabIndex = 17;
            this.bReadSec.Click += new System.EventHandler(this.bReadSec_Click);
            // 
            // bWrite
            // 
            this.bWrite.Enabled = false;
            this.bWrite.Location = new System.Drawing.Point(624, 36);
            this.bWrite.Size = new System.Drawing.Size(80, 23);
            this.bWrite.Text = "Schreiben";
            this.bWrite.UseVisualStyleBackColor = true;
            this.bWrite.Name = "bWrite";
            this.bWrite.TabIndex = 18;
            this.bWrite.Click += new System.EventHandler(this.bWrite_Click);
            // 
            // lbDevices
            // 
            this.lbDevices.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbDevices.FormattingEnabled = true;
            this.lbDevices.Size = new System.Drawing.Size(150, 289);
            this.lbDevices.Name = "lbDevices";
            this.lbDevices.TabIndex = 19;
            this.lbDevices.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lbDevices_Format);
            // 
            // baseConfig
            // 
            this.baseConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseConfig.Name = "baseConfig";
            this.baseConfig.TabIndex = 20;
            // 
            // tTraffic
            // 
            this.tTraffic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tTraffic.Font = new System.Drawing.Font("Courier New", 8F);
            this.tTraffic.Multiline = true;
            this.tTraffic.ReadOnly = true;
            this.tTraffic.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tTraffic.Size = new System.Drawing.Size(744, 110);
            this.tTraffic.Name = "tTraffic";
            this.tTraffic.TabIndex = 21;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 466);
            this.Controls.Add(this.baseConfig);
            this.Controls.Add(this.lbDevices);
            this.Controls.Add(this.tTraffic);
            this.Controls.Add(this.pTop);
            this.Name = "MainForm";
            this.Text = "MBus Konfigurator";
            this.pTop.ResumeLayout(false);
            this.pTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPrimAddr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Label lMode;
        private System.Windows.Forms.ComboBox cbMode;
        private System.Windows.Forms.Label lComPort;
        private System.Windows.Forms.TextBox tComPort;
        private System.Windows.Forms.Label lBaud;
        private System.Windows.Forms.ComboBox cbBaud;
        private System.Windows.Forms.Label lIpAddr;
        private System.Windows.Forms.TextBox tIpAddr;
        private System.Windows.Forms.Label lTcpPort;
        private System.Windows.Forms.TextBox tTcpPort;
        private System.Windows.Forms.Button bSearch;
        private System.Windows.Forms.Label lPrimAddr;
        private System.Windows.Forms.NumericUpDown udPrimAddr;
        private System.Windows.Forms.Button bReadPrim;
        private System.Windows.Forms.Label lReadSecAddr;
        private System.Windows.Forms.TextBox tReadSecAddr;
        private System.Windows.Forms.Button bReadSec;
        private System.Windows.Forms.Button bWrite;
        private System.Windows.Forms.ListBox lbDevices;
        private MBusConfigurator.Panels.BaseConfig baseConfig;
        private System.Windows.Forms.TextBox tTraffic;
    }
}
