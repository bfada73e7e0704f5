namespace rental.Room.Report
{
    partial class PlanSummaryReport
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
            this.aLogin = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.aTel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.aName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.aPlanCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.aExpFrom = new DevExpress.XtraEditors.DateEdit();
            this.aExpTo = new DevExpress.XtraEditors.DateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.aInvFrom = new DevExpress.XtraEditors.DateEdit();
            this.aInvTo = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.aLastFrom = new DevExpress.XtraEditors.DateEdit();
            this.aLastTo = new DevExpress.XtraEditors.DateEdit();
            this.aSearch = new System.Windows.Forms.Button();
            this.aClear = new System.Windows.Forms.Button();
            this.aMainGrid = new PlanGrid();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aExpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aExpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInvFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInvTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLastFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLastTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Horizontal = false;
            this.aMainSplit.IsSplitterFixed = true;
            this.aMainSplit.Location = new System.Drawing.Point(0, 0);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.label1);
            this.aMainSplit.Panel1.Controls.Add(this.aLogin);
            this.aMainSplit.Panel1.Controls.Add(this.label2);
            this.aMainSplit.Panel1.Controls.Add(this.aTel);
            this.aMainSplit.Panel1.Controls.Add(this.label3);
            this.aMainSplit.Panel1.Controls.Add(this.aName);
            this.aMainSplit.Panel1.Controls.Add(this.label4);
            this.aMainSplit.Panel1.Controls.Add(this.aPlanCode);
            this.aMainSplit.Panel1.Controls.Add(this.label5);
            this.aMainSplit.Panel1.Controls.Add(this.aExpFrom);
            this.aMainSplit.Panel1.Controls.Add(this.aExpTo);
            this.aMainSplit.Panel1.Controls.Add(this.label6);
            this.aMainSplit.Panel1.Controls.Add(this.aInvFrom);
            this.aMainSplit.Panel1.Controls.Add(this.aInvTo);
            this.aMainSplit.Panel1.Controls.Add(this.label7);
            this.aMainSplit.Panel1.Controls.Add(this.aLastFrom);
            this.aMainSplit.Panel1.Controls.Add(this.aLastTo);
            this.aMainSplit.Panel1.Controls.Add(this.aSearch);
            this.aMainSplit.Panel1.Controls.Add(this.aClear);
            this.aMainSplit.Panel2.Controls.Add(this.aMainGrid);
            this.aMainSplit.Size = new System.Drawing.Size(1220, 693);
            this.aMainSplit.SplitterPosition = 170;
            this.aMainSplit.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 24);
            this.label1.Text = "Member Login:";
            // 
            // aLogin
            // 
            this.aLogin.Location = new System.Drawing.Point(135, 12);
            this.aLogin.Name = "aLogin";
            this.aLogin.Size = new System.Drawing.Size(130, 28);
            this.aLogin.TabIndex = 0;
            this.aLogin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(280, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 24);
            this.label2.Text = "Telephone:";
            // 
            // aTel
            // 
            this.aTel.Location = new System.Drawing.Point(405, 12);
            this.aTel.Name = "aTel";
            this.aTel.Size = new System.Drawing.Size(130, 28);
            this.aTel.TabIndex = 1;
            this.aTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(550, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 24);
            this.label3.Text = "Name:";
            // 
            // aName
            // 
            this.aName.Location = new System.Drawing.Point(675, 12);
            this.aName.Name = "aName";
            this.aName.Size = new System.Drawing.Size(130, 28);
            this.aName.TabIndex = 2;
            this.aName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(820, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 24);
            this.label4.Text = "Plan Code:";
            // 
            // aPlanCode
            // 
            this.aPlanCode.Location = new System.Drawing.Point(945, 12);
            this.aPlanCode.Name = "aPlanCode";
            this.aPlanCode.Size = new System.Drawing.Size(130, 28);
            this.aPlanCode.TabIndex = 3;
            this.aPlanCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 24);
            this.label5.Text = "Expiry Date:";
            // 
            // aExpFrom
            // 
            this.aExpFrom.EditValue = null;
            this.aExpFrom.Location = new System.Drawing.Point(135, 52);
            this.aExpFrom.Name = "aExpFrom";
            this.aExpFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.aExpFrom.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.aExpFrom.Size = new System.Drawing.Size(140, 26);
            this.aExpFrom.TabIndex = 4;
            // 
            // aExpTo
            // 
            this.aExpTo.EditValue = null;
            this.aExpTo.Location = new System.Drawing.Point(285, 52);
            this.aExpTo.Name = "aExpTo";
            this.aExpTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.aExpTo.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.aExpTo.Size = new System.Drawing.Size(140, 26);
            this.aExpTo.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 24);
            this.label6.Text = "Invoice Date:";
            // 
            // aInvFrom
            // 
            this.aInvFrom.EditValue = null;
            this.aInvFrom.Location = new System.Drawing.Point(135, 92);
            this.aInvFrom.Name = "aInvFrom";
            this.aInvFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.aInvFrom.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.aInvFrom.Size = new System.Drawing.Size(140, 26);
            this.aInvFrom.TabIndex = 6;
            // 
            // aInvTo
            // 
            this.aInvTo.EditValue = null;
            this.aInvTo.Location = new System.Drawing.Point(285, 92);
            this.aInvTo.Name = "aInvTo";
            this.aInvTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.aInvTo.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.aInvTo.Size = new System.Drawing.Size(140, 26);
            this.aInvTo.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 24);
            this.label7.Text = "Last Check In:";
            // 
            // aLastFrom
            // 
            this.aLastFrom.EditValue = null;
            this.aLastFrom.Location = new System.Drawing.Point(135, 132);
            this.aLastFrom.Name = "aLastFrom";
            this.aLastFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.aLastFrom.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.aLastFrom.Size = new System.Drawing.Size(140, 26);
            this.aLastFrom.TabIndex = 8;
            // 
            // aLastTo
            // 
            this.aLastTo.EditValue = null;
            this.aLastTo.Location = new System.Drawing.Point(285, 132);
            this.aLastTo.Name = "aLastTo";
            this.aLastTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.aLastTo.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.aLastTo.Size = new System.Drawing.Size(140, 26);
            this.aLastTo.TabIndex = 9;
            // 
            // aSearch
            // 
            this.aSearch.Location = new System.Drawing.Point(460, 52);
            this.aSearch.Name = "aSearch";
            this.aSearch.Size = new System.Drawing.Size(84, 34);
            this.aSearch.TabIndex = 10;
            this.aSearch.Text = "Search";
            this.aSearch.UseVisualStyleBackColor = true;
            this.aSearch.Click += new System.EventHandler(this.ASearch_Click);
            // 
            // aClear
            // 
            this.aClear.Location = new System.Drawing.Point(560, 52);
            this.aClear.Name = "aClear";
            this.aClear.Size = new System.Drawing.Size(84, 34);
            this.aClear.TabIndex = 11;
            this.aClear.Text = "Clear";
            this.aClear.UseVisualStyleBackColor = true;
            this.aClear.Click += new System.EventHandler(this.AClear_Click);
            // 
            // aMainGrid
            // 
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.Size = new System.Drawing.Size(1220, 518);
            this.aMainGrid.TabIndex = 0;
            // 
            // PlanSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "PlanSummaryReport";
            this.Size = new System.Drawing.Size(1220, 693);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aExpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aExpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInvFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInvTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLastFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLastTo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl aMainSplit;
        private System.Windows.Forms.TextBox aLogin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox aTel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox aName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox aPlanCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.DateEdit aExpFrom;
        private DevExpress.XtraEditors.DateEdit aExpTo;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.DateEdit aInvFrom;
        private DevExpress.XtraEditors.DateEdit aInvTo;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.DateEdit aLastFrom;
        private DevExpress.XtraEditors.DateEdit aLastTo;
        private System.Windows.Forms.Button aSearch;
        private System.Windows.Forms.Button aClear;
        private PlanGrid aMainGrid;
    }
}
