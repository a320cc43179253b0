using System.Drawing;
using System.Windows.Forms;

namespace Setup {
    partial class Intro {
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
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            pbSideBar = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pbSideBar).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(151, 21);
            label1.Name = "label1";
            label1.Size = new Size(291, 43);
            label1.TabIndex = 4;
            label1.Text = "Welcome to the StepBack installer ! This program will download and install StepBack Engine on your computer.";
            // 
            // label2
            // 
            label2.Location = new Point(151, 59);
            label2.Name = "label2";
            label2.Size = new Size(291, 43);
            label2.TabIndex = 5;
            label2.Text = "It is strongly recommended to exit all other Windows applications before beginning the StepBack installation.";
            // 
            // label3
            // 
            label3.Location = new Point(151, 116);
            label3.Name = "label3";
            label3.Size = new Size(282, 37);
            label3.TabIndex = 6;
            label3.Text = "Quit all other Windows applications, then click Next to install StepBack.";
            // 
            // label4
            // 
            label4.Location = new Point(151, 174);
            label4.Name = "label4";
            label4.Size = new Size(282, 46);
            label4.TabIndex = 7;
            label4.Text = "WARNING: This program is protected by the provisions of the Copyright law and those of applicable international treaties.";
            // 
            // label5
            // 
            label5.Location = new Point(151, 222);
            label5.Name = "label5";
            label5.Size = new Size(267, 46);
            label5.TabIndex = 8;
            label5.Text = "Any unauthorized reproduction or distribution, in whole or part, of this program may result in severe penalties, and will be subject to vigorous legal action.";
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
            // Intro
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            ClientSize = new Size(454, 284);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(pbSideBar);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Intro";
            Text = "Welcome";
            Load += SubForm_Load;
            ResizeEnd += SubForm_ResizeEnd;
            Resize += SubForm_Resize;
            ((System.ComponentModel.ISupportInitialize)pbSideBar).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private PictureBox pbSideBar;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
    }
}
