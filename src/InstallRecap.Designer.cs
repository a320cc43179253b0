using System.Drawing;
using System.Windows.Forms;

namespace Setup {
    partial class InstallRecap {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            label1 = new Label();
            pbSideBar = new PictureBox();
            tbRecap = new TextBox();
            label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)pbSideBar).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(151, 21);
            label1.Name = "label1";
            label1.Size = new Size(288, 43);
            label1.TabIndex = 4;
            label1.Text = "The installer can now begin copying the software files. To verify or change any settings, click Back. If the settings are satisfactory, click Next to begin.";
            // 
            // pbSideBar
            // 
            pbSideBar.Image = Properties.Resources.SideImage;
            pbSideBar.Location = new Point(12, 11);
            pbSideBar.Name = "pbSideBar";
            pbSideBar.Size = new Size(123, 266);
            pbSideBar.TabIndex = 0;
            pbSideBar.TabStop = false;
            // 
            // tbRecap
            // 
            tbRecap.BackColor = Color.FromArgb(240, 240, 240);
            tbRecap.Location = new Point(151, 109);
            tbRecap.Multiline = true;
            tbRecap.Name = "tbRecap";
            tbRecap.ScrollBars = ScrollBars.Both;
            tbRecap.Size = new Size(288, 163);
            tbRecap.TabIndex = 10;
            // 
            // label2
            // 
            label2.Location = new Point(154, 90);
            label2.Name = "label2";
            label2.Size = new Size(285, 16);
            label2.TabIndex = 11;
            label2.Text = "Current parameters:";
            // 
            // InstallRecap
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            ClientSize = new Size(454, 284);
            Controls.Add(label2);
            Controls.Add(tbRecap);
            Controls.Add(label1);
            Controls.Add(pbSideBar);
            FormBorderStyle = FormBorderStyle.None;
            Name = "InstallRecap";
            Text = "Welcome";
            Load += SubForm_Load;
            ResizeEnd += SubForm_ResizeEnd;
            Resize += SubForm_Resize;
            ((System.ComponentModel.ISupportInitialize)pbSideBar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private PictureBox pbSideBar;
        private Label label1;
        private TextBox tbRecap;
        private Label label2;
    }
}
