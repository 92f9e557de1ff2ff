// Stand-in for the outside ListViewEx control (a ListView whose cells are edited in place),
// which no package registry serves. It holds only the members that the panels call: a click on
// a cell raises SubItemClicked, StartEditing lays an editor over that cell, and ending the edit
// puts the editor's text into the cell and raises SubItemEndEditing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListViewEx
{
    public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);
    public delegate void SubItemEndEditingEventHandler(object sender, SubItemEndEditingEventArgs e);

    public class SubItemEventArgs : EventArgs
    {
        public SubItemEventArgs(ListViewItem item, int subItem)
        {
            Item = item;
            SubItem = subItem;
        }

        public ListViewItem Item { get; private set; }
        public int SubItem { get; private set; }
    }

    public class SubItemEndEditingEventArgs : SubItemEventArgs
    {
        public SubItemEndEditingEventArgs(ListViewItem item, int subItem) : base(item, subItem)
        {
        }
    }

    public class ListViewEx : ListView
    {
        private Control _editor;
        private ListViewItem _editItem;
        private int _editSubItem;

        /// <summary>Cells react to a double click instead of a single one.</summary>
        public bool DoubleClickActivation { get; set; }

        public event SubItemEventHandler SubItemClicked;
        public event SubItemEndEditingEventHandler SubItemEndEditing;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!DoubleClickActivation)
                RaiseSubItemClicked(e.Location);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (DoubleClickActivation)
                RaiseSubItemClicked(PointToClient(Cursor.Position));
        }

        private void RaiseSubItemClicked(Point p)
        {
            ListViewItem item = GetItemAt(p.X, p.Y);
            if (item == null || SubItemClicked == null)
                return;

            // The column is found by adding up the widths in display order, so reordered columns
            // still give the index of the column under the mouse.
            ColumnHeader[] order = new ColumnHeader[Columns.Count];
            foreach (ColumnHeader column in Columns)
                order[column.DisplayIndex] = column;

            int right = 0;
            foreach (ColumnHeader column in order)
            {
                right += column.Width;
                if (p.X < right)
                {
                    SubItemClicked(this, new SubItemEventArgs(item, column.Index));
                    return;
                }
            }
        }

        /// <summary>Lays the editor over the cell, with the cell's text, and gives it the focus.</summary>
        public void StartEditing(Control editor, ListViewItem item, int subItem)
        {
            EndEditing(true);

            Rectangle cell = item.SubItems[subItem].Bounds;
            // The first sub-item's bounds span the whole row, so the column width is used.
            cell.Width = Columns[subItem].Width;
            editor.Bounds = new Rectangle(editor.Parent.PointToClient(PointToScreen(cell.Location)), cell.Size);
            editor.Text = item.SubItems[subItem].Text;

            _editor = editor;
            _editItem = item;
            _editSubItem = subItem;
            editor.KeyDown += Editor_KeyDown;
            editor.Leave += Editor_Leave;
            editor.Visible = true;
            editor.BringToFront();
            editor.Focus();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                EndEditing(true);
            else if (e.KeyCode == Keys.Escape)
                EndEditing(false);
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            EndEditing(true);
        }

        private void EndEditing(bool acceptChanges)
        {
            if (_editor == null)
                return;

            // The editor is let go of before it is hidden, since hiding takes its focus and would
            // end the edit a second time.
            Control editor = _editor;
            _editor = null;
            editor.KeyDown -= Editor_KeyDown;
            editor.Leave -= Editor_Leave;
            editor.Visible = false;

            if (acceptChanges)
            {
                _editItem.SubItems[_editSubItem].Text = editor.Text;
                if (SubItemEndEditing != null)
                    SubItemEndEditing(this, new SubItemEndEditingEventArgs(_editItem, _editSubItem));
            }
        }
    }
}
