using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Timers;
using MBusConfigurator.Data;
using System.Text.RegularExpressions;

namespace MBusConfigurator {
    public class MBusConnector {
        /// <summary>
        /// Control information codes placed in the CI byte of a long frame. The values are fixed by
        /// the meter bus protocol, so they must not be renumbered.
        /// </summary>
        private enum EControlInfo : byte {
            DataSend = 0x51,
            SelectionOfSlaves = 0x52,
            AppReset = 0x50,
            SyncAction = 0x54
        }
        
        private static object _thisLock = new object();
        private List<byte> _buffer;
        private SerialPort _com;
        private Thread _searchThread;
        private Response _response;
        private MbusSlave _reportedDataset;
        /// <summary>
        /// This one-shot timer sets _response to Timeout when no byte arrives in time. It is
        /// static, so all instances share a single pending timeout.
        /// </summary>
        private static System.Threading.Timer _timeout;
        /// <summary>
        /// This timer stays enabled while bytes keep arriving. SendData waits until it turns off,
        /// so nothing is sent into a reply still in flight.
        /// </summary>
        private System.Timers.Timer _rcvIdleTimeout;
        private EMode _Mode = EMode.COMPort; // use serial port by default
        /// <summary>
        /// The client is shared by all instances and kept open between calls. OpenConnection reuses
        /// it while it still points to the configured endpoint.
        /// </summary>
        private static TcpClient _Client; // client should not be disposed all the time
        private string _IPAddress; // IP address of tcp/ip connection
        private string _TcpPort; // port of the tcp/ip connection

        public EMode Mode {
            get { return _Mode; }
            set {
                // Leaving a mode closes both transports, so no stale link from the other mode
                // stays open. Setting the same mode again keeps the connection.
                if (_Mode != value) {
                    _com.Close();
                    if (_Client != null)
                        _Client.Close();
                }
                _Mode = value;
            }
        }

        /// <summary>Gets or sets the IP address of the network connection.</summary>
        public string TcpIPAddr {
            get { return _IPAddress; }
            set {
                // Any address change drops the current client, so the next OpenConnection connects
                // to the new host.
                if (_Client != null) _Client.Close();
                _IPAddress = value;
            }
        }

        /// <summary>Gets or sets the port for the TCP connection.</summary>
        public string TcpPort {
            get { return _TcpPort; }
            set {
                uint port = 0;
                // A value that does not parse as an unsigned number is ignored, and both the old
                // port and the open connection are kept.
                if (uint.TryParse(value, out port)) {
                    _TcpPort = value;
                    if (_Client != null) _Client.Close();
                }
            }
        }

        /// <summary>Gets the port used by the selected configurator mode.</summary>
        public string ComPort {
            get { return _com.PortName; }
            set {
                // The serial port name cannot be changed while the port is open, so it is closed
                // first. The next send reopens it.
                if (_com.IsOpen)
                    _com.Close();

                _com.PortName = value;
            }
        }

        /// <summary>Gets the baudrate of the COM port.</summary>
        public string ComBaudrate {
            get { return _com.BaudRate.ToString(); }
            set {
                if (_com.IsOpen)
                    _com.Close();

                // A value that cannot be parsed is swallowed, and the previous baud rate stays in
                // effect. The port is still closed in that case.
                try {
                    _com.BaudRate = Convert.ToInt32(value);
                }
                catch (Exception) {
                }
            }
        }

        /// <summary>Gets a value indicating wether a search is in progress or not.</summary>
        public bool Searching {
            get { return _searchThread != null && _searchThread.IsAlive; }
        }

        /*
         * Events: used to communicate the search result and progress to the 
         * parent form via callbacks
         */
        public event DeviceFoundDelegate DeviceFound;
        public event StatusChangedDelegate StatusChanged;
        public event ProgressChangedDelegate ProgressChanged;
        public event ErrorDelegate Error;
        public event DeviceIdChangedDelegate DeviceIdChanged;
        public event DataReceivedDelegate DataReceived;
        public event DataSendDelegate DataSend;
        public event SearchFinishedDelegate SearchFinished;

        #region Contructor / Open / Close

        /// <summary>Initializes the serial port and tcp settings.</summary>
        public MBusConnector() {
            // These are the defaults 2400 baud, 8 data bits, even parity, 1 stop bit. They are the
            // usual serial settings for this bus.
            _com = new SerialPort();
            _com.PortName = "COM1";
            _com.BaudRate = 2400;
            _com.Parity = Parity.Even;
            _com.StopBits = StopBits.One;
            _com.DataBits = 8;
            _com.DataReceived += new SerialDataReceivedEventHandler(_com_DataReceived);
            _com.ErrorReceived += new SerialErrorReceivedEventHandler(_com_ErrorReceived);

            _rcvIdleTimeout = new System.Timers.Timer();
            _rcvIdleTimeout.BeginInit();
            _rcvIdleTimeout.Elapsed += new System.Timers.ElapsedEventHandler(_rcvIdleTimeout_Elapsed);
            // A gap of 150 ms with no incoming bytes counts as the end of a reception.
            _rcvIdleTimeout.Interval = 150;
            _rcvIdleTimeout.Enabled = false;

            _rcvIdleTimeout.EndInit();

            _Mode = EMode.COMPort;

            _buffer = new List<byte>();
        }
        
