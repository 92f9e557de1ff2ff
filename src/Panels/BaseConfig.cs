/*
 * Implements the slave configuration panel: a BindingSource of MbusSlave objects feeds the bound
 * text boxes and date/time pickers, and the panel rebuilds its own value list and channel view
 * whenever the current slave or position changes. Device-changing actions are not carried out
 * here; buttons raise UserRequest with a UserAction and parameters for the host to run, and edits
 * to values or units raise ItemChanged. Unit codes and their display texts live only in the Tag
 * and Text of the popup menu items, which are found by reflection both to wire their clicks and to
 * turn a code into text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MBusConfigurator.Data;
using System.Text.RegularExpressions;
using System.Reflection;

namespace MBusConfigurator.Panels
{
    /// <summary>
    /// Panel für Basiskonfiguration für den Slave.
    /// </summary>
    public partial class BaseConfig : UserControl
    {
        #region *** Public Types/Associated Event Handler ***

        /// <summary>
        /// Aufgeführte Aktionen welche vom Benutzer ausgeführt werden können.
        /// </summary>
        public enum UserAction : int
        {
            /// <summary>
            /// Führt die Zeitsynchronisation mit dem Slave aus.
            /// </summary>
            SyncTime,

            /// <summary>
            /// Ändere die Priärradresse.
            /// </summary>
            SetPriAddr,

            /// <summary>
            /// Ändere die Sekundäradresse.
            /// </summary>
            SetSecAddr,

            /// <summary>
            /// Lädt die Werkseinstellungen im Slave.
            /// </summary>
            ResetSlave
        }

        /// <summary>
        /// Benutzeranfrage Event-Handler Typ.
        /// </summary>
        /// <param name="action">Aktion die vom der Benutzer ausgeführt werden soll</param>
        /// <param name="pars">Benötigte Parameter (nur teilweise verwendet)</param>
        public delegate void BaseConfigUserRequest(UserAction action, object[] pars);

        /// <summary>
        /// Benutzeranfrage Event-Handler.
        /// </summary>
        public event BaseConfigUserRequest UserRequest;

        /// <summary>
        /// Aktuelles Element hat sich geändert.
        /// </summary>
        public event EventHandler ItemChanged;

        #endregion

        #region *** Public properties

        /// <summary>
        /// Backing store for CurrentItem; it accepts any object, not only slaves.
        /// </summary>
        private object _CurrentItem;

        /// <summary>
        /// Setzt das aktuelle Element für diesen Panel.
        /// </summary>
        public object CurrentItem
        {
            get
            {
                return _CurrentItem;
            }
            set
            {
                // Only a slave adjusts the visible controls; any other object is stored without
                // touching the UI.
                if (value is MbusSlave)
                {
                    AdaptUIToSlaveVersion(value as MbusSlave);
                }

                _CurrentItem = value;
            }
        }

        #endregion

        #region *** Private methods ***

        /// <summary>
        /// Row captions for the value list, indexed by the position in the slave's Values array, so
        /// even entries are current values and odd entries historical ones.
        /// </summary>
        private string[] _itemNames = new string[] 
        {
            "aktueller Wert 1" ,
            "historischer Wert 1" ,
            "aktueller Wert 2" ,
            "historischer Wert 2" ,
            "aktueller Wert 3" ,
            "historischer Wert 3" ,
            "aktueller Wert 4" ,
            "historischer Wert 4" 
        };

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public BaseConfig()
        {
            InitializeComponent();

            // Fixen Maximalwert bei Wertenbearbeitung verwenden
            udValues.Maximum = uint.MaxValue;

            // DateTimePicker-Tag reverenzieren
            this.dpAct.Tag = this.tpAct;
            // Each date picker and its time picker reference each other through Tag, so
            // DateTimePicker_ValueChanged can find the partner of whichever one changed.
            this.dpNext.Tag = this.tpNext;
            this.dpLast.Tag = this.tpLast;
            this.tpAct.Tag = this.dpAct;
            this.tpNext.Tag = this.dpNext;
            this.tpLast.Tag = this.dpLast;

            // Alle Werteinheit-Menüpunkte dynamisch verbinden
            FieldInfo[] items = this.GetType().GetFields(
                BindingFlags.NonPublic | BindingFlags.Instance
                );

            foreach (FieldInfo item in items)
            {
                // Only leaf unit entries carry a Tag (the unit code), so category entries such as
                // Energy or Volume are skipped and only clickable units get UnitPopupItem_Click.
                if (item.FieldType == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem valItem = item.GetValue(this) as ToolStripMenuItem;

                    if (valItem != null)
                    {
                        if (valItem.Tag != null)
                        {
                            valItem.Click += UnitPopupItem_Click;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passt die oberfläche den angeschlossenen Slave an.
        /// </summary>
        /// <param name="slave">Slave das gerade verwendet wird.</param>
        private void AdaptUIToSlaveVersion(MbusSlave slave)
        {
            // Version 0 or 1 shows only the sync checkbox; version 2 and above hide it and show
            // the buttons that send time, address and reset requests.
            if (slave.Version < 2)
            {
                cbSync.Visible = true;
                bSyncTime.Visible = false;
                bSyncTimeSelection.Visible = false;
                bSetPrim.Visible = false;
                bSetSec.Visible = false;
                bResetSlave.Visible = false;
            }
            else
            {
                cbSync.Visible = false;
                bSyncTime.Visible = true;
                bSyncTimeSelection.Visible = true;
                bSetPrim.Visible = true;
                bSetSec.Visible = true;
                bResetSlave.Visible = true;
            }
        }

        private void lvValues_SubItemClicked(object sender, ListViewEx.SubItemEventArgs e)
        {
            if (e.Item == null)
            {
                return;
            }

            // Column 1 (value) opens the numeric editor over the cell; column 2 (unit) opens the
            // unit menu at the cell's top-left corner; column 0 does nothing.
            switch (e.SubItem)
            {
                case 1:
                    lvValues.StartEditing(udValues, e.Item, e.SubItem);
                    break;

                case 2:
                    Point p = e.Item.SubItems[e.SubItem].Bounds.Location;

                    unitPopup.Show(lvValues, p);
                    break;
            }
        }

        /// <summary>
        /// Aktualsiert die Werteliste für das angezeigte Gerät (Slave).
        /// </summary>
        public void UpdateValueList()
        {
            // Calls from another thread are re-run on the UI thread, since the list view may only
            // be changed there.
            if (this.InvokeRequired)
            {
                this.Invoke(new VoidDelegate(this.UpdateValueList));
                return;
            }

            // Clearing before the null check leaves an empty list when no slave is selected.
            lvValues.Items.Clear();

            if (Devices.Current == null)
            {
                return;
            }

            MbusSlave device = Devices.Current as MbusSlave;

            // _itemNames has eight captions, so this loop relies on Values having at most eight
            // entries.
            for (int n = 0; n < device.Values.Length; n++)
            {
                UInt32Value v = device.Values[n];

                ListViewItem item = lvValues.Items.Add(_itemNames[n]);
                item.SubItems.Add(v.Value.ToString());
                item.SubItems.Add(this.FindString(v.Unit));
                // The row keeps a reference to the value object, so edits in
                // lvValues_SubItemEndEditing and UnitPopupItem_Click are written straight into the
                // slave's data.
                item.Tag = v;

                if (n % 2 == 0)
                {
                    item.Group = lvValues.Groups[0];
                }
                else
                {
                    item.Group = lvValues.Groups[1];
                }
            }
        }

        /// <summary>
        /// Looks up the display text for a unit code by scanning the menu item fields and comparing
        /// each Tag as an integer; for example 57 returns "0,01 L/h" and 96 returns "1 mK". The
        /// first match wins, and a code with no menu entry yields "unknown".
        /// </summary>
        private string FindString(int unitCode)
        {
            FieldInfo[] items = this.GetType().GetFields(
                BindingFlags.NonPublic | BindingFlags.Instance
            );

            foreach (FieldInfo item in items)
            {
                if (item.FieldType == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem valItem = item.GetValue(this) as ToolStripMenuItem;

                    if (valItem != null && valItem.Tag != null && Convert.ToInt32(valItem.Tag) == unitCode)
                    {
                        return valItem.Text;
                    }
                }
            }

            return "unknown";
        }

        /// <summary>
        /// Informiert den das Panele darüber, dass ein neues Geräte gefunden wurde.
        /// </summary>
        /// <param name="device">Gefunden Gerät.</param>
        public void DeviceFound(MbusSlave device)
        {
            // List-change events are muted while bindings are reset, so Devices_PositionChanged
            // returns at once instead of refreshing a second time.
            Devices.RaiseListChangedEvents = false;

            // Makes every bound control re-read the current slave; the value list and channel view
            // are not bound and are refreshed by hand below.
            Devices.ResetBindings(false);

            this.UpdateValueList();
            this.UpdateChannelConfig();

            Devices.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Aktualisiert die Kanalkonfiguration.
        /// </summary>
        public void UpdateChannelConfig()
        {
            // A null here, when there is no current item or it is not a slave, is passed on to the
            // channel view as is.
            channelConfig.Device = Devices.Current as MbusSlave;
        }

        private void Devices_CurrentChanged(object sender, EventArgs e)
        {
            this.UpdateValueList();
            this.UpdateChannelConfig();
        }

        private void lvValues_SubItemEndEditing(object sender, ListViewEx.SubItemEndEditingEventArgs e)
        {
            // The Tag holds the UInt32Value stored by UpdateValueList.
            UInt32Value uintVal = (UInt32Value)e.Item.Tag;

            if (e.SubItem != 2)
            {
                // The cast cannot overflow, because the editor's Maximum is set to uint.MaxValue
                // in the constructor and its Minimum is left at the NumericUpDown default of zero.
                uintVal.Value = (uint)udValues.Value;
            }

            // ItemChanged is raised after any edit ends, even when the value stays the same.
            if (ItemChanged != null)
            {
                ItemChanged(this, new EventArgs());
            }
        }

        private void UnitPopupItem_Click(object sender, EventArgs e)
        {
            // The unit is applied to the first selected row, so nothing happens when no row is
            // selected.
            if (lvValues.SelectedIndices.Count < 1)
            {
                return;
            }

            ToolStripMenuItem valItem = (ToolStripMenuItem)sender;

            if (valItem.Tag == null)
            {
                return;
            }

            // Both the shown text and the stored unit code change; the Tag strings go up to "107",
            // so they fit in a byte.
            lvValues.SelectedItems[0].SubItems[2].Text = valItem.Text;
            ((UInt32Value)lvValues.SelectedItems[0].Tag).Unit = Convert.ToByte(valItem.Tag);

            if (ItemChanged != null)
            {
                ItemChanged(this, new EventArgs());
            }
        }

        private void DateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker now = (DateTimePicker)sender;
            DateTimePicker other = (DateTimePicker)now.Tag;

            // Setting the partner raises its ValueChanged, which copies the same value back;
            // because the value is then unchanged, no further event follows and the ping-pong
            // stops after one round.
            other.Value = now.Value;

            // Only the time pickers are data-bound; the date pickers have no bindings, hence the
            // count checks before pushing values into the slave.
            if (now.DataBindings.Count > 0)
            {
                now.DataBindings[0].WriteValue();
            }

            if (other.DataBindings.Count > 0)
            {
                other.DataBindings[0].WriteValue();
            }
        }

        private void tbBZ_TextChanged(object sender, EventArgs e)
        {
            int sec;

            if (int.TryParse(tbBZ.Text, out sec))
            {
                // Splits a count of seconds into days and h:m:s, for example 90061 gives 1 day,
                // 01:01:01; non-numeric text clears the label.
                int days = sec / 86400;
                sec %= 86400;

                int hours = sec / 3600;
                sec %= 3600;

                int minutes = sec / 60;
                sec %= 60;

                labBZ.Text = days + " Tage " + hours.ToString("d2") + ":" + minutes.ToString("d2") + ":" + sec.ToString("d2");
            }
            else
            {
                labBZ.Text = "";
            }
        }

        private void Devices_PositionChanged(object sender, EventArgs e)
        {
            // Mono's ResetBindings raises PositionChanged even while list-change events are muted;
            // that call comes from a refresh already running and would recurse without end.
            if (!Devices.RaiseListChangedEvents)
                return;

            // Same pattern as DeviceFound, but the UI is also adapted to the newly selected
            // slave's version before the controls are rebound.
            Devices.RaiseListChangedEvents = false;

            if (((BindingSource)sender).Current is MbusSlave)
            {
                AdaptUIToSlaveVersion(((BindingSource)sender).Current as MbusSlave);
            }

            Devices.ResetBindings(false);

            this.UpdateValueList();
            this.UpdateChannelConfig();

            Devices.RaiseListChangedEvents = true;
        }

        private void bSyncTime_Click(object sender, EventArgs e)
        {
            // Sends no parameters, unlike bSyncTimeSelection_Click, which passes a single
            // DateTime.
            UserRequest(UserAction.SyncTime, null);
        }

        private void bSyncTimeSelection_Click(object sender, EventArgs e)
        {
            // Takes the date from the date picker and the hour and minute from the time picker,
            // with seconds set to zero, so a time picker at 14:37:52 gives 14:37:00.
            DateTime newTime = new DateTime(
                dpAct.Value.Year,
                dpAct.Value.Month,
                dpAct.Value.Day,
                tpAct.Value.Hour,
                tpAct.Value.Minute,
                0
                );

            UserRequest(UserAction.SyncTime, new object[] { newTime });
        }

        private void bSetPrim_Click(object sender, EventArgs e)
        {
            // Relies on the last validation result: an empty error text means the field passed
            // tPriAddr_Validating. The raw text is passed on, not a parsed number.
            if (string.IsNullOrEmpty(errorProvider1.GetError(tPriAddr)))
            {
                UserRequest(UserAction.SetPriAddr, new object[] { tPriAddr.Text });
            }
        }

        private void bSetSec_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(errorProvider1.GetError(tSecAddr)))
            {
                UserRequest(UserAction.SetSecAddr, new object[] { tSecAddr.Text });
            }
        }

        private void tPriAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ushort intValue;
            bool found = false;

            // Prüfe Länge auf korrektheit
            if (ushort.TryParse(tPriAddr.Text, out intValue))
            {
                // Accepts 0 to 250; text that is negative, non-numeric or above 65535 already
                // fails the ushort parse, so "251" and "-1" both end up in the error branch.
                if (intValue <= 250)
                    found = true;
            }

            // Fehleranzeige setzen wenn nötig
            if (found)
            {
                errorProvider1.SetError(tPriAddr, "");
            }
            else
            {
                errorProvider1.SetError(tPriAddr, "Bitte geben sie eine Adresse zwischen 0 - 250 ein.");
                // Cancelling keeps focus in the box until the input is valid; selecting all the
                // text makes it easy to retype.
                e.Cancel = true;
                tPriAddr.SelectAll();
            }
        }

        private void tSecAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            uint intValue;
            bool found = false;

            // Prüfe Länge auf korrektheit
            if (tSecAddr.Text.Length == 8 && uint.TryParse(tSecAddr.Text, out intValue))
            {
                found = true;
            }

            // Fehleranzeige setzen wenn nötig
            if (found)
            {
                errorProvider1.SetError(tSecAddr, "");
            }
            else
            {
                errorProvider1.SetError(tSecAddr, "Bitte geben sie eine 8-Stellige Adresse zwischen 00000000 - 99999999 ein.");
                e.Cancel = true;
                tSecAddr.SelectAll();
            }
        }

        private void bResetSlave_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Bestätigen sie das laden der Werkseinstellungen. \n (Alle derzeitigen Werte wie Zählerstände, Laufzeit, Kanalkonfigurationen etc. gehen verloren)",
                "Warnung",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Warning
            );

            // The reset request is raised only after the user confirms the warning with OK.
            if (res == DialogResult.OK)
            {
                UserRequest(UserAction.ResetSlave, null);
            }
        }
        #endregion
    }
}
