namespace rental.Room
{
    partial class CaptionValueLabel
    {
        private System.Windows.Forms.Label aCaption;
        private System.Windows.Forms.Label aValue;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.aCaption = new System.Windows.Forms.Label();
            this.aValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // aCaption
            // 
            this.aCaption.Dock = System.Windows.Forms.DockStyle.Left;
            this.aCaption.ForeColor = System.Drawing.Color.White;
            this.aCaption.Location = new System.Drawing.Point(0, 0);
            this.aCaption.Name = "aCaption";
            this.aCaption.Size = new System.Drawing.Size(140, 58);
            this.aCaption.TabIndex = 0;
            this.aCaption.Text = "Caption:";
            this.aCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aValue
            // 
            this.aValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aValue.ForeColor = System.Drawing.Color.White;
            this.aValue.Location = new System.Drawing.Point(140, 0);
            this.aValue.Name = "aValue";
            this.aValue.Size = new System.Drawing.Size(426, 58);
            this.aValue.TabIndex = 0;
            this.aValue.Text = "Value";
            this.aValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CaptionValueLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.aValue);
            this.Controls.Add(this.aCaption);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "CaptionValueLabel";
            this.Size = new System.Drawing.Size(566, 58);
            this.ResumeLayout(false);
        }
    }
}