        /// <summary>Opens a connection using the current configuration settings.</summary>
        /// <returns><code>true</code> if the connection could be opened, <code>false</code> otherwise</returns>
        public bool OpenConnection() {
            // reset everything
            _response = Response.None;
            _buffer.Clear();

            if (_Mode == EMode.TcpIp) {
                #region Open TcpClient
                IPHostEntry ipHost;
                IPAddress ipAddr;

                try {
                    ipHost = Dns.GetHostEntry(_IPAddress);
                }
                catch (SocketException) {
                    return false;
                }
                // Only the first resolved address is used. If the host name resolves to several
                // addresses, the rest are ignored.
                ipAddr = ipHost.AddressList[0];

                // dispose any present connection
                #region Dispose TcpClient
                try {
                    if (_Client != null && _Client.Client != null && _Client.Client.RemoteEndPoint != null
                        && _Client.Client.RemoteEndPoint is IPEndPoint) {
                        IPEndPoint res = (_Client.Client.RemoteEndPoint as IPEndPoint);
                        // The client is reused only if the configured address text matches the
                        // remote address exactly and the port matches. In any other case it is
                        // closed and a new one is created.
                        if (res.Address.ToString() == this._IPAddress && res.Port.ToString() == this._TcpPort) {
                            if (_Client.Connected)
                                return true;
                            _Client.Close();
                        }
                        else {
                            _Client.Close();
                        }
                    }
                } catch (ObjectDisposedException) { }
                // A client whose link has dropped has no remote end point any more.
                catch (SocketException) { _Client.Close(); }
                #endregion

                Thread.Sleep(300); // prevent EtherRace from crashing when connecting too quickly
                IPEndPoint ip = new IPEndPoint(ipAddr, Convert.ToInt32(_TcpPort));
                Thread rcv;

                try {
                    _Client = new TcpClient(ipHost.HostName, Convert.ToInt32(_TcpPort));

                    Thread.Sleep(300);

                    // Every new client gets its own receive thread. That thread ends when the
                    // socket fails or the client is set to null.
                    rcv = new Thread(TcpReceiveData);
                    rcv.Start();

                    return true;
                }
                catch (SocketException) {
                    if (_Client != null) {
                        _Client.Close();
                        _Client = null;
                    }
                    return false;
                }
                #endregion
            } else if (_Mode == EMode.COMPort) {
                #region Open / init serial port

                // only continue if the serial port is not already open
                if (_com.IsOpen == true) { return true; }

                try {
                    _com.Open();
                    return true;
                }
                catch {
                    return false;
                }
                #endregion
            }
            else {
                // invalid settings
                return false;
            }
        }
        
        /// <summary>Closes the currently open connection.</summary>
        public void Close() {
            if (_com != null && _com.IsOpen) {
                _com.Close();
            }

            if (_Client != null) {
                _Client.Close();
            }
        }

        /// <summary>Receives data via the currently open tcp connection.</summary>
        private void TcpReceiveData() {
            // This loop polls the socket under _thisLock. It reads only what is already available,
            // so a read of zero bytes just loops again.
            while (true) {
                byte[] received;

                lock (_thisLock) {
                    if (_Client != null) {
                        try {
                            // Available can be zero, and the read then returns an empty array that is
                            // skipped below.
                            // On a closed client Available throws, which ends the loop.
                            received = new byte[_Client.Available];
                            _Client.Client.Receive(received);
                        }
                        catch (Exception) {
                            if (_Client != null)
                                _Client.Close();
                            break;
                        }
                    }
                    else
                        break;
                }
            
                if (received.Length > 0) {
                    ProcessIncomingData(new List<byte>(received));
                }
            }
        }

        /// <summary>Checks if the given string is a valid IP address.</summary>
        /// <param name="addr">The IP address to check.</param>
        /// <returns>Returns <code>true</code>, if the given string represents a valid IP address, <code>false</code> otherwise.</returns>
        public bool IsValidIP(string addr) {
            if (string.IsNullOrEmpty(addr))
                return false;

            string ValidIpAddressRegex = "^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
            Regex regex = new Regex(ValidIpAddressRegex);

            return regex.IsMatch(addr);
        }

        #endregion

        #region Internal interface to receive/send data via serial port or tcp

