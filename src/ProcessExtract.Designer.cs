namespace Setup
{
    partial class ProcessExtract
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
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(120, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(288, 43);
            this.label1.TabIndex = 4;
            this.label1.Text = "Extracting files";
            // 
            // ProcessExtract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(454, 284);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProcessExtract";
            this.Text = "Welcome";
            this.Load += new System.EventHandler(this.SubForm_Load);
            this.ResizeEnd += new System.EventHandler(this.SubForm_ResizeEnd);
            this.Resize += new System.EventHandler(this.SubForm_Resize);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
    }
}
