using System;
using System.Windows.Forms;
using lorrevia.com.UCS.Resource;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// Base of the program's forms: cursor, messages from the program's message texts, the log.
    /// </summary>
    public class FormBase : Form
    {
        #region Fields
        /// <summary>
        /// The program's system code, shared by its forms.
        /// </summary>
        private static string m_SystemCD;

        /// <summary>
        /// The program's message texts, shared by its forms.
        /// </summary>
        private static UCSResource m_Resource;
        #endregion

        #region Constructors
        /// <summary>
        /// The program's first form, giving its system code and message texts.
        /// </summary>
        public FormBase(string inSystemCD, UCSResource inResource)
        {
            m_SystemCD = inSystemCD;
            m_Resource = inResource;
        }

        /// <summary>
        /// A further form, showing the messages of the program's first form.
        /// </summary>
        public FormBase()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The program's log.
        /// </summary>
        public BRGLogWriter BRGLogWriter
        {
            get { return new BRGLogWriter(m_SystemCD); }
        }
        #endregion

        #region Cursor
        /// <summary>
        /// Shows the wait cursor.
        /// </summary>
        public void SetCursorWait()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Shows the normal cursor.
        /// </summary>
        public void SetCursorNormal()
        {
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Messages
        /// <summary>
        /// Shows an information message.
        /// </summary>
        public void InformationMessage(int inMessageNo)
        {
            this.ResultMessage(MessageBoxButtons.OK, MessageBoxIcon.Information, inMessageNo);
        }

        /// <summary>
        /// Shows an error message with its {0} filled.
        /// </summary>
        public void ErrorMessage(int inMessageNo, string inParameter = "")
        {
            MessageBox.Show(this, string.Format(m_Resource.GetMessage(inMessageNo), inParameter),
                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Asks with a message and returns the button pressed.
        /// </summary>
        public DialogResult ResultMessage(MessageBoxButtons inButtons, MessageBoxIcon inIcon, int inMessageNo)
        {
            return this.ResultMessage(inButtons, inIcon, MessageBoxDefaultButton.Button1, inMessageNo);
        }

        /// <summary>
        /// Asks with a message and a default button, and returns the button pressed.
        /// </summary>
        public DialogResult ResultMessage(MessageBoxButtons inButtons, MessageBoxIcon inIcon,
            MessageBoxDefaultButton inDefaultButton, int inMessageNo)
        {
            return MessageBox.Show(this, m_Resource.GetMessage(inMessageNo), this.Text,
                inButtons, inIcon, inDefaultButton);
        }

        /// <summary>
        /// Shows an exception's message and logs the exception.
        /// </summary>
        public void ExceptionMessage(Exception inException)
        {
            this.ErrorMessage(4101, inException.Message);
            this.BRGLogWriter.WriteLogErrorMessage(4101, UserException.GetExceptionMessage(inException));
        }
        #endregion
    }
}
