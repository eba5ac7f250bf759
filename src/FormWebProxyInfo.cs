using System;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Rest;

namespace lorrevia.com.UCS.Common
{
    /// <summary>
    /// The proxy settings form: whether the proxy is used, its address and port.
    /// </summary>
    public partial class FormWebProxyInfo : FormBase
    {
        /// <summary>
        /// The proxy settings.
        /// </summary>
        private INIWebProxy m_INIWebProxy = new INIWebProxy();

        /// <summary>
        /// Shows the saved settings.
        /// </summary>
        public FormWebProxyInfo()
        {
            InitializeComponent();
            checkBoxUseProxy.Checked = m_INIWebProxy.UseProxy;
            textBoxAddress.Text = m_INIWebProxy.Address;
            textBoxPort.Text = m_INIWebProxy.Port;
        }

        /// <summary>
        /// Saves the settings; a used proxy needs an address and a port number.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            int tPort;
            if (checkBoxUseProxy.Checked && textBoxAddress.Text.Trim().Length == 0)
            {
                this.ErrorMessage(4000, labelAddress.Text);
                return;
            }
            if (checkBoxUseProxy.Checked && int.TryParse(textBoxPort.Text, out tPort) == false)
            {
                this.ErrorMessage(4001, labelPort.Text);
                return;
            }
            m_INIWebProxy.UseProxy = checkBoxUseProxy.Checked;
            m_INIWebProxy.Address = textBoxAddress.Text.Trim();
            m_INIWebProxy.Port = textBoxPort.Text.Trim();
            m_INIWebProxy.Save();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
