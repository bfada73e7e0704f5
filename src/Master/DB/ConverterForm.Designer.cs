namespace rental.Master.DB
{
    partial class ConverterForm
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
            this.aStart = new System.Windows.Forms.Button();
            this.aClose = new System.Windows.Forms.Button();
            this.aMessage = new System.Windows.Forms.Label();
            this.aLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // aStart
            // 
            this.aStart.Location = new System.Drawing.Point(589, 13);
            this.aStart.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.aStart.Name = "aStart";
            this.aStart.Size = new System.Drawing.Size(167, 34);
            this.aStart.TabIndex = 0;
            this.aStart.Text = "Start Convert";
            this.aStart.UseVisualStyleBackColor = true;
            this.aStart.Click += new System.EventHandler(this.aStart_Click);
            // 
            // aClose
            // 
            this.aClose.Location = new System.Drawing.Point(766, 13);
            this.aClose.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.aClose.Name = "aClose";
            this.aClose.Size = new System.Drawing.Size(105, 34);
            this.aClose.TabIndex = 0;
            this.aClose.Text = "Close";
            this.aClose.UseVisualStyleBackColor = true;
            this.aClose.Click += new System.EventHandler(this.aClose_Click);
            // 
            // aMessage
            // 
            this.aMessage.Location = new System.Drawing.Point(20, 13);
            this.aMessage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.aMessage.Name = "aMessage";
            this.aMessage.Size = new System.Drawing.Size(559, 72);
            this.aMessage.TabIndex = 1;
            this.aMessage.Text = "-";
            // 
            // aLog
            // 
            this.aLog.Location = new System.Drawing.Point(20, 89);
            this.aLog.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.aLog.Multiline = true;
            this.aLog.Name = "aLog";
            this.aLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aLog.Size = new System.Drawing.Size(851, 363);
            this.aLog.TabIndex = 2;
            this.aLog.WordWrap = false;
            // 
            // ConverterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 464);
            this.Controls.Add(this.aLog);
            this.Controls.Add(this.aMessage);
            this.Controls.Add(this.aClose);
            this.Controls.Add(this.aStart);
            this.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConverterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Converter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button aStart;
        private System.Windows.Forms.Button aClose;
        private System.Windows.Forms.Label aMessage;
        private System.Windows.Forms.TextBox aLog;
    }
}
