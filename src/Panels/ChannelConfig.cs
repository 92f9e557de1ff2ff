/*
 * A user control that lists a device's configuration values as table rows and writes the user's
 * edits straight back into those value objects. Setting Device rebuilds the table, and each row's
 * Tag keeps a reference to its ConfigValue. The code columns get their text by reflecting over the
 * control's menu-item fields and matching numeric Tags, limited to the popup whose letter Tag is
 * requested. Clicking a cell opens the matching popup or the numeric editor, and the handlers
 * update the cell and the ConfigValue before raising ItemChanged.
 */
using System;
using System.Windows.Forms;
using MBusConfigurator.Data;
using System.Collections.Generic;
using System.Reflection;
using ListViewEx;
using System.Drawing;

namespace MBusConfigurator.Panels
{
    public class ChannelConfig : UserControl
    {
        #region Private Fields

        /// <summary>
        /// Slave whose ConfigValues are shown; while null the table stays empty.
        /// </summary>
        private MbusSlave _device = null;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hidden spinner with a range of 1 to 10000, lent to the list view as the in-place editor
        /// for the divider column.
        /// </summary>
        private NumericUpDown udTeiler;
        private ListViewEx.ListViewEx lvConfig;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        /// <summary>
        /// The four popups carry the letter Tags I, W, B and A that FindMenuItemText filters by,
        /// and their selectable items carry numeric code Tags.
        /// </summary>
        private ContextMenuStrip wirkungPopup;
        private ToolStripMenuItem aktuellToolStripMenuItem;
        private ToolStripMenuItem wert1ToolStripMenuItem;
        private ToolStripMenuItem wert2ToolStripMenuItem;
        private ToolStripMenuItem wert3ToolStripMenuItem;
        private ToolStripMenuItem wert4ToolStripMenuItem;
        private ToolStripMenuItem historischToolStripMenuItem;
        private ToolStripMenuItem wert1ToolStripMenuItem1;
        private ToolStripMenuItem wert2ToolStripMenuItem1;
        private ToolStripMenuItem wert3ToolStripMenuItem1;
        private ToolStripMenuItem wert4ToolStripMenuItem1;
        private ToolStripMenuItem zeitenToolStripMenuItem;
        private ToolStripMenuItem aktuelleZeitToolStripMenuItem;
        private ToolStripMenuItem stichtagsdatumToolStripMenuItem;
        private ToolStripMenuItem nächsterStichtagToolStripMenuItem;
        private ToolStripMenuItem betriebssekundenToolStripMenuItem;
        private ToolStripMenuItem primäradresseToolStripMenuItem;
        private ToolStripMenuItem hTNTUmschaltungToolStripMenuItem;
        private ToolStripMenuItem stichtagsintervalToolStripMenuItem;
        private ContextMenuStrip impulsPopup;
        private ContextMenuStrip bedingungPopup;
        private ContextMenuStrip aktionPopup;
        private ToolStripMenuItem keinEventToolStripMenuItem;
        private ToolStripMenuItem deaktiviertToolStripMenuItem;
        private ToolStripMenuItem eingang1ToolStripMenuItem;
        private ToolStripMenuItem eingang2ToolStripMenuItem;
        private ToolStripMenuItem sekundentaktToolStripMenuItem;
        private ToolStripMenuItem stichtagToolStripMenuItem;
        private ToolStripMenuItem vSchalteingangToolStripMenuItem;
        private ToolStripMenuItem deaktiviertToolStripMenuItem1;
        private ToolStripMenuItem immerToolStripMenuItem;
        private ToolStripMenuItem hTModusToolStripMenuItem;
        private ToolStripMenuItem nTModusToolStripMenuItem;
        private ToolStripMenuItem inkrementierenToolStripMenuItem;
        private ToolStripMenuItem dekrementierenToolStripMenuItem;
        private ToolStripMenuItem löschenToolStripMenuItem;
        private ToolStripMenuItem kopierenToolStripMenuItem;
        private ToolStripMenuItem umschaltenToolStripMenuItem;

