namespace rental.General
{
    partial class AboutForm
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
            this.aProduct = new System.Windows.Forms.Label();
            this.aVersion = new System.Windows.Forms.Label();
            this.aOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // aProduct
            // 
            this.aProduct.Font = new System.Drawing.Font("Microsoft JhengHei UI", 16F, System.Drawing.FontStyle.Bold);
            this.aProduct.Location = new System.Drawing.Point(20, 20);
            this.aProduct.Name = "aProduct";
            this.aProduct.Size = new System.Drawing.Size(360, 36);
            this.aProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aVersion
            // 
            this.aVersion.Location = new System.Drawing.Point(20, 64);
            this.aVersion.Name = "aVersion";
            this.aVersion.Size = new System.Drawing.Size(360, 28);
            this.aVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aOk
            // 
            this.aOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.aOk.Location = new System.Drawing.Point(150, 110);
            this.aOk.Name = "aOk";
            this.aOk.Size = new System.Drawing.Size(100, 34);
            this.aOk.TabIndex = 0;
            this.aOk.Text = "OK";
            this.aOk.UseVisualStyleBackColor = true;
            // 
            // AboutForm
            // 
            this.AcceptButton = this.aOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.aOk);
            this.Controls.Add(this.aVersion);
            this.Controls.Add(this.aProduct);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label aProduct;
        private System.Windows.Forms.Label aVersion;
        private System.Windows.Forms.Button aOk;
    }
}