        /// <summary>Processes incoming byte arrays.</summary>
        private void ProcessIncomingData(List<byte> data) {
            // Each incoming chunk restarts the idle window, so SendData keeps waiting until 150 ms
            // have passed with no new bytes.
            _rcvIdleTimeout.Stop();
            _rcvIdleTimeout.Enabled = true;
            _rcvIdleTimeout.Start();

            _buffer.AddRange(data);
            try {
                if (DataReceived != null)
                    DataReceived(data);
            }
            catch (ObjectDisposedException) { }

            // sync stream with a valid longframe start or checksum
            while (_buffer.Count > 0 && (_buffer[0] != 0xE5 && _buffer[0] != 0x10 && _buffer[0] != 0x68)) {
                _buffer.RemoveAt(0);
                _response = Response.Collision;
            }

            if (_buffer.Count > 0) {
                // The acknowledge is consumed right away, so a frame that follows in the same
                // buffer can still be parsed on the next chunk.
                if (_buffer[0] == 0xE5) {
                    _response = Response.Ok;
                    _buffer.RemoveAt(0);
                }
                else {
                    // FromComBuffer may consume bytes from _buffer and sets the parsed dataset. On
                    // a collision the whole buffer is thrown away to resynchronize.
                    _response = MbusSlave.FromComBuffer(ref _buffer, out _reportedDataset);
                    if (_response == Response.Collision) {
                        _buffer.Clear();
                    }
                }
            }

            lock (_thisLock) {
                try {
                    // Every received chunk pushes the timeout back, so a long reply that arrives
                    // in pieces is not cut off. If the timer is already disposed, a new one is
                    // created in its place.
                    _timeout?.Change(Properties.Settings.Default.Timeout, -1);
                }
                catch {
                    _timeout = new System.Threading.Timer(new TimerCallback(ComTimeout), null, Properties.Settings.Default.Timeout, -1);
                }
            }
        }

        /// <summary>Handles errors on the serial port.</summary>
        private void _com_ErrorReceived(object sender, SerialErrorReceivedEventArgs e) {
            // A line error marks the current reply as a collision. This ends the wait loop in
            // SendData.
            _response = Response.Collision;
            _buffer.Clear();
        }

        /// <summary>Handles incoming data on the serial port.</summary>
        private void _com_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            int bytes = _com.BytesToRead;
            byte[] data = new byte[bytes];
            _com.Read(data, 0, bytes);

            ProcessIncomingData(new List<byte>(data));
        }
        
        /// <summary>Clears the receiving flag if no data was received during the last 150ms.</summary>
        private void _rcvIdleTimeout_Elapsed(object sender, ElapsedEventArgs e) {
            _rcvIdleTimeout.Stop();
            _rcvIdleTimeout.Enabled = false;
        }
        
        /// <summary>Sets the timeout flag.</summary>
        private void ComTimeout(object state) {
            _response = Response.Timeout;
        }

        /// <summary>Sends data via Serial Port or TCP/IP.</summary>
        /// <param name="data">The bytes to send.</param>
        /// <returns><code>true</code> if no fail, otherwise <code>false</code>.</returns>
        private bool SendData(byte[] data) {
            // wait 10ms in idle
            while (_rcvIdleTimeout.Enabled == true) {
                System.Threading.Thread.Sleep(10);
            }

            if (_Mode == EMode.TcpIp) {
                if (!OpenConnection()) {
                    RaiseError("Zu der Adresse " + this._IPAddress + ":" + _TcpPort + " konnte keine Verbindung hergestellt werden!");
                    return false;
                }
            }
            else if (_Mode == EMode.COMPort) {
                try {
                    if (!_com.IsOpen) _com.Open();
                }
                catch {
                    RaiseError("Fehler beim Öffnen von " + _com.PortName + "!");
                    return false;
                }
            }
            else {
                return false;
            }

            // Leftover bytes are discarded before sending, so the reply parsed afterwards belongs
            // only to this request.
            _buffer.Clear();
            if (_com.IsOpen) _com.DiscardInBuffer();

            try {
                if (DataSend != null)
                    DataSend(data);
            }
            catch (ObjectDisposedException) { }

            // _response is reset before the timer starts and before the write. Otherwise an old
            // status could end the wait loop at once.
            _response = Response.None;

            // The period of -1 makes the timer fire only once. When it fires, the status becomes
            // Timeout and the wait loop below ends.
            _timeout = new System.Threading.Timer(new TimerCallback(ComTimeout), null, Properties.Settings.Default.Timeout, -1);

            if (_Mode == EMode.TcpIp) {
                try {
                    _Client.Client.Send(data, 0, data.Length, SocketFlags.None);
                }
                catch (SocketException) {
                    // The gateway dropped the link. The next send connects again.
                    _timeout.Dispose();
                    _timeout = null;
                    RaiseError("Die Verbindung zu der Adresse " + this._IPAddress + ":" + _TcpPort + " wurde unterbrochen!");
                    return false;
                }
            }
            else {
                _com.Write(data, 0, data.Length);
            }
            // This blocks until the receive path or the timeout sets a status. A true return value
            // therefore says only that the frame was sent. The caller must still check _response.
            while (_response == Response.None) {
                System.Threading.Thread.Sleep(10);
            }

            _timeout.Dispose();
            _timeout = null;
            
            return true;
        }

        #endregion

        #region Selfmade slave handling

