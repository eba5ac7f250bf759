namespace lorrevia.com.UCS.Common
{
	partial class FormSmartDownload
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSmartDownload));
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelFQDN = new System.Windows.Forms.Label();
			this.textBoxFQDN = new System.Windows.Forms.TextBox();
			this.labelPort = new System.Windows.Forms.Label();
			this.textBoxPort = new System.Windows.Forms.TextBox();
			this.labelUserCD = new System.Windows.Forms.Label();
			this.textBoxUserCD = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.labelOwnerCD = new System.Windows.Forms.Label();
			this.textBoxOwnerCD = new System.Windows.Forms.TextBox();
			this.labelNodeCD = new System.Windows.Forms.Label();
			this.textBoxNodeCD = new System.Windows.Forms.TextBox();
			this.buttonProxy = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelFQDN
			// 
			resources.ApplyResources(this.labelFQDN, "labelFQDN");
			this.labelFQDN.Name = "labelFQDN";
			// 
			// textBoxFQDN
			// 
			resources.ApplyResources(this.textBoxFQDN, "textBoxFQDN");
			this.textBoxFQDN.Name = "textBoxFQDN";
			// 
			// labelPort
			// 
			resources.ApplyResources(this.labelPort, "labelPort");
			this.labelPort.Name = "labelPort";
			// 
			// textBoxPort
			// 
			resources.ApplyResources(this.textBoxPort, "textBoxPort");
			this.textBoxPort.Name = "textBoxPort";
			// 
			// labelUserCD
			// 
			resources.ApplyResources(this.labelUserCD, "labelUserCD");
			this.labelUserCD.Name = "labelUserCD";
			// 
			// textBoxUserCD
			// 
			resources.ApplyResources(this.textBoxUserCD, "textBoxUserCD");
			this.textBoxUserCD.Name = "textBoxUserCD";
			// 
			// labelPassword
			// 
			resources.ApplyResources(this.labelPassword, "labelPassword");
			this.labelPassword.Name = "labelPassword";
			// 
			// textBoxPassword
			// 
			resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
			this.textBoxPassword.Name = "textBoxPassword";
			// 
			// labelOwnerCD
			// 
			resources.ApplyResources(this.labelOwnerCD, "labelOwnerCD");
			this.labelOwnerCD.Name = "labelOwnerCD";
			// 
			// textBoxOwnerCD
			// 
			resources.ApplyResources(this.textBoxOwnerCD, "textBoxOwnerCD");
			this.textBoxOwnerCD.Name = "textBoxOwnerCD";
			// 
			// labelNodeCD
			// 
			resources.ApplyResources(this.labelNodeCD, "labelNodeCD");
			this.labelNodeCD.Name = "labelNodeCD";
			// 
			// textBoxNodeCD
			// 
			resources.ApplyResources(this.textBoxNodeCD, "textBoxNodeCD");
			this.textBoxNodeCD.Name = "textBoxNodeCD";
			// 
			// buttonProxy
			// 
			resources.ApplyResources(this.buttonProxy, "buttonProxy");
			this.buttonProxy.Name = "buttonProxy";
			this.buttonProxy.UseVisualStyleBackColor = true;
			this.buttonProxy.Click += new System.EventHandler(this.buttonProxy_Click);
			// 
			// FormSmartDownload
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ControlBox = false;
			this.Controls.Add(this.buttonProxy);
			this.Controls.Add(this.textBoxNodeCD);
			this.Controls.Add(this.labelNodeCD);
			this.Controls.Add(this.textBoxOwnerCD);
			this.Controls.Add(this.labelOwnerCD);
			this.Controls.Add(this.textBoxPassword);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.textBoxUserCD);
			this.Controls.Add(this.labelUserCD);
			this.Controls.Add(this.textBoxPort);
			this.Controls.Add(this.labelPort);
			this.Controls.Add(this.textBoxFQDN);
			this.Controls.Add(this.labelFQDN);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSmartDownload";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Shown += new System.EventHandler(this.FormSmartDownload_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelFQDN;
		private System.Windows.Forms.Label labelPort;
		private System.Windows.Forms.Label labelUserCD;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.Label labelOwnerCD;
		private System.Windows.Forms.Label labelNodeCD;
		private System.Windows.Forms.Button buttonProxy;
		public System.Windows.Forms.TextBox textBoxFQDN;
		public System.Windows.Forms.TextBox textBoxPort;
		public System.Windows.Forms.TextBox textBoxUserCD;
		public System.Windows.Forms.TextBox textBoxPassword;
		public System.Windows.Forms.TextBox textBoxOwnerCD;
		public System.Windows.Forms.TextBox textBoxNodeCD;
	}
}