        #endregion

        #region Constructors

        public ChannelConfig()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Assigning a device rebuilds the table at once, so callers need no separate refresh.
        /// </summary>
        public MbusSlave Device
        {
            set
            {
                this._device = value;
                UpdateListView();
            }
            get
            {
                return _device;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Rebuilds every row from _device, numbering the rows consecutively from 1.
        /// </summary>
        private void UpdateListView()
        {
            // Can be called from any thread: off the UI thread it re-runs itself synchronously
            // through Invoke and returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new VoidDelegate(UpdateListView));
                return;
            }

            lvConfig.Items.Clear();

            if (_device == null)
                return;

            int counter = 1;
            for (int i = 0; i < _device.ConfigValues.Length; i++)
            {
                // Indices 8 to 11 get no row, and counter keeps the numbers gapless; with 16
                // values, index 12 becomes row 9 and index 15 becomes row 12.
                if (i <= 7 || i >= 12)
                {
                    ConfigValue cv = _device.ConfigValues[i];

                    ListViewItem lvi = lvConfig.Items.Add(counter.ToString());
                    lvi.SubItems.Add(this.FindMenuItemText("I", cv.Impuls));
                    lvi.SubItems.Add(cv.Teiler.ToString());
                    lvi.SubItems.Add(this.FindMenuItemText("W", cv.Wirkung));
                    lvi.SubItems.Add(this.FindMenuItemText("B", cv.Bedingung));
                    lvi.SubItems.Add(this.FindMenuItemText("A", cv.Aktion));
                    // The row holds the same ConfigValue object as the device, so the click
                    // handlers' assignments change the device's data.
                    lvi.Tag = cv;

                    counter++;
                }
            }
        }

        /// <summary>
        /// Scans the private instance fields typed exactly ToolStripMenuItem and returns the Text
        /// of the first tagged item whose numeric Tag equals code and whose owning strip or parent
        /// item has no other letter Tag; hidden items still match. Example: filter "W" with code 4
        /// rejects the "Sekundentakt" item because impulsPopup's Tag is "I", and accepts the item
        /// under "Aktuell" tagged "4", giving "Aktueller Wert 3".
        /// </summary>
        private string FindMenuItemText(string filter, int code)
        {
            // all menu items 
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            FieldInfo[] fields = this.GetType().GetFields(flags);

            foreach (FieldInfo field in fields)
            {
                // Interested only in ToolStripMenuItem.

                if (field.FieldType == typeof(ToolStripMenuItem))
                {
                    // Get menu item object
                    ToolStripMenuItem menuItem = field.GetValue(this) as ToolStripMenuItem;

                    if (menuItem != null)
                    {
                        if (menuItem.Tag == null)
                            continue;

                        // determine owner 
                        if (menuItem.Owner != null && menuItem.Owner.Tag != null && menuItem.Owner.Tag.ToString() != filter)
                            continue;

                        // Submenu entries belong to a dropdown rather than to the popup, so their
                        // parent item's letter Tag is checked as well.
                        if (menuItem.OwnerItem != null && menuItem.OwnerItem.Tag != null && menuItem.OwnerItem.Tag.ToString() != filter)
                            continue;

                        int menuItemCode;
                        // Category items such as "Aktuell" carry a letter Tag that does not parse,
                        // so they can never match a code.
                        if (int.TryParse(menuItem.Tag.ToString(), out menuItemCode))
                        {
                            if (menuItemCode == code)
                            {
                                return menuItem.Text;
                            }
                        }
                    }
                }
            }

            // Returned when no item in the requested group has the code, for example code 9 with
            // filter "B".
            return "invalid";
        }

        #endregion


        #region Event Handler

        /// <summary>
        /// Reads the code from the clicked item's Tag, shows its text in column 1 and stores it as
        /// a byte in the row's ConfigValue. SelectedItems[0] relies on the popup having been opened
        /// from a row click, with MultiSelect off.
        /// </summary>
        private void ImpulsMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            int impulsCode;
            if (int.TryParse(item.Tag.ToString(), out impulsCode))
            {
                ListViewItem lvi = lvConfig.SelectedItems[0];

                lvi.SubItems[1].Text = FindMenuItemText("I", impulsCode);
                ((ConfigValue)lvi.Tag).Impuls = (byte)impulsCode;

                if (ItemChanged != null)
                    ItemChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Same pattern as ImpulsMenuItem_Click, writing column 3 and the Wirkung field.
        /// </summary>
        private void WirkungMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            int wirkungCode;
            if (int.TryParse(item.Tag.ToString(), out wirkungCode))
            {
                ListViewItem lvi = lvConfig.SelectedItems[0];

                lvi.SubItems[3].Text = FindMenuItemText("W", wirkungCode);
                ((ConfigValue)lvi.Tag).Wirkung = (byte)wirkungCode;

                if (ItemChanged != null)
                    ItemChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Same pattern as ImpulsMenuItem_Click, writing column 4 and the Bedingung field.
        /// </summary>
        private void BedingungMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            int bedingungCode;
            if (int.TryParse(item.Tag.ToString(), out bedingungCode))
            {
                ListViewItem lvi = lvConfig.SelectedItems[0];

                lvi.SubItems[4].Text = FindMenuItemText("B", bedingungCode);
                ((ConfigValue)lvi.Tag).Bedingung = (byte)bedingungCode;

                if (ItemChanged != null)
                    ItemChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Same pattern as ImpulsMenuItem_Click, writing column 5 and the Aktion field.
        /// </summary>
        private void AktionMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            int aktionCode;
            if (int.TryParse(item.Tag.ToString(), out aktionCode))
            {
                ListViewItem lvi = lvConfig.SelectedItems[0];

                lvi.SubItems[5].Text = FindMenuItemText("A", aktionCode);
                ((ConfigValue)lvi.Tag).Aktion = (byte)aktionCode;

                if (ItemChanged != null)
                    ItemChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Maps a clicked sub-item index to its editor. Column 2 uses the in-place spinner, columns
        /// 1, 3, 4 and 5 open a popup at the cell's top-left corner in lvConfig coordinates, and
        /// column 0 opens nothing.
        /// </summary>
        private void lvConfig_SubItemClicked(object sender, SubItemEventArgs e)
        {
            Point itemLocation = e.Item.SubItems[e.SubItem].Bounds.Location;

            switch (e.SubItem)
            {
                case 1:
                    impulsPopup.Show(lvConfig, itemLocation);
                    break;

                case 2:
                    lvConfig.StartEditing(udTeiler, e.Item, e.SubItem);
                    break;

                case 3:
                    wirkungPopup.Show(lvConfig, itemLocation);
                    break;

                case 4:
                    bedingungPopup.Show(lvConfig, itemLocation);
                    break;

                case 5:
                    aktionPopup.Show(lvConfig, itemLocation);
                    break;
            }
        }

        /// <summary>
        /// Only the divider column is written back here; the spinner's range of 1 to 10000 always
        /// fits in a ushort.
        /// </summary>
        private void lvConfig_SubItemEndEditing(object sender, SubItemEndEditingEventArgs e)
        {
            if (e.SubItem == 2) // Impulsteiler
            {
                ConfigValue val = (ConfigValue)e.Item.Tag;
                val.Teiler = (ushort)this.udTeiler.Value;

                if (ItemChanged != null)
                    ItemChanged(this, new EventArgs());
            }

        }
        #endregion

        #region Events

        /// <summary>
        /// Raised after any edit has been stored in a ConfigValue; the arguments do not say which
        /// row or field changed.
        /// </summary>
        public event EventHandler ItemChanged;

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposing components also disposes the four popups, which were created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The menu Tags assigned here are data: a leaf's numeric Tag is the code stored in the
        /// ConfigValue, and a popup or category's letter Tag decides which group FindMenuItemText
        /// searches. Items with Visible set to false cannot be picked, but their text is still
        /// shown for a matching code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.udTeiler = new System.Windows.Forms.NumericUpDown();
            this.lvConfig = new ListViewEx.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.wirkungPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aktuellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wert1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wert2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wert3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wert4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historischToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wert1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wert2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wert3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wert4ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktuelleZeitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stichtagsdatumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nächsterStichtagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.betriebssekundenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.primäradresseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTNTUmschaltungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stichtagsintervalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impulsPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.keinEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deaktiviertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eingang1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eingang2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sekundentaktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stichtagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSchalteingangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bedingungPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deaktiviertToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.immerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTModusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nTModusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktionPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.inkrementierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dekrementierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.umschaltenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.udTeiler)).BeginInit();
            this.wirkungPopup.SuspendLayout();
            this.impulsPopup.SuspendLayout();
            this.bedingungPopup.SuspendLayout();
            this.aktionPopup.SuspendLayout();
            this.SuspendLayout();
            // 
            // udTeiler
            // 
            this.udTeiler.Location = new System.Drawing.Point(153, 113);
            this.udTeiler.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.udTeiler.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udTeiler.Name = "udTeiler";
            this.udTeiler.Size = new System.Drawing.Size(76, 20);
            this.udTeiler.TabIndex = 8;
            this.udTeiler.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.udTeiler.Visible = false;
            // 
            // lvConfig
            // 
            this.lvConfig.AllowColumnReorder = true;
            this.lvConfig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvConfig.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6});
            this.lvConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvConfig.DoubleClickActivation = false;
            this.lvConfig.FullRowSelect = true;
            this.lvConfig.GridLines = true;
            this.lvConfig.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvConfig.Location = new System.Drawing.Point(0, 0);
            this.lvConfig.MultiSelect = false;
            this.lvConfig.Name = "lvConfig";
            this.lvConfig.Size = new System.Drawing.Size(654, 307);
            this.lvConfig.TabIndex = 7;
            this.lvConfig.UseCompatibleStateImageBehavior = false;
            this.lvConfig.View = System.Windows.Forms.View.Details;
            this.lvConfig.SubItemClicked += new ListViewEx.SubItemEventHandler(this.lvConfig_SubItemClicked);
            this.lvConfig.SubItemEndEditing += new ListViewEx.SubItemEndEditingEventHandler(this.lvConfig_SubItemEndEditing);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nummer";
            this.columnHeader1.Width = 56;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Impuls von";
            this.columnHeader2.Width = 117;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Impulsteiler";
            this.columnHeader3.Width = 74;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Wirkung auf";
            this.columnHeader4.Width = 123;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Bedingung";
            this.columnHeader5.Width = 94;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Aktion";
            this.columnHeader6.Width = 80;
            // 
            // wirkungPopup
            // 
            this.wirkungPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.aktuellToolStripMenuItem,
                this.historischToolStripMenuItem,
                this.zeitenToolStripMenuItem,
                this.primäradresseToolStripMenuItem,
                this.hTNTUmschaltungToolStripMenuItem,
                this.stichtagsintervalToolStripMenuItem});
            this.wirkungPopup.Name = "impulsPopup";
            this.wirkungPopup.Size = new System.Drawing.Size(180, 158);
            this.wirkungPopup.Tag = "W";
            // 
            // aktuellToolStripMenuItem
            // 
            this.aktuellToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.wert1ToolStripMenuItem,
                this.wert2ToolStripMenuItem,
                this.wert3ToolStripMenuItem,
                this.wert4ToolStripMenuItem});
            this.aktuellToolStripMenuItem.Name = "aktuellToolStripMenuItem";
            this.aktuellToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.aktuellToolStripMenuItem.Tag = "W";
            this.aktuellToolStripMenuItem.Text = "Aktuell";
            // 
            // wert1ToolStripMenuItem
            // 
            this.wert1ToolStripMenuItem.Name = "wert1ToolStripMenuItem";
            this.wert1ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.wert1ToolStripMenuItem.Tag = "0";
            this.wert1ToolStripMenuItem.Text = "Aktueller Wert 1";
            this.wert1ToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // wert2ToolStripMenuItem
            // 
            this.wert2ToolStripMenuItem.Name = "wert2ToolStripMenuItem";
            this.wert2ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.wert2ToolStripMenuItem.Tag = "2";
            this.wert2ToolStripMenuItem.Text = "Aktueller Wert 2";
            this.wert2ToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // wert3ToolStripMenuItem
            // 
            this.wert3ToolStripMenuItem.Name = "wert3ToolStripMenuItem";
            this.wert3ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.wert3ToolStripMenuItem.Tag = "4";
            this.wert3ToolStripMenuItem.Text = "Aktueller Wert 3";
            this.wert3ToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // wert4ToolStripMenuItem
            // 
            this.wert4ToolStripMenuItem.Name = "wert4ToolStripMenuItem";
            this.wert4ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.wert4ToolStripMenuItem.Tag = "6";
            this.wert4ToolStripMenuItem.Text = "Aktueller Wert 4";
            this.wert4ToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // historischToolStripMenuItem
            // 
            this.historischToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.wert1ToolStripMenuItem1,
                this.wert2ToolStripMenuItem1,
                this.wert3ToolStripMenuItem1,
                this.wert4ToolStripMenuItem1});
            this.historischToolStripMenuItem.Name = "historischToolStripMenuItem";
            this.historischToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.historischToolStripMenuItem.Tag = "W";
            this.historischToolStripMenuItem.Text = "Historisch";
            // 
            // wert1ToolStripMenuItem1
            // 
            this.wert1ToolStripMenuItem1.Name = "wert1ToolStripMenuItem1";
            this.wert1ToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.wert1ToolStripMenuItem1.Tag = "1";
            this.wert1ToolStripMenuItem1.Text = "Historischer Wert 1";
            this.wert1ToolStripMenuItem1.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // wert2ToolStripMenuItem1
            // 
            this.wert2ToolStripMenuItem1.Name = "wert2ToolStripMenuItem1";
            this.wert2ToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.wert2ToolStripMenuItem1.Tag = "3";
            this.wert2ToolStripMenuItem1.Text = "Historischer Wert 2";
            this.wert2ToolStripMenuItem1.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // wert3ToolStripMenuItem1
            // 
            this.wert3ToolStripMenuItem1.Name = "wert3ToolStripMenuItem1";
            this.wert3ToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.wert3ToolStripMenuItem1.Tag = "5";
            this.wert3ToolStripMenuItem1.Text = "Historischer Wert 3";
            this.wert3ToolStripMenuItem1.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // wert4ToolStripMenuItem1
            // 
            this.wert4ToolStripMenuItem1.Name = "wert4ToolStripMenuItem1";
            this.wert4ToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.wert4ToolStripMenuItem1.Tag = "7";
            this.wert4ToolStripMenuItem1.Text = "Historischer Wert 4";
            this.wert4ToolStripMenuItem1.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // zeitenToolStripMenuItem
            // 
            this.zeitenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.aktuelleZeitToolStripMenuItem,
                this.stichtagsdatumToolStripMenuItem,
                this.nächsterStichtagToolStripMenuItem,
                this.betriebssekundenToolStripMenuItem});
            this.zeitenToolStripMenuItem.Name = "zeitenToolStripMenuItem";
            this.zeitenToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.zeitenToolStripMenuItem.Tag = "W";
            this.zeitenToolStripMenuItem.Text = "Zeiten";
            this.zeitenToolStripMenuItem.Visible = false;
            // 
            // aktuelleZeitToolStripMenuItem
            // 
            this.aktuelleZeitToolStripMenuItem.Name = "aktuelleZeitToolStripMenuItem";
            this.aktuelleZeitToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.aktuelleZeitToolStripMenuItem.Tag = "10";
            this.aktuelleZeitToolStripMenuItem.Text = "Aktuelle Zeit";
            this.aktuelleZeitToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // stichtagsdatumToolStripMenuItem
            // 
            this.stichtagsdatumToolStripMenuItem.Name = "stichtagsdatumToolStripMenuItem";
            this.stichtagsdatumToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.stichtagsdatumToolStripMenuItem.Tag = "9";
            this.stichtagsdatumToolStripMenuItem.Text = "Stichtagsdatum";
            this.stichtagsdatumToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // nächsterStichtagToolStripMenuItem
            // 
            this.nächsterStichtagToolStripMenuItem.Name = "nächsterStichtagToolStripMenuItem";
            this.nächsterStichtagToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.nächsterStichtagToolStripMenuItem.Tag = "8";
            this.nächsterStichtagToolStripMenuItem.Text = "Nächster Stichtag";
            this.nächsterStichtagToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // betriebssekundenToolStripMenuItem
            // 
            this.betriebssekundenToolStripMenuItem.Name = "betriebssekundenToolStripMenuItem";
            this.betriebssekundenToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.betriebssekundenToolStripMenuItem.Tag = "11";
            this.betriebssekundenToolStripMenuItem.Text = "Betriebssekunden";
            this.betriebssekundenToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // primäradresseToolStripMenuItem
            // 
            this.primäradresseToolStripMenuItem.Name = "primäradresseToolStripMenuItem";
            this.primäradresseToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.primäradresseToolStripMenuItem.Tag = "12";
            this.primäradresseToolStripMenuItem.Text = "Primäradresse";
            this.primäradresseToolStripMenuItem.Visible = false;
            this.primäradresseToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // hTNTUmschaltungToolStripMenuItem
            // 
            this.hTNTUmschaltungToolStripMenuItem.Name = "hTNTUmschaltungToolStripMenuItem";
            this.hTNTUmschaltungToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.hTNTUmschaltungToolStripMenuItem.Tag = "13";
            this.hTNTUmschaltungToolStripMenuItem.Text = "HT/NT Umschaltung";
            this.hTNTUmschaltungToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // stichtagsintervalToolStripMenuItem
            // 
            this.stichtagsintervalToolStripMenuItem.Name = "stichtagsintervalToolStripMenuItem";
            this.stichtagsintervalToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.stichtagsintervalToolStripMenuItem.Tag = "14";
            this.stichtagsintervalToolStripMenuItem.Text = "Stichtagsinterval";
            this.stichtagsintervalToolStripMenuItem.Visible = false;
            this.stichtagsintervalToolStripMenuItem.Click += new System.EventHandler(this.WirkungMenuItem_Click);
            // 
            // impulsPopup
            // 
            this.impulsPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.keinEventToolStripMenuItem,
                this.deaktiviertToolStripMenuItem,
                this.eingang1ToolStripMenuItem,
                this.eingang2ToolStripMenuItem,
                this.sekundentaktToolStripMenuItem,
                this.stichtagToolStripMenuItem,
                this.vSchalteingangToolStripMenuItem});
            this.impulsPopup.Name = "wirkungPopup";
            this.impulsPopup.Size = new System.Drawing.Size(180, 158);
            this.impulsPopup.Tag = "I";
            // 
            // keinEventToolStripMenuItem
            // 
            this.keinEventToolStripMenuItem.Name = "keinEventToolStripMenuItem";
            this.keinEventToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.keinEventToolStripMenuItem.Tag = "0";
            this.keinEventToolStripMenuItem.Text = "Kein Event";
            this.keinEventToolStripMenuItem.Click += new System.EventHandler(this.ImpulsMenuItem_Click);
            // 
            // deaktiviertToolStripMenuItem
            // 
            this.deaktiviertToolStripMenuItem.Name = "deaktiviertToolStripMenuItem";
            this.deaktiviertToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.deaktiviertToolStripMenuItem.Tag = "1";
            this.deaktiviertToolStripMenuItem.Text = "deaktiviert";
            this.deaktiviertToolStripMenuItem.Visible = false;
            this.deaktiviertToolStripMenuItem.Click += new System.EventHandler(this.ImpulsMenuItem_Click);
            // 
            // eingang1ToolStripMenuItem
            // 
            this.eingang1ToolStripMenuItem.Name = "eingang1ToolStripMenuItem";
            this.eingang1ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.eingang1ToolStripMenuItem.Tag = "2";
            this.eingang1ToolStripMenuItem.Text = "Eingang 1";
            this.eingang1ToolStripMenuItem.Click += new System.EventHandler(this.ImpulsMenuItem_Click);
            // 
            // eingang2ToolStripMenuItem
            // 
            this.eingang2ToolStripMenuItem.Name = "eingang2ToolStripMenuItem";
            this.eingang2ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.eingang2ToolStripMenuItem.Tag = "3";
            this.eingang2ToolStripMenuItem.Text = "Eingang 2";
            this.eingang2ToolStripMenuItem.Click += new System.EventHandler(this.ImpulsMenuItem_Click);
            // 
            // sekundentaktToolStripMenuItem
            // 
            this.sekundentaktToolStripMenuItem.Name = "sekundentaktToolStripMenuItem";
            this.sekundentaktToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.sekundentaktToolStripMenuItem.Tag = "4";
            this.sekundentaktToolStripMenuItem.Text = "Sekundentakt";
            this.sekundentaktToolStripMenuItem.Click += new System.EventHandler(this.ImpulsMenuItem_Click);
            // 
            // stichtagToolStripMenuItem
            // 
            this.stichtagToolStripMenuItem.Name = "stichtagToolStripMenuItem";
            this.stichtagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.stichtagToolStripMenuItem.Tag = "5";
            this.stichtagToolStripMenuItem.Text = "Stichtag";
            this.stichtagToolStripMenuItem.Click += new System.EventHandler(this.ImpulsMenuItem_Click);
            // 
            // vSchalteingangToolStripMenuItem
            // 
            this.vSchalteingangToolStripMenuItem.Name = "vSchalteingangToolStripMenuItem";
            this.vSchalteingangToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.vSchalteingangToolStripMenuItem.Tag = "6";
            this.vSchalteingangToolStripMenuItem.Text = "230V Schalteingang";
            this.vSchalteingangToolStripMenuItem.Click += new System.EventHandler(this.ImpulsMenuItem_Click);
            // 
            // bedingungPopup
            // 
            this.bedingungPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.deaktiviertToolStripMenuItem1,
                this.immerToolStripMenuItem,
                this.hTModusToolStripMenuItem,
                this.nTModusToolStripMenuItem});
            this.bedingungPopup.Name = "bedingungPopup";
            this.bedingungPopup.Size = new System.Drawing.Size(137, 92);
            this.bedingungPopup.Tag = "B";
            // 
            // deaktiviertToolStripMenuItem1
            // 
            this.deaktiviertToolStripMenuItem1.Name = "deaktiviertToolStripMenuItem1";
            this.deaktiviertToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.deaktiviertToolStripMenuItem1.Tag = "0";
            this.deaktiviertToolStripMenuItem1.Text = "deaktiviert";
            this.deaktiviertToolStripMenuItem1.Click += new System.EventHandler(this.BedingungMenuItem_Click);
            // 
            // immerToolStripMenuItem
            // 
            this.immerToolStripMenuItem.Name = "immerToolStripMenuItem";
            this.immerToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.immerToolStripMenuItem.Tag = "1";
            this.immerToolStripMenuItem.Text = "immer";
            this.immerToolStripMenuItem.Click += new System.EventHandler(this.BedingungMenuItem_Click);
            // 
            // hTModusToolStripMenuItem
            // 
            this.hTModusToolStripMenuItem.Name = "hTModusToolStripMenuItem";
            this.hTModusToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hTModusToolStripMenuItem.Tag = "2";
            this.hTModusToolStripMenuItem.Text = "HT Modus";
            this.hTModusToolStripMenuItem.Click += new System.EventHandler(this.BedingungMenuItem_Click);
            // 
            // nTModusToolStripMenuItem
            // 
            this.nTModusToolStripMenuItem.Name = "nTModusToolStripMenuItem";
            this.nTModusToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.nTModusToolStripMenuItem.Tag = "3";
            this.nTModusToolStripMenuItem.Text = "NT Modus";
            this.nTModusToolStripMenuItem.Click += new System.EventHandler(this.BedingungMenuItem_Click);
            // 
            // aktionPopup
            // 
            this.aktionPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.inkrementierenToolStripMenuItem,
                this.dekrementierenToolStripMenuItem,
                this.löschenToolStripMenuItem,
                this.kopierenToolStripMenuItem,
                this.umschaltenToolStripMenuItem});
            this.aktionPopup.Name = "aktionPopup";
            this.aktionPopup.Size = new System.Drawing.Size(161, 114);
            this.aktionPopup.Tag = "A";
            // 
            // inkrementierenToolStripMenuItem
            // 
            this.inkrementierenToolStripMenuItem.Name = "inkrementierenToolStripMenuItem";
            this.inkrementierenToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.inkrementierenToolStripMenuItem.Tag = "0";
            this.inkrementierenToolStripMenuItem.Text = "inkrementieren";
            this.inkrementierenToolStripMenuItem.Click += new System.EventHandler(this.AktionMenuItem_Click);
            // 
            // dekrementierenToolStripMenuItem
            // 
            this.dekrementierenToolStripMenuItem.Name = "dekrementierenToolStripMenuItem";
            this.dekrementierenToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dekrementierenToolStripMenuItem.Tag = "1";
            this.dekrementierenToolStripMenuItem.Text = "dekrementieren";
            this.dekrementierenToolStripMenuItem.Click += new System.EventHandler(this.AktionMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.löschenToolStripMenuItem.Tag = "2";
            this.löschenToolStripMenuItem.Text = "löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.AktionMenuItem_Click);
            // 
            // kopierenToolStripMenuItem
            // 
            this.kopierenToolStripMenuItem.Name = "kopierenToolStripMenuItem";
            this.kopierenToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.kopierenToolStripMenuItem.Tag = "3";
            this.kopierenToolStripMenuItem.Text = "kopieren";
            this.kopierenToolStripMenuItem.Click += new System.EventHandler(this.AktionMenuItem_Click);
            // 
            // umschaltenToolStripMenuItem
            // 
            this.umschaltenToolStripMenuItem.Name = "umschaltenToolStripMenuItem";
            this.umschaltenToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.umschaltenToolStripMenuItem.Tag = "4";
            this.umschaltenToolStripMenuItem.Text = "umschalten";
            this.umschaltenToolStripMenuItem.Click += new System.EventHandler(this.AktionMenuItem_Click);
            // 
            // ChannelConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.udTeiler);
            this.Controls.Add(this.lvConfig);
            this.Name = "NewChannelConfig";
            this.Size = new System.Drawing.Size(654, 307);
            ((System.ComponentModel.ISupportInitialize)(this.udTeiler)).EndInit();
            this.wirkungPopup.ResumeLayout(false);
            this.impulsPopup.ResumeLayout(false);
            this.bedingungPopup.ResumeLayout(false);
            this.aktionPopup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
