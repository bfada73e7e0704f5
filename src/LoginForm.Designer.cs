namespace rental
{
    partial class LoginForm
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
            this.aLogin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.aPassword = new System.Windows.Forms.TextBox();
            this.aOk = new System.Windows.Forms.Button();
            this.aCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 24);
            this.label1.Text = "Login:";
            // 
            // aLogin
            // 
            this.aLogin.Location = new System.Drawing.Point(120, 20);
            this.aLogin.Name = "aLogin";
            this.aLogin.Size = new System.Drawing.Size(200, 28);
            this.aLogin.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 24);
            this.label2.Text = "Password:";
            // 
            // aPassword
            // 
            this.aPassword.Location = new System.Drawing.Point(120, 60);
            this.aPassword.Name = "aPassword";
            this.aPassword.Size = new System.Drawing.Size(200, 28);
            this.aPassword.TabIndex = 1;
            this.aPassword.UseSystemPasswordChar = true;
            // 
            // aOk
            // 
            this.aOk.Location = new System.Drawing.Point(120, 105);
            this.aOk.Name = "aOk";
            this.aOk.Size = new System.Drawing.Size(95, 34);
            this.aOk.TabIndex = 2;
            this.aOk.Text = "OK";
            this.aOk.UseVisualStyleBackColor = true;
            this.aOk.Click += new System.EventHandler(this.AOk_Click);
            // 
            // aCancel
            // 
            this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancel.Location = new System.Drawing.Point(225, 105);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new System.Drawing.Size(95, 34);
            this.aCancel.TabIndex = 3;
            this.aCancel.Text = "Cancel";
            this.aCancel.UseVisualStyleBackColor = true;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.aOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.aCancel;
            this.ClientSize = new System.Drawing.Size(350, 160);
            this.Controls.Add(this.aCancel);
            this.Controls.Add(this.aOk);
            this.Controls.Add(this.aPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.aLogin);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox aLogin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox aPassword;
        private System.Windows.Forms.Button aOk;
        private System.Windows.Forms.Button aCancel;
    }
}
