namespace rental.Room
{
    partial class BookingInfoEdit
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.aMemberName = new System.Windows.Forms.Label();
            this.aStartDate = new DevExpress.XtraEditors.DateEdit();
            this.aEndDate = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.aSave = new System.Windows.Forms.Button();
            this.aCancel = new System.Windows.Forms.Button();
            this.aPlan = new System.Windows.Forms.Label();
            this.aAdd1Month = new System.Windows.Forms.Button();
            this.aEndDatePanel = new System.Windows.Forms.Panel();
            this.aAdd14Days = new System.Windows.Forms.Button();
            this.aAdd7Days = new System.Windows.Forms.Button();
            this.aTotalDays = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.aRoomSelect = new System.Windows.Forms.ComboBox();
            this.aRoomNo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.aStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aEndDate.Properties)).BeginInit();
            this.aEndDatePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMemberName
            // 
            this.aMemberName.AutoSize = true;
            this.aMemberName.Location = new System.Drawing.Point(25, 25);
            this.aMemberName.Name = "aMemberName";
            this.aMemberName.Size = new System.Drawing.Size(73, 20);
            this.aMemberName.TabIndex = 8;
            this.aMemberName.Text = "Member";
            // 
            // aStartDate
            // 
            this.aStartDate.EditValue = null;
            this.aStartDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.aStartDate.Location = new System.Drawing.Point(124, 133);
            this.aStartDate.Name = "aStartDate";
            this.aStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.aStartDate.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aStartDate.Properties.Appearance.Options.UseFont = true;
            this.aStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aStartDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.aStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.aStartDate.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.aStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.aStartDate.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.aStartDate.Size = new System.Drawing.Size(137, 26);
            this.aStartDate.TabIndex = 2;
            this.aStartDate.EditValueChanged += new System.EventHandler(this.OnDateChanged);
            // 
            // aEndDate
            // 
            this.aEndDate.EditValue = null;
            this.aEndDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.aEndDate.Location = new System.Drawing.Point(287, 133);
            this.aEndDate.Name = "aEndDate";
            this.aEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.aEndDate.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aEndDate.Properties.Appearance.Options.UseFont = true;
            this.aEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aEndDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.aEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.aEndDate.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.aEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.aEndDate.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.aEndDate.Size = new System.Drawing.Size(137, 26);
            this.aEndDate.TabIndex = 3;
            this.aEndDate.EditValueChanged += new System.EventHandler(this.OnDateChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "Start Date:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(265, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "-";
            // 
            // aSave
            // 
            this.aSave.Location = new System.Drawing.Point(164, 238);
            this.aSave.Name = "aSave";
            this.aSave.Size = new System.Drawing.Size(98, 38);
            this.aSave.TabIndex = 5;
            this.aSave.Text = "Save";
            this.aSave.UseVisualStyleBackColor = true;
            this.aSave.Click += new System.EventHandler(this.ASave_Click);
            // 
            // aCancel
            // 
            this.aCancel.Location = new System.Drawing.Point(296, 238);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(98, 38);
            this.aCancel.TabIndex = 6;
            this.aCancel.Text = "Cancel";
            this.aCancel.UseVisualStyleBackColor = true;
            this.aCancel.Click += new System.EventHandler(this.ACancel_Click);
            // 
            // aPlan
            // 
            this.aPlan.AutoSize = true;
            this.aPlan.Location = new System.Drawing.Point(25, 57);
            this.aPlan.Name = "aPlan";
            this.aPlan.Size = new System.Drawing.Size(42, 20);
            this.aPlan.TabIndex = 8;
            this.aPlan.Text = "Plan";
            // 
            // aAdd1Month
            // 
            this.aAdd1Month.Location = new System.Drawing.Point(9, 3);
            this.aAdd1Month.Name = "aAdd1Month";
            this.aAdd1Month.Size = new System.Drawing.Size(102, 28);
            this.aAdd1Month.TabIndex = 0;
            this.aAdd1Month.Text = "+1 Month";
            this.aAdd1Month.UseVisualStyleBackColor = true;
            this.aAdd1Month.Click += new System.EventHandler(this.AAdd1Month_Click);
            // 
            // aEndDatePanel
            // 
            this.aEndDatePanel.Controls.Add(this.aAdd14Days);
            this.aEndDatePanel.Controls.Add(this.aAdd7Days);
            this.aEndDatePanel.Controls.Add(this.aAdd1Month);
            this.aEndDatePanel.Location = new System.Drawing.Point(107, 165);
            this.aEndDatePanel.Name = "aEndDatePanel";
            this.aEndDatePanel.Size = new System.Drawing.Size(336, 40);
            this.aEndDatePanel.TabIndex = 4;
            // 
            // aAdd14Days
            // 
            this.aAdd14Days.Location = new System.Drawing.Point(225, 3);
            this.aAdd14Days.Name = "aAdd14Days";
            this.aAdd14Days.Size = new System.Drawing.Size(102, 28);
            this.aAdd14Days.TabIndex = 2;
            this.aAdd14Days.Text = "+14 Days";
            this.aAdd14Days.UseVisualStyleBackColor = true;
            this.aAdd14Days.Click += new System.EventHandler(this.AAdd14Days_Click);
            // 
            // aAdd7Days
            // 
            this.aAdd7Days.Location = new System.Drawing.Point(117, 3);
            this.aAdd7Days.Name = "aAdd7Days";
            this.aAdd7Days.Size = new System.Drawing.Size(102, 28);
            this.aAdd7Days.TabIndex = 1;
            this.aAdd7Days.Text = "+7 Days";
            this.aAdd7Days.UseVisualStyleBackColor = true;
            this.aAdd7Days.Click += new System.EventHandler(this.AAdd7Days_Click);
            // 
            // aTotalDays
            // 
            this.aTotalDays.AutoSize = true;
            this.aTotalDays.Location = new System.Drawing.Point(451, 136);
            this.aTotalDays.Name = "aTotalDays";
            this.aTotalDays.Size = new System.Drawing.Size(16, 20);
            this.aTotalDays.TabIndex = 11;
            this.aTotalDays.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "Room:";
            // 
            // aRoomSelect
            // 
            this.aRoomSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aRoomSelect.FormattingEnabled = true;
            this.aRoomSelect.Location = new System.Drawing.Point(287, 93);
            this.aRoomSelect.Name = "aRoomSelect";
            this.aRoomSelect.Size = new System.Drawing.Size(137, 28);
            this.aRoomSelect.TabIndex = 1;
            this.aRoomSelect.Visible = false;
            // 
            // aRoomNo
            // 
            this.aRoomNo.Location = new System.Drawing.Point(124, 93);
            this.aRoomNo.Name = "aRoomNo";
            this.aRoomNo.Size = new System.Drawing.Size(82, 28);
            this.aRoomNo.TabIndex = 0;
            // 
            // BookingInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aRoomNo);
            this.Controls.Add(this.aRoomSelect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.aTotalDays);
            this.Controls.Add(this.aEndDatePanel);
            this.Controls.Add(this.aCancel);
            this.Controls.Add(this.aSave);
            this.Controls.Add(this.aEndDate);
            this.Controls.Add(this.aStartDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.aPlan);
            this.Controls.Add(this.aMemberName);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "BookingInfoEdit";
            this.Size = new System.Drawing.Size(558, 312);
            ((System.ComponentModel.ISupportInitialize)(this.aStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aEndDate.Properties)).EndInit();
            this.aEndDatePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label aMemberName;
        private DevExpress.XtraEditors.DateEdit aStartDate;
        private DevExpress.XtraEditors.DateEdit aEndDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button aSave;
        private System.Windows.Forms.Button aCancel;
        private System.Windows.Forms.Label aPlan;
        private System.Windows.Forms.Button aAdd1Month;
        private System.Windows.Forms.Panel aEndDatePanel;
        private System.Windows.Forms.Button aAdd14Days;
        private System.Windows.Forms.Button aAdd7Days;
        private System.Windows.Forms.Label aTotalDays;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox aRoomSelect;
        private System.Windows.Forms.TextBox aRoomNo;
    }
}
