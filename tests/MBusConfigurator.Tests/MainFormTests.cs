/*
 * Opens a real MainForm and reads slave 1 through the same control steps a user takes. One test
 * checks what the tabs show; the other edits cells through the list views' own mouse and key
 * handlers, reached by reflection, and then inspects the bytes that would be written. Controls are
 * found by name anywhere under the form, and private fields by reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MBusConfigurator.Data;
using MBusConfigurator.Panels;
using Xunit;

namespace MBusConfigurator.Tests
{
    /// <summary>The main window against the slave stand-in, driven through its controls.</summary>
    public class MainFormTests
    {
        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls and takes the first match; a missing name throws
            // IndexOutOfRangeException.
            return (T)root.Controls.Find(name, true)[0];
        }

        private static object Field(object owner, string name)
        {
            // An unknown field name gives a null FieldInfo and so a NullReferenceException.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>A mouse click on a cell, as the list view gets it from the mouse.</summary>
        private static void ClickCell(ListView list, int row, int column)
        {
            list.Items[row].Selected = true;
            System.Drawing.Rectangle cell = list.Items[row].SubItems[column].Bounds;
            MethodInfo onMouseUp = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
            // Calls the protected OnMouseUp directly, at 3 pixels in from the cell's left edge and
            // halfway down, so the list's handler sees a left click on that row and column.
            onMouseUp.Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + cell.Height / 2, 0) });
        }

        private static void ClickMenuItem(ContextMenuStrip menu, string tag)
        {
            foreach (ToolStripItem item in menu.Items)
            {
                // Items at every level are cast to ToolStripMenuItem, so a separator or other item
                // kind throws. The search goes depth first, and the first match wins.
                ToolStripMenuItem found = FindItem((ToolStripMenuItem)item, tag);
                if (found != null)
                {
                    found.PerformClick();
                    return;
                }
            }
            throw new ArgumentException("no menu item with tag " + tag);
        }

        private static ToolStripMenuItem FindItem(ToolStripMenuItem item, string tag)
        {
            // Tags are compared as strings, so a tag stored as a number never matches.
            if (tag.Equals(item.Tag))
                return item;
            foreach (ToolStripMenuItem child in item.DropDownItems)
            {
                ToolStripMenuItem found = FindItem(child, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The main window in TCP/IP mode with the slave of primary address 1 read.</summary>
        private static MainForm ReadSlave(Bus bus)
        {
            MainForm form = new MainForm();
            form.Show();
            Find<ComboBox>(form, "cbMode").SelectedIndex = 1;
            // Focus moves to the port box before its text is set and then on to the read button,
            // as when a user types the port and moves on.
            Find<TextBox>(form, "tTcpPort").Select();
            Find<TextBox>(form, "tTcpPort").Text = bus.Port;
            Find<Button>(form, "bReadPrim").Select();
            Find<NumericUpDown>(form, "udPrimAddr").Value = 1;
            Find<Button>(form, "bReadPrim").PerformClick();
            // Handles pending window messages so the read's results reach the controls before the
            // asserts.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ReadingASlaveFillsAllFourTabs()
        {
            using (Bus bus = new Bus())
            using (MainForm form = ReadSlave(bus))
            {
                Assert.Equal("0121-0305-0042", Find<TextBox>(form, "textBox1").Text);
                Assert.Equal("1", Find<TextBox>(form, "tPriAddr").Text);
                Assert.Equal("SIM", Find<TextBox>(form, "textBox4").Text);
                Assert.Equal("monatlich", Find<ComboBox>(form, "comboBox1").SelectedItem);
                // The simulator's clock starts at 2025-01-01 08:00, and its default automatic byte
                // 4 shows as monatlich.
                Assert.Equal(new DateTime(2025, 1, 1), Find<DateTimePicker>(form, "dpAct").Value.Date);
                ListView values = Find<ListView>(form, "lvValues");
                Assert.Equal(8, values.Items.Count);
                Assert.Equal("1000", values.Items[0].SubItems[1].Text);
                Assert.Equal("1 Wh", values.Items[0].SubItems[2].Text);
                ListView channels = Find<ListView>(form, "lvConfig");
                Assert.Equal(12, channels.Items.Count);
                Assert.Equal("Eingang 2", channels.Items[1].SubItems[1].Text);
                Assert.Equal("12345678 / 1", Find<ListBox>(form, "lbDevices").GetItemText(Find<ListBox>(form, "lbDevices").Items[0]));
                // The first frame sent is the short REQ_UD2 to address 1, with checksum 7B + 01 =
                // 7C.
                Assert.StartsWith("TX: 10 7B 01 7C 16", Find<TextBox>(form, "tTraffic").Text);
                Assert.Empty(bus.Errors);
                form.Close();
            }
        }

        [Fact]
        public void EditsInThePanelGoIntoTheDataToWrite()
        {
            using (Bus bus = new Bus())
            using (MainForm form = ReadSlave(bus))
            {
                BaseConfig panel = Find<BaseConfig>(form, "baseConfig");
                ListView values = Find<ListView>(form, "lvValues");
                ListView channels = Find<ListView>(form, "lvConfig");
                TabControl tabs = Find<TabControl>(form, "tabControl1");

                tabs.SelectedIndex = 2;
                ClickCell(values, 0, 1);
                NumericUpDown editor = Find<NumericUpDown>(form, "udValues");
                Assert.True(editor.Visible);
                editor.Value = 4242;
                // Enter reaches the editor as a key press would; the 4242 in row 0, checked below,
                // shows the value was taken.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) });
                ClickCell(values, 3, 2);
                ClickMenuItem((ContextMenuStrip)Field(panel, "unitPopup"), "19");
                tabs.SelectedIndex = 3;
                ClickCell(channels, 1, 1);
                ClickMenuItem((ContextMenuStrip)Field(panel.channelConfig, "impulsPopup"), "4");

                byte[] data = ((MbusSlave)panel.Devices.Current).DataToWrite;
                // Slave 1 is version 1, so its value records take six bytes each after a 15-byte
                // address and clock head. Value 0 therefore sits at 17 and value 3's unit at 15 +
                // 18 + 1 = 34. Channel 1's impulse byte is at 63 + 10 + 6 = 79, past the ten bytes
                // of 0F, the automatic byte and two dates.
                Assert.Equal(4242u, BitConverter.ToUInt32(data, 17));
                Assert.Equal(19, data[15 + 3 * 6 + 1]);
                Assert.Equal(4, data[15 + 8 * 6 + 10 + 6]);
                Assert.Equal("4242", values.Items[0].SubItems[1].Text);
                Assert.Equal("1 L", values.Items[3].SubItems[2].Text);
                Assert.Equal("Sekundentakt", channels.Items[1].SubItems[1].Text);
                Assert.True(Find<Button>(form, "bWrite").Enabled);
                form.Close();
            }
        }
    }
}
