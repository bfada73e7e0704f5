namespace rental.Room
{
    partial class BookingEdit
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
            this.aMemberName = new System.Windows.Forms.Label();
            this.aSearch = new System.Windows.Forms.Button();
            this.aLogin = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.aMainSplit = new System.Windows.Forms.SplitContainer();
            this.aPackageGrid = new rental.Room.PlanGrid();
            this.aBookingGrid = new rental.Room.PlanGrid();
            this.aTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.Panel1.SuspendLayout();
            this.aMainSplit.Panel2.SuspendLayout();
            this.aMainSplit.SuspendLayout();
            this.SuspendLayout();
            // 
            // aTopPanel
            // 
            this.aTopPanel.Controls.Add(this.aMemberName);
            this.aTopPanel.Controls.Add(this.aSearch);
            this.aTopPanel.Controls.Add(this.aLogin);
            this.aTopPanel.Controls.Add(this.label1);
            this.aTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aTopPanel.Location = new System.Drawing.Point(0, 0);
            this.aTopPanel.Name = "aTopPanel";
            this.aTopPanel.Size = new System.Drawing.Size(1010, 50);
            this.aTopPanel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 28);
            this.label1.Text = "Member Login:";
            // 
            // aLogin
            // 
            this.aLogin.Location = new System.Drawing.Point(140, 10);
            this.aLogin.Name = "aLogin";
            this.aLogin.Size = new System.Drawing.Size(150, 28);
            this.aLogin.TabIndex = 0;
            this.aLogin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ALogin_KeyDown);
            // 
            // aSearch
            // 
            this.aSearch.Location = new System.Drawing.Point(300, 8);
            this.aSearch.Name = "aSearch";
            this.aSearch.Size = new System.Drawing.Size(100, 32);
            this.aSearch.TabIndex = 1;
            this.aSearch.Text = "Search";
            this.aSearch.UseVisualStyleBackColor = true;
            this.aSearch.Click += new System.EventHandler(this.ASearch_Click);
            // 
            // aMemberName
            // 
            this.aMemberName.Location = new System.Drawing.Point(420, 12);
            this.aMemberName.Name = "aMemberName";
            this.aMemberName.Size = new System.Drawing.Size(500, 28);
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Location = new System.Drawing.Point(0, 50);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.aMainSplit.Panel1.Controls.Add(this.aPackageGrid);
            this.aMainSplit.Panel2.Controls.Add(this.aBookingGrid);
            this.aMainSplit.Size = new System.Drawing.Size(1010, 464);
            this.aMainSplit.SplitterDistance = 220;
            this.aMainSplit.TabIndex = 2;
            // 
            // aPackageGrid
            // 
            this.aPackageGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aPackageGrid.Name = "aPackageGrid";
            this.aPackageGrid.TabIndex = 0;
            // 
            // aBookingGrid
            // 
            this.aBookingGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aBookingGrid.Name = "aBookingGrid";
            this.aBookingGrid.TabIndex = 0;
            this.aBookingGrid.CellEnter += new System.EventHandler(this.ABookingGrid_CellEnter);
            // 
            // BookingEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aTopPanel);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.Name = "BookingEdit";
            this.Size = new System.Drawing.Size(1010, 514);
            this.aTopPanel.ResumeLayout(false);
            this.aTopPanel.PerformLayout();
            this.aMainSplit.Panel1.ResumeLayout(false);
            this.aMainSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel aTopPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox aLogin;
        private System.Windows.Forms.Button aSearch;
        private System.Windows.Forms.Label aMemberName;
        private System.Windows.Forms.SplitContainer aMainSplit;
        private PlanGrid aPackageGrid;
        private PlanGrid aBookingGrid;
    }
}
