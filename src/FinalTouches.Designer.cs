namespace Setup
{
    partial class FinalTouches
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.pbSideBar = new System.Windows.Forms.PictureBox();
            this.cbRunAfterFinish = new System.Windows.Forms.CheckBox();
            this.cbMakeShortcut = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbSideBar)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(151, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(288, 43);
            this.label1.TabIndex = 4;
            this.label1.Text = "Thank you for installing Sylanix StepBack Engine. Make sure you register your copy of StepBack Engine after first starting the program.";
            // 
            // pbSideBar
            // 
            this.pbSideBar.Image = global::Setup.Properties.Resources.SideImage;
            this.pbSideBar.Location = new System.Drawing.Point(12, 11);
            this.pbSideBar.Name = "pbSideBar";
            this.pbSideBar.Size = new System.Drawing.Size(123, 266);
            this.pbSideBar.TabIndex = 0;
            this.pbSideBar.TabStop = false;
            // 
            // cbRunAfterFinish
            // 
            this.cbRunAfterFinish.AutoSize = true;
            this.cbRunAfterFinish.Checked = true;
            this.cbRunAfterFinish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRunAfterFinish.Location = new System.Drawing.Point(154, 243);
            this.cbRunAfterFinish.Name = "cbRunAfterFinish";
            this.cbRunAfterFinish.Size = new System.Drawing.Size(217, 17);
            this.cbRunAfterFinish.TabIndex = 5;
            this.cbRunAfterFinish.Text = "Run StepBack Engine after I click Finish";
            this.cbRunAfterFinish.UseVisualStyleBackColor = true;
            // 
            // cbMakeShortcut
            // 
            this.cbMakeShortcut.AutoSize = true;
            this.cbMakeShortcut.Checked = true;
            this.cbMakeShortcut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMakeShortcut.Location = new System.Drawing.Point(154, 220);
            this.cbMakeShortcut.Name = "cbMakeShortcut";
            this.cbMakeShortcut.Size = new System.Drawing.Size(181, 17);
            this.cbMakeShortcut.TabIndex = 6;
            this.cbMakeShortcut.Text = "Create a shortcut on the desktop";
            this.cbMakeShortcut.UseVisualStyleBackColor = true;
            // 
            // FinalTouches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(454, 284);
            this.Controls.Add(this.cbMakeShortcut);
            this.Controls.Add(this.cbRunAfterFinish);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbSideBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FinalTouches";
            this.Text = "Welcome";
            this.Load += new System.EventHandler(this.SubForm_Load);
            this.ResizeEnd += new System.EventHandler(this.SubForm_ResizeEnd);
            this.Resize += new System.EventHandler(this.SubForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pbSideBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbSideBar;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox cbMakeShortcut;
        public System.Windows.Forms.CheckBox cbRunAfterFinish;
    }
}
