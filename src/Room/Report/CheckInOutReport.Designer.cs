namespace rental.Room.Report
{
   partial class CheckInOutReport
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
         this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
         this.aClear = new System.Windows.Forms.Button();
         this.aSearch = new System.Windows.Forms.Button();
         this.aDateTo = new DevExpress.XtraEditors.DateEdit();
         this.aDateFrom = new DevExpress.XtraEditors.DateEdit();
         this.aName = new System.Windows.Forms.TextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.aTel = new System.Windows.Forms.TextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.aLogin = new System.Windows.Forms.TextBox();
         this.label4 = new System.Windows.Forms.Label();
         this.label7 = new System.Windows.Forms.Label();
         this.label6 = new System.Windows.Forms.Label();
         this.aMainGrid = new PlanGrid();
         ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
         this.aMainSplit.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.aDateTo.Properties.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.aDateTo.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.aDateFrom.Properties.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.aDateFrom.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // aMainSplit
         // 
         this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
         this.aMainSplit.Horizontal = false;
         this.aMainSplit.IsSplitterFixed = true;
         this.aMainSplit.Location = new System.Drawing.Point(0, 0);
         this.aMainSplit.Margin = new System.Windows.Forms.Padding(5);
         this.aMainSplit.Name = "aMainSplit";
         this.aMainSplit.Panel1.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
         this.aMainSplit.Panel1.Appearance.Options.UseFont = true;
         this.aMainSplit.Panel1.Controls.Add(this.aClear);
         this.aMainSplit.Panel1.Controls.Add(this.aSearch);
         this.aMainSplit.Panel1.Controls.Add(this.aDateTo);
         this.aMainSplit.Panel1.Controls.Add(this.aDateFrom);
         this.aMainSplit.Panel1.Controls.Add(this.aName);
         this.aMainSplit.Panel1.Controls.Add(this.label3);
         this.aMainSplit.Panel1.Controls.Add(this.aTel);
         this.aMainSplit.Panel1.Controls.Add(this.label2);
         this.aMainSplit.Panel1.Controls.Add(this.aLogin);
         this.aMainSplit.Panel1.Controls.Add(this.label4);
         this.aMainSplit.Panel1.Controls.Add(this.label7);
         this.aMainSplit.Panel1.Controls.Add(this.label6);
         this.aMainSplit.Panel1.Text = "Panel1";
         this.aMainSplit.Panel2.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
         this.aMainSplit.Panel2.Appearance.Options.UseFont = true;
         this.aMainSplit.Panel2.Controls.Add(this.aMainGrid);
         this.aMainSplit.Panel2.Text = "Panel2";
         this.aMainSplit.Size = new System.Drawing.Size(1100, 693);
         this.aMainSplit.SplitterPosition = 120;
         this.aMainSplit.TabIndex = 0;
         this.aMainSplit.Text = "splitContainerControl1";
         // 
         // aClear
         // 
         this.aClear.Location = new System.Drawing.Point(833, 12);
         this.aClear.Name = "aClear";
         this.aClear.Size = new System.Drawing.Size(84, 34);
         this.aClear.TabIndex = 11;
         this.aClear.Text = "Clear";
         this.aClear.UseVisualStyleBackColor = true;
         this.aClear.Click += new System.EventHandler(this.AClear_Click);
         // 
         // aSearch
         // 
         this.aSearch.Location = new System.Drawing.Point(743, 12);
         this.aSearch.Name = "aSearch";
         this.aSearch.Size = new System.Drawing.Size(84, 34);
         this.aSearch.TabIndex = 10;
         this.aSearch.Text = "Search";
         this.aSearch.UseVisualStyleBackColor = true;
         this.aSearch.Click += new System.EventHandler(this.ASearch_Click);
         // 
         // aDateTo
         // 
         this.aDateTo.EditValue = null;
         this.aDateTo.ImeMode = System.Windows.Forms.ImeMode.Disable;
         this.aDateTo.Location = new System.Drawing.Point(325, 49);
         this.aDateTo.Name = "aDateTo";
         this.aDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
         this.aDateTo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
         this.aDateTo.Properties.Appearance.Options.UseFont = true;
         this.aDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.aDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.aDateTo.Properties.Mask.EditMask = "yyyy/MM/dd";
         this.aDateTo.Size = new System.Drawing.Size(152, 26);
         this.aDateTo.TabIndex = 5;
         // 
         // aDateFrom
         // 
         this.aDateFrom.EditValue = null;
         this.aDateFrom.ImeMode = System.Windows.Forms.ImeMode.Disable;
         this.aDateFrom.Location = new System.Drawing.Point(145, 49);
         this.aDateFrom.Name = "aDateFrom";
         this.aDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
         this.aDateFrom.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
         this.aDateFrom.Properties.Appearance.Options.UseFont = true;
         this.aDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.aDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.aDateFrom.Properties.Mask.EditMask = "yyyy/MM/dd";
         this.aDateFrom.Size = new System.Drawing.Size(152, 26);
         this.aDateFrom.TabIndex = 4;
         // 
         // aName
         // 
         this.aName.Location = new System.Drawing.Point(588, 15);
         this.aName.Name = "aName";
         this.aName.Size = new System.Drawing.Size(126, 28);
         this.aName.TabIndex = 2;
         this.aName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Location = new System.Drawing.Point(523, 19);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(59, 20);
         this.label3.TabIndex = 1;
         this.label3.Text = "Name:";
         // 
         // aTel
         // 
         this.aTel.Location = new System.Drawing.Point(382, 15);
         this.aTel.Name = "aTel";
         this.aTel.Size = new System.Drawing.Size(126, 28);
         this.aTel.TabIndex = 1;
         this.aTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new System.Drawing.Point(278, 19);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(93, 20);
         this.label2.TabIndex = 117;
         this.label2.Text = "Telephone:";
         // 
         // aLogin
         // 
         this.aLogin.Location = new System.Drawing.Point(145, 15);
         this.aLogin.Name = "aLogin";
         this.aLogin.Size = new System.Drawing.Size(126, 28);
         this.aLogin.TabIndex = 0;
         this.aLogin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Location = new System.Drawing.Point(16, 19);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(123, 20);
         this.label4.TabIndex = 118;
         this.label4.Text = "Member Login:";
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.Location = new System.Drawing.Point(303, 52);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(16, 20);
         this.label7.TabIndex = 111;
         this.label7.Text = "-";
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.Location = new System.Drawing.Point(16, 52);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(49, 20);
         this.label6.TabIndex = 111;
         this.label6.Text = "Date:";
         // 
         // aMainGrid
         // 
         this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
         this.aMainGrid.Location = new System.Drawing.Point(0, 0);
         this.aMainGrid.Margin = new System.Windows.Forms.Padding(5);
         this.aMainGrid.Name = "aMainGrid";
         this.aMainGrid.Size = new System.Drawing.Size(1100, 568);
         this.aMainGrid.TabIndex = 0;
         // 
         // CheckInOutReport
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.aMainSplit);
         this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
         this.Margin = new System.Windows.Forms.Padding(5);
         this.Name = "CheckInOutReport";
         this.Size = new System.Drawing.Size(1100, 693);
         ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
         this.aMainSplit.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.aDateTo.Properties.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.aDateTo.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.aDateFrom.Properties.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.aDateFrom.Properties)).EndInit();
         this.ResumeLayout(false);
      }

      private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
      private DevExpress.XtraEditors.DateEdit aDateTo;
      private DevExpress.XtraEditors.DateEdit aDateFrom;
      private System.Windows.Forms.TextBox aName;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.TextBox aTel;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.TextBox aLogin;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.Button aSearch;
      private PlanGrid aMainGrid;
      private System.Windows.Forms.Button aClear;
   }
}
