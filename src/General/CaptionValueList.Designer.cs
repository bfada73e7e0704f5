using System.Windows.Forms;

namespace rental.General {
    public partial class CaptionValueList : System.Windows.Forms.UserControl {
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
            this.SuspendLayout();
            // 
            // CaptionValueList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Microsoft JhengHei UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CaptionValueList";
            this.Size = new System.Drawing.Size(392, 216);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CaptionValueList_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
