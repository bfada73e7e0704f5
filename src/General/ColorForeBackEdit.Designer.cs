using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace rental.General {
    partial class ColorForeBackEdit {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器來修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.aCaption = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.aForeColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.aBackColor = new DevExpress.XtraEditors.ColorPickEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackColor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aCaption
            // 
            this.aCaption.Dock = System.Windows.Forms.DockStyle.Left;
            this.aCaption.Location = new System.Drawing.Point(0, 2);
            this.aCaption.Name = "aCaption";
            this.aCaption.Size = new System.Drawing.Size(170, 30);
            this.aCaption.TabIndex = 87;
            this.aCaption.Text = "Color";
            this.aCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label96
            // 
            this.label96.Dock = System.Windows.Forms.DockStyle.Left;
            this.label96.Location = new System.Drawing.Point(351, 2);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(28, 30);
            this.label96.TabIndex = 88;
            this.label96.Text = "-";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aForeColor
            // 
            this.aForeColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.aForeColor.EditValue = System.Drawing.Color.Empty;
            this.aForeColor.Location = new System.Drawing.Point(170, 2);
            this.aForeColor.Name = "aForeColor";
            this.aForeColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aForeColor.Properties.Appearance.Options.UseFont = true;
            this.aForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aForeColor.Size = new System.Drawing.Size(181, 26);
            this.aForeColor.TabIndex = 85;
            // 
            // aBackColor
            // 
            this.aBackColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.aBackColor.EditValue = System.Drawing.Color.Empty;
            this.aBackColor.Location = new System.Drawing.Point(379, 2);
            this.aBackColor.Name = "aBackColor";
            this.aBackColor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.aBackColor.Properties.Appearance.Options.UseFont = true;
            this.aBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aBackColor.Size = new System.Drawing.Size(181, 26);
            this.aBackColor.TabIndex = 86;
            // 
            // ColorForeBackEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aBackColor);
            this.Controls.Add(this.label96);
            this.Controls.Add(this.aForeColor);
            this.Controls.Add(this.aCaption);
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ColorForeBackEdit";
            this.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.Size = new System.Drawing.Size(578, 32);
            ((System.ComponentModel.ISupportInitialize)(this.aForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackColor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Label aCaption;
        private Label label96;
        private ColorPickEdit aForeColor;
        private ColorPickEdit aBackColor;
    }
}
