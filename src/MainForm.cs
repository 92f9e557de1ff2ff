/*
 * Connects the window to an MBusConnector: connection settings pass into it as the user edits
 * them, the search, read and write buttons call it, and its events fill the device list, the
 * progress dialog and the traffic log. The list box and the configuration panel share
 * baseConfig.Devices, whose Current slave is the one written or acted on. After a successful write
 * or panel action the slave is read again by its original secondary address, so
 * Connector_DeviceFound can match and replace its entry. The search-finished, device-found and
 * traffic handlers move onto the UI thread before touching controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MBusConfigurator.Data;
using MBusConfigurator.Panels;

namespace MBusConfigurator
{
    /// <summary>
    /// Hauptfenster: Verbindung, Suche, Lesen und Schreiben der Slaves über einen MBusConnector.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Lives as long as the form; OnFormClosing stops a running search and closes it.
        /// </summary>
        private MBusConnector _connector = new MBusConnector();
        private ProgressDlg _progressDlg;

        public MainForm()
        {
            InitializeComponent();
            _progressDlg = new ProgressDlg(this);

            _connector.StatusChanged += _progressDlg.StatusChangedHandler;
            _connector.ProgressChanged += _progressDlg.ProgressChangedHandler;
            // A multicast delegate calls its handlers in the order they were added, so the
            // progress dialog hears of a slave before Connector_DeviceFound puts it into the list.
            _connector.DeviceFound += _progressDlg.DeviceFoundHandler;
            _connector.DeviceFound += Connector_DeviceFound;
            _connector.SearchFinished += Connector_SearchFinished;
            _connector.Error += Connector_Error;
            _connector.DeviceIdChanged += Connector_DeviceIdChanged;
            _connector.DataSend += Connector_DataSend;
            _connector.DataReceived += Connector_DataReceived;
            _progressDlg.Abort += _connector.StopSearch;

            baseConfig.UserRequest += BaseConfig_UserRequest;
            baseConfig.ItemChanged += Config_ItemChanged;
            baseConfig.channelConfig.ItemChanged += Config_ItemChanged;

            // The list box shows the panel's own Devices list, so entries added or replaced by
            // Connector_DeviceFound appear in it, each drawn by lbDevices_Format.
            lbDevices.DataSource = baseConfig.Devices;
            // The handlers are already attached, so this raises cbMode_SelectedIndexChanged and
            // sets the connector to serial mode; the baud box is filled from the connector and its
            // handler writes the text back.
            cbMode.SelectedIndex = 0;
            cbBaud.SelectedItem = _connector.ComBaudrate;
            // The Validated handlers run only after the user leaves a box, so the designer's
            // default texts are passed to the connector here.
            _connector.TcpIPAddr = tIpAddr.Text;
            _connector.TcpPort = tTcpPort.Text;
        }

        #region Verbindung

        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the TCP/IP entry; any other index means serial.
            _connector.Mode = cbMode.SelectedIndex == 1 ? EMode.TcpIp : EMode.COMPort;
        }

        private void tComPort_Validated(object sender, EventArgs e)
        {
            _connector.ComPort = tComPort.Text;
        }

        private void cbBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            _connector.ComBaudrate = cbBaud.Text;
        }

        private void tIpAddr_Validated(object sender, EventArgs e)
        {
            // An unchanged address is not checked again; an invalid one is reported and the
            // connector keeps its previous address while the box still shows the rejected text.
            if (tIpAddr.Text == _connector.TcpIPAddr)
                return;

            if (!_connector.IsValidIP(tIpAddr.Text))
            {
                MessageBox.Show("Ungültige IP-Adresse: " + tIpAddr.Text, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _connector.TcpIPAddr = tIpAddr.Text;
        }

        private void tTcpPort_Validated(object sender, EventArgs e)
        {
            if (tTcpPort.Text != _connector.TcpPort)
                _connector.TcpPort = tTcpPort.Text;
        }

        #endregion

        #region Suchen, Lesen, Schreiben

        private void bSearch_Click(object sender, EventArgs e)
        {
            // A connection is opened before every search; if that fails the error box appears and
            // the controls stay enabled.
            if (!_connector.OpenConnection())
            {
                Connector_Error("Die Verbindung konnte nicht geöffnet werden!");
                return;
            }
            // The top panel stays disabled for the whole search until Connector_SearchFinished
            // enables it again.
            pTop.Enabled = false;
            _connector.StartSearch();
        }

        private void Connector_SearchFinished()
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread without waiting.
                BeginInvoke(new SearchFinishedDelegate(Connector_SearchFinished));
                return;
            }
            pTop.Enabled = true;
        }

        private void bReadPrim_Click(object sender, EventArgs e)
        {
            // Mono takes typed text into Value only on Enter or the arrows; the text shown counts.
            decimal typed;
            // Example: text 300 is clamped to the maximum 250 and address 250 is read; unparsable
            // text leaves Value as it was, so the byte cast always gets 0 to 250.
            if (decimal.TryParse(udPrimAddr.Text, out typed))
                udPrimAddr.Value = Math.Max(udPrimAddr.Minimum, Math.Min(udPrimAddr.Maximum, typed));
            _connector.ReadFromPrimary((byte)udPrimAddr.Value);
        }

        private void bReadSec_Click(object sender, EventArgs e)
        {
            _connector.ReadFromSecondary(tReadSecAddr.Text);
        }

        private void bWrite_Click(object sender, EventArgs e)
        {
            // With no slave selected nothing is written.
            MbusSlave device = baseConfig.Devices.Current as MbusSlave;
            if (device == null)
                return;

            // Slaves below version 2 have no own time setting: the clock goes along with the
            // configuration.
            if (device.Version < 2 && baseConfig.cbSync.Checked)
                device.ActualDateTime = DateTime.Now;

            if (_connector.Write(device))
                ReadAgain(device);
        }

        private void Config_ItemChanged(object sender, EventArgs e)
        {
            bWrite.Enabled = true;
        }

        private void BaseConfig_UserRequest(BaseConfig.UserAction action, object[] pars)
        {
            MbusSlave device = baseConfig.Devices.Current as MbusSlave;
            if (device == null)
                return;

            bool done = false;
            switch (action)
            {
                case BaseConfig.UserAction.SyncTime:
                    // Without parameters the current PC time is sent; otherwise the first
                    // parameter must be a DateTime.
                    done = _connector.WriteDateTime(device, pars == null ? DateTime.Now : (DateTime)pars[0]);
                    break;
                case BaseConfig.UserAction.SetPriAddr:
                    // Convert.ToByte throws for values outside 0 to 255.
                    done = _connector.WritePriAddr(device, Convert.ToByte(pars[0]));
                    break;
                case BaseConfig.UserAction.SetSecAddr:
                    done = _connector.WriteSecAddr(device, Convert.ToInt32(pars[0]));
                    break;
                case BaseConfig.UserAction.ResetSlave:
                    done = _connector.SendFactoryReset(device);
                    break;
            }

            if (done)
                ReadAgain(device);
        }

        /// <summary>
        /// Liest den Slave erneut, damit das Panel seinen neuen Stand zeigt: unter der Adresse, die
        /// er wirklich hat, nicht unter der, die im Panel steht.
        /// </summary>
        private void ReadAgain(MbusSlave device)
        {
            // Example: an original secondary address of 1234 is sent as 00001234.
            _connector.ReadFromSecondary(device.OriginalSecondaryAddress.ToString("d8"));
        }

        #endregion

        #region Ereignisse des Connectors

        private void Connector_DeviceFound(MbusSlave device)
        {
            if (InvokeRequired)
            {
                // Invoke waits until the list is updated on the UI thread before the connector
                // goes on.
                Invoke(new DeviceFoundDelegate(Connector_DeviceFound), new object[] { device });
                return;
            }

            // A slave read again replaces its entry, found by the secondary address it really has.
            int index = baseConfig.Devices.Count;
            // The loop does not stop at a match, so the last equal entry is replaced; with no
            // match index stays Count, the slave is appended and Position then points at it.
            for (int n = 0; n < baseConfig.Devices.Count; n++)
            {
                if (((MbusSlave)baseConfig.Devices[n]).OriginalSecondaryAddress == device.OriginalSecondaryAddress)
                    index = n;
            }

            if (index < baseConfig.Devices.Count)
                baseConfig.Devices[index] = device;
            else
                baseConfig.Devices.Add(device);

            baseConfig.Devices.Position = index;
            baseConfig.CurrentItem = device;
            baseConfig.DeviceFound(device);
            // The bound fields (addresses, automatic, dates) raise no ItemChanged, so Schreiben
            // stays enabled while a slave is current.
            bWrite.Enabled = true;
        }

        private void Connector_DeviceIdChanged(MbusSlave device, int oldPrim, int oldSec)
        {
            // Refreshes the list box row so lbDevices_Format draws the new addresses.
            baseConfig.Devices.ResetItem(baseConfig.Devices.IndexOf(device));
        }

        private void Connector_Error(string errorText)
        {
            MessageBox.Show(errorText, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void Connector_DataSend(byte[] data)
        {
            AddTraffic("TX: ", data);
        }

        private void Connector_DataReceived(List<byte> data)
        {
            AddTraffic("RX: ", data.ToArray());
        }

        /// <summary>
        /// Schreibt eine Zeile in das Protokoll. BeginInvoke, weil die Empfangsdaten vom
        /// Empfangsthread kommen, während der UI-Thread auf die Antwort wartet.
        /// </summary>
        private void AddTraffic(string direction, byte[] data)
        {
            // BitConverter gives 68-1F-1F, written here as 68 1F 1F.
            string line = direction + BitConverter.ToString(data).Replace('-', ' ') + Environment.NewLine;
            BeginInvoke(new MethodInvoker(delegate { tTraffic.AppendText(line); }));
        }

        #endregion

        private void lbDevices_Format(object sender, ListControlConvertEventArgs e)
        {
            MbusSlave device = (MbusSlave)e.ListItem;
            // Example: secondary address 1234 with primary 5 shows as 00001234 / 5.
            e.Value = device.SekAddress.ToString("d8") + " / " + device.PrimAddress;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A running search is stopped before the connection is closed.
            if (_connector.Searching)
                _connector.StopSearch();
            _connector.Close();
            base.OnFormClosing(e);
        }
    }
}
