using System.Drawing;
using System.Windows.Forms;

namespace Setup {
    partial class ProcessDownload {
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
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(87, 117);
            label1.Name = "label1";
            label1.Size = new Size(288, 43);
            label1.TabIndex = 4;
            label1.Text = "Downloading files";
            // 
            // ProcessDownload
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            ClientSize = new Size(454, 284);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ProcessDownload";
            Text = "Welcome";
            Load += SubForm_Load;
            ResizeEnd += SubForm_ResizeEnd;
            Resize += SubForm_Resize;
            ResumeLayout(false);
        }

        #endregion

        private Label label1;
    }
}
