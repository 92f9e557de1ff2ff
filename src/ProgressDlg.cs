/*
 * Shows a modeless progress window centered over the main form while scan callbacks report status,
 * progress and found devices. Each public handler re-calls itself through Invoke when it runs off
 * the UI thread. The window shows while progress is below the maximum, and it hides when progress
 * reaches the maximum or after the abort handlers finish. The found count lives in labFound.Tag
 * and resets each time the window is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MBusConfigurator.Data;

namespace MBusConfigurator
{
    public partial class ProgressDlg : Form
    {
        /// <summary>
        /// ShowAndCenter reads this, so only the constructor that takes a form supports showing.
        /// </summary>
        private Form _mainForm;

        public ProgressDlg()
        {
            InitializeComponent();
        }

        public ProgressDlg(Form mainForm)
        {
            InitializeComponent();
            _mainForm = mainForm;
            labFound.Tag = 0;
            labFound.Text = "0";
        }

        public event AbortDelegate Abort;

        private void ShowAndCenter()
        {
            if (Visible) return;

            // Centers the dialog on the main form: a form at (100,100) sized 600x400 and a 306x112
            // dialog give (400,300), then (247,244).
            Point p = _mainForm.Location;
            p.X += _mainForm.Width/2;
            p.Y += _mainForm.Height/2;

            p.X -= Width/2;
            p.Y -= Height/2;
            Location = p;

            labFound.Text = "0";
            labFound.Tag = 0;
            labPattern.Text = "00000000";
            Show();
        }

        public void StatusChangedHandler(String statusText, int progressMaximum)
        {
            if (InvokeRequired)
            {
                StatusChangedDelegate scd = StatusChangedHandler;
                Invoke(scd, new object[] {statusText, progressMaximum});
                return;
            }

            Text = statusText;
            bar.Value = 0;
            bar.Maximum = progressMaximum;
            if (!Visible)
                ShowAndCenter();
        }

        public void ProgressChangedHandler(int newProgress,
                                           int newProgressMaximum,
                                           String pattern)
        {
            if (InvokeRequired)
            {
                ProgressChangedDelegate pcd = ProgressChangedHandler;
                Invoke(pcd, new object[] {newProgress, newProgressMaximum, pattern});
                return;
            }
            bar.Maximum = newProgressMaximum;
            bar.Value = newProgress;
            // Pattern and level labels show only at a maximum of 99999999 or more;
            // DeviceFoundHandler uses the same threshold to drop its " / max" suffix.
            if (bar.Maximum >= 99999999)
            {
                labPattern.Visible = true;
                labLevel.Visible = true;
            }
            else
            {
                labPattern.Visible = false;
                labLevel.Visible = false;
            }
            if (bar.Value < bar.Maximum)
                ShowAndCenter();
            else
                Hide();
            // Set after ShowAndCenter, which resets the pattern when it shows the window.
            labPattern.Text = pattern;
            // Keeps the dialog repainting and the abort button clickable while the caller holds
            // the UI thread.
            Application.DoEvents();
        }

        private void AbortProcessed(object state)
        {
            if (InvokeRequired)
            {
                Invoke(new VoidDelegate(Hide));
                return;
            }
            Hide();
        }

        private void abortBut_Click(object sender, EventArgs e)
        {
            // Runs the abort handlers without blocking the UI thread, and AbortProcessed hides the
            // dialog once they complete.
            if (Abort != null)
                Abort.BeginInvoke(AbortProcessed, null);
        }

        public void DeviceFoundHandler(MbusSlave device)
        {
            if (InvokeRequired)
            {
                DeviceFoundDelegate dfd = DeviceFoundHandler;
                Invoke(dfd, new object[] {device});
                return;
            }
            // Tag holds the count as a boxed int, so Tag 2 with maximum 250 gives "3 / 250".
            labFound.Tag = ((int) labFound.Tag) + 1;
            labFound.Text = labFound.Tag.ToString();
            if (bar.Maximum < 99999999)
                labFound.Text += " / " + bar.Maximum;
        }
    }
}
