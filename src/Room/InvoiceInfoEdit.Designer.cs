namespace rental.Room
{
    partial class InvoiceInfoEdit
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
            this.aTopPanel = new System.Windows.Forms.Panel();
            this.aCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.aPayType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.aDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.aMember = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.aItems = new rental.Room.InvoiceItemEdit();
            this.aTopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aTopPanel
            // 
            this.aTopPanel.Controls.Add(this.aCode);
            this.aTopPanel.Controls.Add(this.label4);
            this.aTopPanel.Controls.Add(this.aPayType);
            this.aTopPanel.Controls.Add(this.label3);
            this.aTopPanel.Controls.Add(this.aDate);
            this.aTopPanel.Controls.Add(this.label2);
            this.aTopPanel.Controls.Add(this.aMember);
            this.aTopPanel.Controls.Add(this.label1);
            this.aTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aTopPanel.Location = new System.Drawing.Point(0, 0);
            this.aTopPanel.Name = "aTopPanel";
            this.aTopPanel.Size = new System.Drawing.Size(1010, 90);
            this.aTopPanel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 28);
            this.label1.Text = "Member:";
            // 
            // aMember
            // 
            this.aMember.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aMember.Location = new System.Drawing.Point(100, 10);
            this.aMember.Name = "aMember";
            this.aMember.Size = new System.Drawing.Size(300, 28);
            this.aMember.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(420, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 28);
            this.label2.Text = "Date:";
            // 
            // aDate
            // 
            this.aDate.CustomFormat = "yyyy/MM/dd";
            this.aDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.aDate.Location = new System.Drawing.Point(490, 10);
            this.aDate.Name = "aDate";
            this.aDate.Size = new System.Drawing.Size(160, 28);
            this.aDate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 28);
            this.label3.Text = "Payment:";
            // 
            // aPayType
            // 
            this.aPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aPayType.Location = new System.Drawing.Point(100, 50);
            this.aPayType.Name = "aPayType";
            this.aPayType.Size = new System.Drawing.Size(300, 28);
            this.aPayType.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(420, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 28);
            this.label4.Text = "Code:";
            // 
            // aCode
            // 
            this.aCode.Location = new System.Drawing.Point(490, 50);
            this.aCode.Name = "aCode";
            this.aCode.Size = new System.Drawing.Size(160, 28);
            this.aCode.TabIndex = 3;
            // 
            // aItems
            // 
            this.aItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aItems.Location = new System.Drawing.Point(0, 90);
            this.aItems.Name = "aItems";
            this.aItems.Size = new System.Drawing.Size(1010, 424);
            this.aItems.TabIndex = 4;
            // 
            // InvoiceInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aItems);
            this.Controls.Add(this.aTopPanel);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.Name = "InvoiceInfoEdit";
            this.Size = new System.Drawing.Size(1010, 514);
            this.aTopPanel.ResumeLayout(false);
            this.aTopPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel aTopPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox aMember;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker aDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox aPayType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox aCode;
        private InvoiceItemEdit aItems;
    }
}
