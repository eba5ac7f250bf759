namespace lorrevia.com.UCS.Common
{
    partial class FormWebProxyInfo
    {
        /// <summary>
        /// Lays out the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxUseProxy = new System.Windows.Forms.CheckBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.checkBoxUseProxy.Location = new System.Drawing.Point(12, 12);
            this.checkBoxUseProxy.Size = new System.Drawing.Size(200, 24);
            this.checkBoxUseProxy.Text = "Use a proxy";
            this.labelAddress.Location = new System.Drawing.Point(12, 48);
            this.labelAddress.Size = new System.Drawing.Size(80, 20);
            this.labelAddress.Text = "Address";
            this.textBoxAddress.Location = new System.Drawing.Point(100, 45);
            this.textBoxAddress.Size = new System.Drawing.Size(200, 20);
            this.labelPort.Location = new System.Drawing.Point(12, 78);
            this.labelPort.Size = new System.Drawing.Size(80, 20);
            this.labelPort.Text = "Port";
            this.textBoxPort.Location = new System.Drawing.Point(100, 75);
            this.textBoxPort.Size = new System.Drawing.Size(80, 20);
            this.buttonOK.Location = new System.Drawing.Point(130, 110);
            this.buttonOK.Size = new System.Drawing.Size(80, 26);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(220, 110);
            this.buttonCancel.Size = new System.Drawing.Size(80, 26);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(312, 148);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.checkBoxUseProxy,
                this.labelAddress, this.textBoxAddress, this.labelPort, this.textBoxPort,
                this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWebProxyInfo";
            this.ShowInTaskbar = false;
            this.Text = "Proxy settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.CheckBox checkBoxUseProxy;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        public System.Windows.Forms.TextBox textBoxAddress;
        public System.Windows.Forms.TextBox textBoxPort;
    }
}
