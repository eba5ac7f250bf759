namespace lorrevia.com.UCS.Common
{
    partial class FormSmart
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">
        /// マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSmart));
            this.buttonSmartInstall = new System.Windows.Forms.Button();
            this.buttonChangeID = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonSmartInstall
            // 
            resources.ApplyResources(this.buttonSmartInstall, "buttonSmartInstall");
            this.buttonSmartInstall.Name = "buttonSmartInstall";
            this.buttonSmartInstall.UseVisualStyleBackColor = true;
            this.buttonSmartInstall.Click += new System.EventHandler(this.buttonSmartInstall_Click);
            // 
            // buttonChangeID
            // 
            resources.ApplyResources(this.buttonChangeID, "buttonChangeID");
            this.buttonChangeID.Name = "buttonChangeID";
            this.buttonChangeID.UseVisualStyleBackColor = true;
            this.buttonChangeID.Click += new System.EventHandler(this.buttonChangeID_Click);
            // 
            // FormSmart
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonChangeID);
            this.Controls.Add(this.buttonSmartInstall);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSmart";
            this.Shown += new System.EventHandler(this.FormSmart_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonSmartInstall;
        private System.Windows.Forms.Button buttonChangeID;
    }
}
