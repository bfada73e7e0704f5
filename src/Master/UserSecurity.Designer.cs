namespace rental.Master
{
    partial class UserSecurity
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserSecurity));
            this.aMainTreeView = new System.Windows.Forms.TreeView();
            this.aCheckState = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // aMainTreeView
            // 
            this.aMainTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTreeView.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.aMainTreeView.ImageIndex = 0;
            this.aMainTreeView.ImageList = this.aCheckState;
            this.aMainTreeView.Location = new System.Drawing.Point(0, 0);
            this.aMainTreeView.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.aMainTreeView.Name = "aMainTreeView";
            this.aMainTreeView.SelectedImageIndex = 0;
            this.aMainTreeView.Size = new System.Drawing.Size(484, 329);
            this.aMainTreeView.TabIndex = 0;
            this.aMainTreeView.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.aMainTreeView_BeforeCheck);
            this.aMainTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.aMainTreeView_AfterCheck);
            this.aMainTreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.aMainTreeView_BeforeCollapse);
            this.aMainTreeView.Click += new System.EventHandler(this.aMainTreeView_Click);
            // 
            // aCheckState
            // 
            this.aCheckState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("aCheckState.ImageStream")));
            this.aCheckState.TransparentColor = System.Drawing.Color.Transparent;
            this.aCheckState.Images.SetKeyName(0, "checked");
            this.aCheckState.Images.SetKeyName(1, "unchecked");
            // 
            // UserSecurity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainTreeView);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UserSecurity";
            this.Size = new System.Drawing.Size(484, 329);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView aMainTreeView;
        private System.Windows.Forms.ImageList aCheckState;
    }
}
