using System.Drawing;
using System.Windows.Forms;

namespace Setup {
    partial class InstallType {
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
            groupBox1 = new GroupBox();
            lbInstallFolder = new Label();
            btnBrowse = new Button();
            rbInstallPath = new RadioButton();
            rbInstallLauncher = new RadioButton();
            linkTordavik = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)pbSideBar).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(151, 21);
            label1.Name = "label1";
            label1.Size = new Size(291, 43);
            label1.TabIndex = 4;
            label1.Text = "StepBack Engine will be installed in the Launcher. If you wish to install it in another location, select the option below.";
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
            // groupBox1
            // 
            groupBox1.Controls.Add(lbInstallFolder);
            groupBox1.Location = new Point(141, 232);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(301, 38);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Desination folder";
            // 
            // lbInstallFolder
            // 
            lbInstallFolder.AutoSize = true;
            lbInstallFolder.Location = new Point(10, 17);
            lbInstallFolder.Name = "lbInstallFolder";
            lbInstallFolder.Size = new Size(142, 13);
            lbInstallFolder.TabIndex = 6;
            lbInstallFolder.Text = "C:\\Program Files\\StepBack\\";
            // 
            // btnBrowse
            // 
            btnBrowse.Location = new Point(154, 191);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(75, 23);
            btnBrowse.TabIndex = 6;
            btnBrowse.Text = "Browse...";
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += btnBrowse_Click;
            // 
            // rbInstallPath
            // 
            rbInstallPath.AutoSize = true;
            rbInstallPath.Location = new Point(154, 168);
            rbInstallPath.Name = "rbInstallPath";
            rbInstallPath.Size = new Size(115, 17);
            rbInstallPath.TabIndex = 6;
            rbInstallPath.Text = "Install to local drive";
            rbInstallPath.UseVisualStyleBackColor = true;
            // 
            // rbInstallLauncher
            // 
            rbInstallLauncher.AutoSize = true;
            rbInstallLauncher.Checked = true;
            rbInstallLauncher.Location = new Point(154, 105);
            rbInstallLauncher.Name = "rbInstallLauncher";
            rbInstallLauncher.Size = new Size(112, 17);
            rbInstallLauncher.TabIndex = 7;
            rbInstallLauncher.TabStop = true;
            rbInstallLauncher.Text = "Install to Launcher";
            rbInstallLauncher.UseVisualStyleBackColor = true;
            // 
            // linkTordavik
            // 
            linkTordavik.AutoSize = true;
            linkTordavik.Location = new Point(182, 127);
            linkTordavik.Name = "linkTordavik";
            linkTordavik.Size = new Size(90, 13);
            linkTordavik.TabIndex = 8;
            linkTordavik.TabStop = true;
            linkTordavik.Text = "Get the Launcher";
            linkTordavik.Visible = false;
            linkTordavik.LinkClicked += linkLabel1_LinkClicked;
            // 
            // InstallType
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            ClientSize = new Size(454, 284);
            Controls.Add(linkTordavik);
            Controls.Add(btnBrowse);
            Controls.Add(rbInstallLauncher);
            Controls.Add(rbInstallPath);
            Controls.Add(groupBox1);
            Controls.Add(label1);
            Controls.Add(pbSideBar);
            FormBorderStyle = FormBorderStyle.None;
            Name = "InstallType";
            Text = "Welcome";
            Load += SubForm_Load;
            ResizeEnd += SubForm_ResizeEnd;
            Resize += SubForm_Resize;
            ((System.ComponentModel.ISupportInitialize)pbSideBar).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private PictureBox pbSideBar;
        private Label label1;
        private GroupBox groupBox1;
        private Label lbInstallFolder;
        private Button btnBrowse;
        private RadioButton rbInstallPath;
        private RadioButton rbInstallLauncher;
        private LinkLabel linkTordavik;
    }
}
