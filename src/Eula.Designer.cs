namespace Setup
{
    partial class Eula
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Eula));
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pbSideBar = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbSideBar)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(61, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(344, 32);
            this.label1.TabIndex = 4;
            this.label1.Text = "Read the License Agreement below. Use the PAGE key to navigate through the entire document.";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 245);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(406, 31);
            this.label5.TabIndex = 8;
            this.label5.Text = "If you agree to all the terms of the Licence Agreement above, click Accept. If you click Cancel, the installer will close.";
            // 
            // pbSideBar
            // 
            this.pbSideBar.Image = global::Setup.Properties.Resources.installicon;
            this.pbSideBar.Location = new System.Drawing.Point(12, 11);
            this.pbSideBar.Name = "pbSideBar";
            this.pbSideBar.Size = new System.Drawing.Size(41, 42);
            this.pbSideBar.TabIndex = 0;
            this.pbSideBar.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.textBox1.Location = new System.Drawing.Point(12, 69);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(430, 163);
            this.textBox1.TabIndex = 9;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // Eula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(454, 284);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbSideBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Eula";
            this.Text = "Software License Agreement";
            this.Load += new System.EventHandler(this.SubForm_Load);
            this.ResizeEnd += new System.EventHandler(this.SubForm_ResizeEnd);
            this.Resize += new System.EventHandler(this.SubForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pbSideBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbSideBar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
    }
}