        /// <summary>Generates M-Bus long frame.</summary>
        /// <param name="primAdr">Primary address of slave.</param>
        /// <param name="ci">Control information (i.e. mbus function/command).</param>
        /// <param name="data">Any payload data.</param>
        private byte[] BuildLongFrame(byte primAdr, EControlInfo ci, byte[] data) {
            // A null payload is treated like an empty one, which gives a 9-byte frame with L = 3.
            if (data == null)
                data = new byte[0];

            byte[] frame = new byte[data.Length + 9];
            frame[0] = 0x68;
            // The length byte counts the C, A and CI fields plus the data, and it appears twice as
            // the protocol requires. For example, 1 data byte gives a 10-byte frame with L = 4.
            frame[1] = (byte)(data.Length + 3);
            frame[2] = (byte)(data.Length + 3);
            frame[3] = 0x68;
            // 0x53 is the send-user-data control field.
            frame[4] = 0x53;
            frame[5] = primAdr;
            frame[6] = (byte)ci;
            data.CopyTo(frame, 7);
            frame[frame.Length - 2] = 0; // checksum

            // The checksum is the sum of all bytes from the C field to the end of the data, modulo
            // 256. For example, C 0x53 + A 0xFD + CI 0x50 + 0x00 = 0x1A0, so the checksum is 0xA0.
            for (int i = 4; i < frame.Length - 2; i++) {
                frame[frame.Length - 2] += frame[i];
            }

            frame[frame.Length - 1] = 0x16;
            return frame;
        }

        /// <summary>Resets selfmade slave to factory settings (PriAddress = 0, SecAddress = (xxx)xxxx).</summary>
        /// <param name="device">The slave.</param>
        /// <returns><code>true</code> if no fail, otherwise <code>false</code>.</returns>
        public bool SendFactoryReset(MbusSlave device) {
            // The reset frame is sent to 0xFD, which reaches only the slave selected here. The
            // selection must succeed before the reset is sent.
            if (!SelectSlave(device))
                return false;

            byte[] frame = BuildLongFrame(0xFD, EControlInfo.AppReset, new byte[] { 0x00 });
            if (!SendData(frame) || _response != Response.Ok) {
                SendDeselect();
                return false;
            }

            // After a reset, the stored addresses are rebuilt the way the device reports them: the
            // serial number from its fifth character on, with the dashes removed, and primary
            // address 0. The original values are updated as well, so later selections use the new
            // addresses.
            device.SekAddress = Convert.ToInt32(device.SerialNumber.Substring(4).Replace("-", ""));
            device.PrimAddress = 0;

            device.OriginalSecondaryAddress = device.SekAddress;
            device.OriginalPrimaryAddress = device.PrimAddress;

            SendDeselect();

            return true;
        }

        /// <summary>Deselects the currently selected device.</summary>
        private void SendDeselect() {
            SendNKE(0xFD);
        }
        
        /// <summary>Sends a nke command.</summary>
        /// <param name="priAddr">Primary address of the slave.</param>
        private void SendNKE(byte priAddr) {
            // The short pause gives the bus a gap before the next frame.
            System.Threading.Thread.Sleep(5);

            // The checksum of a short frame is C + A modulo 256. For example, 0x40 + 0xFD = 0x13D,
            // which gives 0x3D.
            byte cks = (byte)(0x40 + priAddr);
            byte[] frame = { 0x10, 0x40, 0x00, 0x00, 0x16 };
            frame[2] = priAddr;
            frame[3] = cks;

            SendData(frame);
        }

        /// <summary>Sends the specified search pattern (e.g. 30 3A 32 47).</summary>
        /// <param name="pattern">An arry of bytes, containing the search bytes.</param>
        /// <returns>One of the possible return values of the MBus-Slave.</returns>
        private Response SendSearchPattern(byte[] pattern) {
            // The selection data is 8 bytes: the 4 given ID bytes, then 0xFF in all remaining
            // bytes, which match any value there.
            byte[] searchPattern = new Byte[8];
            // A pattern longer than 8 bytes would not fit into searchPattern.
            pattern.CopyTo(searchPattern, 0);

            for (int i = pattern.Length; i < searchPattern.Length; i++) {
                searchPattern[i] = 0xFF;
            }

            byte[] frame = BuildLongFrame(0xFD, EControlInfo.SelectionOfSlaves, searchPattern);
            if (!SendData(frame))
                return Response.Invalid;

            // wait before doing anything after a split frame
            if (_response == Response.Collision) {
                System.Threading.Thread.Sleep(1200);
            }

            return _response;
        }

        /// <summary>Sends the specified search pattern as ASCII values (e.g '0', '3', 'A', '2', '4', '7', 'F', 'F').</summary>
        /// <param name="pattern">An array of chars, containing the search pattern, FF denotes a 'wildcard' which will match every value (e.g. '0', '1', '2', 'F', 'F', 'F', 'F', 'F').</param>
        /// <returns>One of the possible return values of the MBus-Slave.</returns>
        private Response SendSearchPattern(char[] pattern) {
            return SendSearchPattern(CharPatternToBytePattern(pattern));
        }

