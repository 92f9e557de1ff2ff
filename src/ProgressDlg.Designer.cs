using System;
namespace MBusConfigurator
{
    partial class ProgressDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bar = new System.Windows.Forms.ProgressBar();
            this.abortBut = new System.Windows.Forms.Button();
            this.labFound = new System.Windows.Forms.Label();
            this.labPattern = new System.Windows.Forms.Label();
            this.labLevel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bar
            // 
            this.bar.Location = new System.Drawing.Point(12, 9);
            this.bar.Name = "bar";
            this.bar.Size = new System.Drawing.Size(276, 17);
            this.bar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.bar.TabIndex = 0;
            // 
            // abortBut
            // 
            this.abortBut.Location = new System.Drawing.Point(113, 39);
            this.abortBut.Name = "abortBut";
            this.abortBut.Size = new System.Drawing.Size(75, 23);
            this.abortBut.TabIndex = 1;
            this.abortBut.Text = "Abbruch";
            this.abortBut.UseVisualStyleBackColor = true;
            this.abortBut.Click += new System.EventHandler(this.abortBut_Click);
            // 
            // labFound
            // 
            this.labFound.Location = new System.Drawing.Point(9, 49);
            this.labFound.Name = "labFound";
            this.labFound.Size = new System.Drawing.Size(98, 13);
            this.labFound.TabIndex = 2;
            this.labFound.Text = "0";
            this.labFound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPattern
            // 
            this.labPattern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPattern.Location = new System.Drawing.Point(194, 49);
            this.labPattern.Name = "labPattern";
            this.labPattern.Size = new System.Drawing.Size(94, 13);
            this.labPattern.TabIndex = 3;
            this.labPattern.Text = "label1";
            this.labPattern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLevel
            // 
            this.labLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labLevel.Location = new System.Drawing.Point(194, 36);
            this.labLevel.Name = "labLevel";
            this.labLevel.Size = new System.Drawing.Size(94, 13);
            this.labLevel.TabIndex = 4;
            this.labLevel.Text = "Adressebene:";
            this.labLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Gefunden:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 81);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labLevel);
            this.Controls.Add(this.labPattern);
            this.Controls.Add(this.labFound);
            this.Controls.Add(this.abortBut);
            this.Controls.Add(this.bar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(306, 112);
            this.Name = "ProgressDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Fortschritt";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar bar;
        private System.Windows.Forms.Button abortBut;
        private System.Windows.Forms.Label labFound;
        private System.Windows.Forms.Label labPattern;
        private System.Windows.Forms.Label labLevel;
        private System.Windows.Forms.Label label2;
    }
}
