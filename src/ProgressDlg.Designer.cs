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
            this.labPerc = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            // labPerc
            // 
            this.labPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labPerc.Location = new System.Drawing.Point(194, 49);
            this.labPerc.Name = "labPerc";
            this.labPerc.Size = new System.Drawing.Size(94, 13);
            this.labPerc.TabIndex = 3;
            this.labPerc.Text = "label1";
            this.labPerc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(194, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Adressebene:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labPerc);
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
        private System.Windows.Forms.Label labPerc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