        private bool SelectSlave(MbusSlave device) {
            return SelectSlave(device.OriginalSecondaryAddress);
        }

        private bool SelectSlave(int secAddr) {
            // The address is padded to 8 decimal digits. For example, 1291317 becomes "01291317".
            string strAddr = secAddr.ToString().PadLeft(8, '0');
            char[] searchChar = strAddr.ToCharArray();

            // Only Collision, Timeout and Invalid count as failures. Any other status means the
            // slave is selected.
            switch (SendSearchPattern(searchChar)) {
                case Response.Collision:
                case Response.Timeout:
                case Response.Invalid:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>Tries to find a slave with the given SekAddr by selecting it and sending a nke.</summary>
        /// <param name="secAddr">Secondary address of the slave.</param>
        /// <returns>Response.Ok if the address is already in use by a slave, Response.Timeout if no other slave is using the address, Reponse.Collision if multiple devices are using the address.</returns>
        private Response TrySelect(int secAddr) {
            string strAddr = secAddr.ToString().PadLeft(8, '0');
            char[] searchChar = strAddr.ToCharArray();

            // The status is taken before the deselect, because SendDeselect sends again and
            // overwrites _response.
            Response response = SendSearchPattern(searchChar);

            SendDeselect();

            return response;
        }

        /// <summary>Reads data from a slave with a known primary address.</summary>
        /// <param name="primaryId">The primary address of the slave.</param>
        /// <returns>The read dataset on succes, otherwise <code>null</code>.</returns>
        public MbusSlave ReadFromPrimary(byte primaryId) {
            try {
                this.Read(primaryId);

                switch (_response) {
                    case Response.Ok:
                        return _reportedDataset;
                    case Response.Timeout:
                        RaiseError("Das MCount hat nicht geantwortet!");
                        return null;
                    case Response.Invalid:
                        RaiseError("Ungültige Daten empfangen!");
                        return null;
                    case Response.Collision:
                        RaiseError("Scheinbar haben mehrere Geräte geantwortet!");
                        return null;
                    default:
                        return null;
                }
            }
            finally {
                // The serial port is closed after every read, whatever the result. The next send
                // reopens it.
                _com.Close();
            }
        }

        /// <summary>Reads data from a slave with a known secondary address.</summary>
        /// <param name="secondaryId">The secondary address as eight decimal digits (e.g. 01291317).</param>
        /// <returns>The read dataset on succes, otherwise <code>null</code>.</returns>
        public MbusSlave ReadFromSecondary(string secondaryId) {
            try {
                uint secAddr;
                if (!uint.TryParse(secondaryId, out secAddr)) {
                    RaiseError("Falsches Adressformat!");
                    return null;
                }
                // Any value above eight decimal digits is rejected, because the address has to fit
                // the BCD pattern.
                if (secAddr > 99999999) {
                    RaiseError("Adressbereich ungültig (1-99999999)!");
                    return null;
                }

                string addrStr = secAddr.ToString().PadLeft(8, '0');

                char[] patternChar = addrStr.ToCharArray();
                Response response;
                bool doSelect = true; // first select the slave, then read its data

                // This runs in two steps. The first pass selects the slave, and the second pass
                // reads it through 0xFD. A status other than the four handled ones goes to
                // continue and repeats the current step.
                while (true) {
                    if (doSelect) {
                        response = SendSearchPattern(patternChar);
                    }
                    else {
                        System.Threading.Thread.Sleep(300);
                        response = Read(0xFD); // read telegram of the selected slave with fixed prim addr
                    }

                    switch (response) {
                        case Response.Ok:
                            break;
                        case Response.Timeout:
                            RaiseError("Gerät nicht gefunden!");
                            return null;
                        case Response.Invalid:
                            RaiseError("Ungültige Daten empfangen!");
                            return null;
                        case Response.Collision:
                            RaiseError("Scheinbar haben mehrere Geräte geantwortet!");
                            return null;
                        default:
                            continue;
                    }

                    // The loop ends only after a successful read. A successful select only
                    // switches to reading.
                    if (!doSelect)
                        break;
                    doSelect = false;
                }

                return _reportedDataset;
            }
            finally {
                _com.Close();
            }
        }

        /// <summary>Reads data from a slave.</summary>
        /// <param name="primId">The primary address.</param>
        private Response Read(byte primId) {
            // Short frame with the request-data control field 0x7B. For example, address 0xFD
            // gives the checksum 0x7B + 0xFD = 0x178, which becomes 0x78.
            byte[] frame = { 0x10, 0x7B, 0x00, 0x00, 0x16 };
            frame[2] = primId;
            frame[3] = (byte)(primId + 0x7B);

            if (!SendData(frame))
                return Response.Invalid;

            // callback to add device in place where search for single id is invoked (i.e. does NOT work for primary address widcard search)
            if (_response == Response.Ok && DeviceFound != null)
                DeviceFound(_reportedDataset);

            return _response;
        }

        /// <summary>
        /// Sets the given date and time for the given device.</summary>
        /// <param name="device">The device to update the timestamp for.</param>
        /// <param name="dt">The <see cref="DateTime"/> value to be written.</param>
        /// <returns><code>true</code>, if no error occured sending the data, <code>false</code> otherwise.</returns>
        public bool WriteDateTime(MbusSlave device, DateTime dt) {
            // DIF 0x04, VIF 0x6D: date and time (type F)
            byte[] payload = new byte[6];

            payload[0] = 0x04;
            payload[1] = 0x6D;

            // The constructor takes payload by reference and the value is set through it, so the
            // timestamp ends up in the 4 bytes after the DIF and VIF.
            DateTimeValue val = new DateTimeValue(ref payload, 0);
            val.Value = dt;
            // The slave is selected only after the payload is built. The write itself goes to
            // 0xFD, which reaches only the selected slave.
            if (!SelectSlave(device))
                return false;

            byte[] frame = BuildLongFrame(0xFD, EControlInfo.DataSend, payload);
            if (!SendData(frame) || _response != Response.Ok) {
                SendDeselect();
                return false;
            }
            device.ActualDateTime = dt;
            SendDeselect();

            return true;
        }

        /// <summary>
        /// Writes the secondary address of the specified device.
        /// </summary>
        /// <param name="device">The device to write to.</param>
        /// <param name="secAddr">The secondary address.</param>
        /// <returns><code>true</code> on success, <code>false</code> otherwise.</returns>
        public bool WriteSecAddr(MbusSlave device, int secAddr) {
            // Writing an address the device already has is skipped and counted as success.
            if (device.OriginalSecondaryAddress == secAddr) {
                MessageBox.Show("Das Gerät verwendet bereits die angegebene Sekundäradresse " + secAddr.ToString().PadLeft(8, '0') + ".",
                    "Hinweis", MessageBoxButtons.OK);
                return true;
            }

            byte[] payload = new byte[6];
            // The payload is DIF 0x0C followed by VIF 0x79, and SecAddrValue fills the 4 bytes
            // after them.
            payload[0] = 0x0C;
            payload[1] = 0x79;
            SecAddrValue val = new SecAddrValue(ref payload, 0);
            val.Value = secAddr;

            Cursor.Current = Cursors.WaitCursor;
            // The new address is probed first to see whether another device already answers to it.
            // Ok means another device answered, and Timeout means the address is free.
            Response found = TrySelect(secAddr);
            Cursor.Current = Cursors.Default;

            switch (found) {
                case Response.Collision:
                case Response.Invalid:
                    DialogResult res = MessageBox.Show("Es konnte nicht eindeutig festgestellt werden, ob bereits ein anderes Gerät die gleiche Sekundäradresse "
                    + "verwendet. Soll die Adresse trotzdem geändert werden?", 
                    "Warnung", MessageBoxButtons.YesNo);
                    // If the user declines, the method returns true even though nothing was
                    // written.
                    if (res != System.Windows.Forms.DialogResult.Yes) {
                        return true;
                    }
                    goto default;
                case Response.Ok:
                    res = MessageBox.Show("Ein anderes Gerät verwendet bereits die gleiche Sekundäradresse"
                    + ". Soll die Adresse trotzdem geändert werden?", "Warnung", MessageBoxButtons.YesNo);
                    if (res != System.Windows.Forms.DialogResult.Yes) {
                        return true;
                    }
                    goto default;
                case Response.None:
                default:
                    // The device is selected by its old address, because it still answers to that
                    // address until the write succeeds.
                    if (!SelectSlave(device))
                        return false;

                    byte[] frame = BuildLongFrame(0xFD, EControlInfo.DataSend, payload);
                    if (!SendData(frame) || _response != Response.Ok) {
                        SendDeselect();
                        return false;
                    }
                    // Both the current and the original address are updated only after the device
                    // acknowledged the write, so later selections use the new address.
                    device.SekAddress = secAddr;
                    device.OriginalSecondaryAddress = secAddr;
                    SendDeselect();
                    break;
            }

            return true;
        }

        /// <summary>
        /// Writes the primary address of the specified device.
        /// </summary>
        /// <param name="device">The device to write to.</param>
        /// <param name="priAddr">The primary address.</param>
        /// <returns><code>true</code> on success, <code>false</code> otherwise.</returns>
        public bool WritePriAddr(MbusSlave device, byte priAddr) {
            if (device.OriginalPrimaryAddress == priAddr) {
                MessageBox.Show("Das Gerät verwendet bereits die angegebene Primäradresse " + priAddr + ".", 
                    "Hinweis", MessageBoxButtons.OK);
                return true;
            }

            byte[] payload = new byte[3];
            // The payload is DIF 0x01, VIF 0x7A and then the new primary address.
            payload[0] = 0x01;
            payload[1] = 0x7A;
            payload[2] = priAddr;

            if (!SelectSlave(device))
                return false;

            byte[] frame = BuildLongFrame(0xFD, EControlInfo.DataSend, payload);
            if (!SendData(frame) || _response != Response.Ok) {
                SendDeselect();
                return false;
            }
            device.PrimAddress = priAddr;
            device.OriginalPrimaryAddress = priAddr;
            SendDeselect();
            return true;
        }

        /// <summary>Writes the preparated configuration data back to the device.</summary>
        /// <returns><code>true</code> on success, <code>false</code> otherwise.</returns>
        public bool Write(MbusSlave device) {
            try {
                // preserve values to be written (they are overwritten when selecting the device)
                byte primaddrToWrite = device.PrimAddress;
                int sekaddrToWrite = device.SekAddress;
                bool primaddrHasChanged = (device.PrimAddress != device.OriginalPrimaryAddress);
                bool sekaddrHasChanged = (device.SekAddress != device.OriginalSecondaryAddress);
                // ... and restore them after preservation
                device.PrimAddress = device.OriginalPrimaryAddress;
                device.SekAddress = device.OriginalSecondaryAddress;

                // try to select device that is to be configured
                if (!SelectSlave(device)) {
                    RaiseError("Gerät nicht gefunden oder es haben mehrere Geräte geantwortet!");
                    return false;
                }

                byte[] data;
                if (primaddrHasChanged) {
                    device.PrimAddress = primaddrToWrite; // replace primary addr with address to be written
                    // The frame payload is taken from DataToWrite after PrimAddress is set. The
                    // primary address is written before the secondary one.
                    data = BuildLongFrame(0xFD, EControlInfo.DataSend, device.DataToWrite);
                    if (!SendData(data))
                        return false;
                    if (WriteErrorOccured("Konnte die Primäradresse nicht ändern!"))
                        return false;
                    // The original address is updated once a write is acknowledged. If the
                    // secondary write then fails, the new primary address is still kept.
                    device.OriginalPrimaryAddress = device.PrimAddress;
                    // wait for the device to process the data sent
                    Thread.Sleep(500);
                }
                if (sekaddrHasChanged) {
                    device.SekAddress = sekaddrToWrite; // replace sec. addr with new address
                    data = BuildLongFrame(0xFD, EControlInfo.DataSend, device.DataToWrite);
                    if (!SendData(data))
                        return false;
                    if (WriteErrorOccured("Konnte die Sekundäradresse nicht ändern!"))
                        return false;
                    device.OriginalSecondaryAddress = device.SekAddress;
                    // wait for the device to process the data sent
                    Thread.Sleep(500);
                }
                if (primaddrHasChanged || sekaddrHasChanged) {
                    // notify form that the device ID has changed
                    RaiseDeviceIdChanged(device, device.OriginalPrimaryAddress, device.OriginalSecondaryAddress);
                }
                else {
                    // When neither address changed, DataToWrite is sent once as it is, and the
                    // result is checked by the switch below.
                    data = BuildLongFrame(0xFD, EControlInfo.DataSend, device.DataToWrite);
                    if (!SendData(data))
                        return false;
                }

                switch (_response) {
                    case Response.Timeout:
                        RaiseError("Das MCount hat nicht geantwortet!");
                        return false;
                    case Response.Invalid:
                        RaiseError("Ungültige Daten empfangen!");
                        return false;
                    case Response.Collision:
                        RaiseError("Scheinbar haben mehrere Geräte gantwortet!");
                        return false;
                    default:
                        break;
                }

                return true;
            }
            finally {
                // The serial port is closed on every exit path, including the early returns.
                _com.Close();
            }
        }

        #endregion

        #region Search

        /// <summary>Starts a slave search.</summary>
        public void StartSearch() {
            // Only one search may run at a time, so a second call while one is running does
            // nothing.
            if (_searchThread != null && _searchThread.IsAlive)
                return;

            RaiseStatusChanged("Suche läuft...", 99999999);

            // Any slave still selected is deselected first, so it cannot answer the search
            // patterns.
            SendDeselect();

            _searchThread = new Thread(DoSecSearch);
            _searchThread.Name = "MBus-SearchThread";
            // {'F','F','F','F', 'F','F','F','F'} -> wildcard
            _searchThread.Start(new object[] { "FFFFFFFF".ToCharArray(), 0 });
        }

        /// <summary>Stop currently running search.</summary>
        public void StopSearch() {
            if (_searchThread != null) {
                // The search thread is aborted, so the port is closed here, and the UI is told
                // that the search is finished.
                _searchThread.Abort();
                _searchThread = null;
            }

            RaiseProgressChanged(10, 10, "");
            RaiseSearchFinished();
            _com.Close();
        }

        /// <summary>
        /// Digit by digit search over the secondary address. The digit at the current level is
        /// tried with 0 to 9, and all later digits stay 'F' as wildcards.
        /// </summary>
        private void RecursiveSecSearch(char[] addr, int level) {
            // 8 digits, each time 0-9 for each, resulting in 10 iterations per level
            for (int i = 0; i < 10; i++) {
                addr[level] = (char)(i + 48);

                Response response = SendSearchPattern(addr);
                RaiseProgressChanged(addr);

                // if the selection was acknowledged, read the data of the device
                if (response == Response.Ok || response == Response.Collision) {
                    if (response == Response.Ok)
                        response = Read(0xFD);

                    // on a collision or without a reply, refine the search by recursively calling this method with an extended level (more digits in the id)
                    if (response == Response.Collision || response == Response.Timeout) {
                        // At level 7 all 8 digits are fixed, so a collision or a timeout there
                        // cannot be narrowed down further.
                        if (level < 7) {
                            System.Threading.Thread.Sleep(2000 + Properties.Settings.Default.Timeout);
                            RecursiveSecSearch(addr, level + 1);
                            // The deeper digit is reset to a wildcard, so the next value at this
                            // level searches all of its sub-addresses again.
                            addr[level + 1] = 'F'; // reset digit after a search level has been finished
                        }
                    }
                    else if (response == Response.Ok) {
                        System.Threading.Thread.Sleep(500); // wait 500ms after reading the device
                    }
                }
            }

            // if we are at the first level, the search has come to an end
            if (level == 0) {
                RaiseProgressChanged(99999999, 99999999, "");
                RaiseSearchFinished();
            }
        }
        private void DoSecSearch(object param) {
            char[] addr = (char[])((object[])param)[0];

            RecursiveSecSearch(addr, 0);
        }

        private void RaiseStatusChanged(string statusText, int progressMax) {
            try {
                if (StatusChanged != null)
                    StatusChanged(statusText, progressMax);
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>Sends some statistic data to the Form so it can adjust the progressbar.</summary>
        /// <param name="newProgress">Thew new progress.</param>
        /// <param name="newProgressMaximum">The maximum value.</param>
        /// <param name="pattern">The current patterns in a readable format.</param>
        private void RaiseProgressChanged(int newProgress, int newProgressMaximum, string pattern) {
            try {
                if (ProgressChanged != null)
                    ProgressChanged(newProgress, newProgressMaximum, pattern);
            }
            catch (ObjectDisposedException) { }
        }

        /// <summary>Raises the ProgressChanged event.</summary>
        /// <param name="secIdPattern">The current pattern.</param>
        private void RaiseProgressChanged(char[] secIdPattern) {
            string secIdString = new string(secIdPattern);
            // Wildcards are shown as 0 in the progress value. For example, "012FFFFF" becomes
            // 1200000 out of 99999999.
            secIdString = secIdString.Replace('F', '0');

            this.RaiseProgressChanged(Convert.ToInt32(secIdString), 99999999, new string(secIdPattern));
        }

        private void RaiseError(string errorText) {
            try {
                if (Error != null)
                    Error(errorText);
            }
            catch (ObjectDisposedException) { }
        }

        private void RaiseDeviceIdChanged(MbusSlave device, int oldPrim, int oldSec) {
            try {
                if (DeviceIdChanged != null)
                    DeviceIdChanged(device, oldPrim, oldSec);
            }
            catch (ObjectDisposedException) { }
        }

        private void RaiseSearchFinished() {
            try {
                if (SearchFinished != null)
                    SearchFinished();
            }
            catch (ObjectDisposedException) { }
        }
        #endregion

        #region Helper functions

        /// <summary>Converts the given char array to its byte equivalent.</summary>
        /// <param name="pattern">A <see cref="System.Char"/> Array containing values between 30 and 3F.</param>
        /// <returns>A <see cref="System.Byte"/> Array containing values between 0 and F.</returns>
        private byte[] CharPatternToBytePattern(char[] pattern) {
            // Two ASCII digits are packed into each byte, and the bytes are filled from the last
            // one down to give little-endian BCD. For example, "01291317" becomes {0x17, 0x13,
            // 0x29, 0x01}.
            byte[] bPattern = new byte[4];
            int bCnt = 3;

            for (int i = 0; i < pattern.Length; i++) {
                byte digit = (byte)(pattern[i] - 0x30);
                // Any character above '9', such as 'F', becomes the nibble 0xF, which is a
                // wildcard in a selection.
                digit = digit > 9 ? (byte)0xF : digit;
                if (i % 2 == 0) {
                    bPattern[bCnt] = (byte)(digit << 4);
                }
                else {
                    bPattern[bCnt] += digit;
                    bCnt--;
                }
            }

            return bPattern;
        }

        /// <summary>Checks if there was a write error and raises an error event if any occured.</summary>
        /// <param name="text">The error text to send if an error occured.</param>
        /// <returns>true if an error occured, false otherwise.</returns>
        private bool WriteErrorOccured(string text) {
            // Only Ok counts as success. None, Timeout, Invalid and Collision all raise the given
            // error text.
            if (_response == Response.Ok)
                return false;

            this.RaiseError(text);
            return true;
        }

        #endregion

    }
}
