/*
 * Collects server address, port and credentials, validates and normalizes them, and downloads
 * settings lines into the file at OutputPath. When the form is shown, the fields are filled in
 * from resource defaults or, for an installed agent, from the current web gate and owner. The OK
 * handler runs CheckData, asks for confirmation, fetches the lines through UCSWebProxy, stores
 * FQDN and Port, writes the file and ends with DialogResult OK. doShowException reports a failed
 * download by looking at its innermost exception.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using lorrevia.com.Bridge.Common;
using lorrevia.com.Bridge.Rest;
using lorrevia.com.UCS.Resource;
using lorrevia.com.UCS.WebGate;
using lorrevia.com.UCS.Rest;
using TextWriter = lorrevia.com.Bridge.Common.TextWriter;

namespace lorrevia.com.UCS.Common
{
	/// <summary>
	/// スマートインストールの情報取得フォームです。
	/// フォームの初期化処理を行うことができます。
	/// </summary>
	public partial class FormSmartDownload : FormBase
	{
		// プロパティ --------------------------------------------------
		/// <summary>
		/// ダウンロードファイルの出力パスを取得もしくは、設定します。
		/// </summary>
		public string OutputPath
		{
			// Set once by the constructor; buttonOK_Click creates or overwrites the file at this
			// path.
			get;
			set;
		}
		/// <summary>
		/// Web通信先のFQDNを取得もしくは、設定します。
		/// </summary>
		public string FQDN
		{
			// Stays null unless a download succeeded, because buttonOK_Click assigns it only after
			// GetDownloadStrings returns true.
			get;
			set;
		}
		/// <summary>
		/// Web通信先のポート番号を取得もしくは、設定します。
		/// </summary>
		public int Port
		{
			// Stays 0 unless a download succeeded, for the same reason as FQDN.
			get;
			set;
		}


		//---------------------------------------------------------------
		// 基本処理メソッド
		//---------------------------------------------------------------
		/// <summary>
		/// スマートインストールフォームのコンストラクタです。
		/// </summary>
		/// <param name="inOutputPath">
		/// ダウンロードファイルの出力パス
		/// </param>
		public FormSmartDownload(string inOutputPath)
			: base()
		{
			InitializeComponent();

			// 引数を保持
			OutputPath = inOutputPath;
		}


		//---------------------------------------------------------------
		// イベントメソッド
		//---------------------------------------------------------------
		/// <summary>
		/// 画面表示イベントです。
		/// </summary>
		/// <param name="sender">
		/// イベント発生元オブジェクト
		/// </param>
		/// <param name="e">
		/// イベント引数
		/// </param>
		private void FormSmartDownload_Shown(object sender, EventArgs e)
		{
			this.SetCursorWait();
			try
			{
				// インストールされていない場合
				if (INIAgentENV.AgentNotInstall == true)
				{
					// Not installed: only FQDN and port are filled in from resource defaults, and
					// the owner, node and credential boxes stay empty.
					textBoxFQDN.Text = INIResource.CenterFQDN;
					textBoxPort.Text = INIResource.CenterPort;
				}
				else
				{
					//webgateは存在する前提で落ちる
					textBoxFQDN.Text = INIAgentENV.WebGate.FQDN;
					// Installed: the current web gate address and port and the current owner are
					// shown in the boxes.
					textBoxPort.Text = INIAgentENV.WebGate.Port.ToString();
					textBoxOwnerCD.Text = INIAgentENV.OwnerCD;
				}
				textBoxFQDN.Focus();
			}
			catch (Exception inException)
			{
				this.ExceptionMessage(inException);
			}
			finally
			{
				this.SetCursorNormal();
			}
		}

		/// <summary>
		/// ログインボタン押下時のイベントです。
		/// </summary>
		/// <param name="sender">
		/// イベント発生元オブジェクト
		/// </param>
		/// <param name="e">
		/// イベント引数
		/// </param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.SetCursorWait();
			try
			{
				// CheckData also writes normalized values back into the text boxes, so the values
				// sent below are the checked ones.
				if (this.CheckData() == false)
				{
					return;
				}

				// ログインメッセージ
				if (this.ResultMessage(
					MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, 4104) ==
					DialogResult.Cancel)
					return;

				using (UCSWebProxy tProxy = new UCSWebProxy())
				{
					string[] tLines;
					// int.Parse cannot fail here, because CheckData has confirmed that the port
					// parses and is 80 or 443.
					if (tProxy.GetDownloadStrings(
						textBoxFQDN.Text,
						int.Parse(textBoxPort.Text),
						textBoxUserCD.Text,
						textBoxPassword.Text,
                        textBoxOwnerCD.Text,
						textBoxNodeCD.Text,
						out tLines) == false)
					{
						// The proxy's last exception is passed as both root and starting point;
						// doShowException walks down to its innermost cause.
						doShowException(tProxy.LastException, tProxy.LastException);

						return;
					}

					// ダウンロードファイルの作成

					// FQDN, Portを保持（隠しオプション用）
					FQDN = textBoxFQDN.Text;
					// FQDN and Port are assigned before the file is written, so they are set even
					// if writing throws.
					Port = int.Parse(textBoxPort.Text);

					// FileMode.Create replaces any existing file at OutputPath, and FileShare.None
					// keeps other openers out while the lines are written as UTF-8.
					using (TextWriter tTextWriter =
						new TextWriter(
						OutputPath, FileShare.None, FileMode.Create, Encoding.UTF8))
					{
						foreach (string tLine in tLines)
						{
							tTextWriter.Write(tLine);
						}
					}

					// OK is set only after the using block has closed the writer, so the caller
					// reads a complete file.
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
			catch (Exception inException)
			{
				this.ExceptionMessage(inException);
			}
			finally
			{
				this.SetCursorNormal();
			}
		}

		/// <summary>
		/// 例外のメッセージを表示します。
		/// </summary>
		/// <param name="inRootException">
		/// 最上位の例外
		/// </param>
		/// <param name="inException">
		/// 例外
		/// </param>
		private void doShowException(
			Exception inRootException, Exception inException)
		{
			try
			{

				// ひとつ下の例外を取得
				if (inException.InnerException != null)
				{
					// Recurses to the innermost exception and classifies that one, while the root
					// stays available for logging; for example, a wrapper around a WebException
					// ends in the WebException branch.
					doShowException(inRootException, inException.InnerException);
					return;
				}

				// HttpRequestException and WebException get the same message 4102 with the inner
				// message, and the log gets the text from UserException.GetExceptionMessage.
				if (inException is HttpRequestException)
				{
					this.ErrorMessage(4102, inException.Message);
					this.BRGLogWriter.WriteLogErrorMessage(4102,
						UserException.GetExceptionMessage(inException));
				}
				else if (inException is WebException)
				{
					this.ErrorMessage(4102, inException.Message);
					this.BRGLogWriter.WriteLogErrorMessage(4102,
						UserException.GetExceptionMessage(inException));
				}
				else if (inException is UCSUnauthorizedException)
				{
					// 認証ロジックからの例外
					this.ErrorMessage(4103);

				}
				else if (inException is BRGRestException)
				{
					// RESTエラー
					BRGRestException tBRGRestException =
						(BRGRestException)inException;
					// Formats the status as its text form followed by its integer value in
					// parentheses.
					string tHttpStatus =
						string.Format("{0}({1})",
						tBRGRestException.BRGResultInfo.HttpStatus.ToString(),
						((int)tBRGRestException.BRGResultInfo.HttpStatus));
					this.ErrorMessage(4105, tHttpStatus);
					this.BRGLogWriter.WriteLogErrorMessage(4105, tHttpStatus);
				}
				else
				{
					// どれでもない場合
					this.ErrorMessage(4101, inException.Message);
					// This fallback logs the root exception, while the branches above log the
					// innermost one.
					this.BRGLogWriter.WriteLogErrorMessage(
						4101, UserException.GetExceptionMessage(inRootException));
				}
			}
			catch
			{
				// If showing or logging fails, falls back to message 4101 with the root
				// exception's message.
				this.ErrorMessage(4101, inRootException.Message);
				this.BRGLogWriter.WriteLogErrorMessage(
					4101,UserException.GetExceptionMessage(inRootException));
			}
		}

		/// <summary>
		/// データのチェックを行います。
		/// </summary>
		/// <returns>
		/// チェック結果
		/// </returns>
		private bool CheckData()
		{
			// FQDNチェック
			if (this.CheckTextBox(textBoxFQDN, labelFQDN) == false)
				return false;

			// ポートチェック
			if (this.CheckTextBox(textBoxPort, labelPort) == false)
				return false;
			int tPort = 0;
			// CheckTextBox has already trimmed the text, so spaces around the number do not affect
			// parsing.
			if (int.TryParse(textBoxPort.Text, out tPort) == false)
			{
				this.ErrorMessage(4001, labelPort.Text);
				textBoxPort.Focus();
				return false;
			}
			// Only 80 and 443 are accepted; any other number, such as 8080, goes to the default
			// branch and its port error.
			switch (tPort)
			{
				case 80:
				case 443:
					// ユーザCDチェック
					if (this.CheckTextBox(textBoxUserCD, labelUserCD) == false)
						return false;
					// The text goes through UTF8_Yen2Backslash first and is then split on
					// backslash, which must give one or two parts.
					string[] tSplit =
						ConvertMethod.UTF8_Yen2Backslash(textBoxUserCD.Text).Split('\\');
					// One part is a plain user code, which is checked and replaced by its
					// normalized form.
					if (tSplit.Length == 1)
					{
						string tUserCD =
							null;
						if (Code_WebUserCD.Check(
							tSplit[0], out tUserCD) != Code_WebUserCD.CheckResultCode.Normal)
						{
							this.ErrorMessage(4001, labelUserCD.Text);
							textBoxUserCD.Focus();
							return false;
						}
						textBoxUserCD.Text = tUserCD;
					}
					else if (tSplit.Length == 2)
					{
						string tOwnerCD =
							null;
						if (Code_OwnerCD.Check_All(
							tSplit[0], out tOwnerCD) != Code_OwnerCD.CheckResultCode.Normal)
						{
							this.ErrorMessage(4001, labelUserCD.Text);
							textBoxUserCD.Focus();
							return false;
						}
						string tUserCD =
							null;
						if (Code_WebUserCD.Check(
							tSplit[1], out tUserCD) != Code_WebUserCD.CheckResultCode.Normal)
						{
							this.ErrorMessage(4001, labelUserCD.Text);
							textBoxUserCD.Focus();
							return false;
						}
						textBoxUserCD.Text = tOwnerCD + "\\" + tUserCD;
					}
					else
					{
						this.ErrorMessage(4001, labelUserCD.Text);
						textBoxUserCD.Focus();
						return false;
					}

					// パスワードチェック
					if (this.CheckTextBox(textBoxPassword, labelPassword) == false)
						return false;

					// オーナーチェック
					if (this.CheckTextBox(textBoxOwnerCD, labelOwnerCD) == false)
						return false;
					string tCheckOwner =
						null;
					if (Code_OwnerCD.Check_All(
						textBoxOwnerCD.Text, out tCheckOwner) != Code_OwnerCD.CheckResultCode.Normal)
					{
						this.ErrorMessage(4001, labelOwnerCD.Text);
						textBoxOwnerCD.Focus();
						return false;
					}
					// The normalized owner code replaces the typed text.
					textBoxOwnerCD.Text = tCheckOwner;

					// ノードチェック
					if (this.CheckTextBox(textBoxNodeCD, labelNodeCD) == false)
						return false;
					string tNodeCD =
						null;
					if (Code_NodeCD.Check(
						textBoxNodeCD.Text, out tNodeCD) != Code_NodeCD.CheckResultCode.Normal)
					{
						this.ErrorMessage(4001, labelNodeCD.Text);
						textBoxNodeCD.Focus();
						return false;
					}
					textBoxNodeCD.Text = tNodeCD;
					// Reached only when every field passed; each earlier failure has shown a
					// message and focused the box in question.
					return true;
				default:
					this.ErrorMessage(4001, labelPort.Text);
					textBoxPort.Focus();
					return false;
			}
		}
		/// <summary>
		/// テキストボックスを確認します。
		/// </summary>
		/// <param name="inTextBox">
		/// テキストボックス
		/// </param>
		/// <param name="inLabel">
		/// ラベル
		/// </param>
		/// <returns>
		/// true:正常終了、false:異常終了
		/// </returns>
		private bool CheckTextBox(
			TextBox inTextBox, Label inLabel)
		{
			// Trims the box in place, so later reads see the trimmed text, and input made only of
			// whitespace counts as empty.
			inTextBox.Text = inTextBox.Text.Trim();
			if (inTextBox.Text.Length == 0)
			{
				this.ErrorMessage(4000, inLabel.Text);
				inTextBox.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// キャンセルボタン押下時のイベントです。
		/// </summary>
		/// <param name="sender">
		/// イベント発生元オブジェクト
		/// </param>
		/// <param name="e">
		/// イベント引数
		/// </param>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.SetCursorWait();
			try
			{
				// ダイアログ結果にキャンセル
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

				// A Cancel result makes Install in FormSmart stop without reading the download
				// file.
				this.Close();
			}
			catch (Exception inException)
			{
				this.ExceptionMessage(inException);
			}
			finally
			{
				this.SetCursorNormal();
			}
		}
        #region buttonProxy_Click(プロキシ設定ボタン押下時イベンド)

        /// <summary>
        /// ProxyInfoフォーム起動
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void buttonProxy_Click(object sender, EventArgs e)
        {
            this.SetCursorWait();
            try
            {
                //プロキシ設定フォーム
                FormWebProxyInfo tFormProxy = new FormWebProxyInfo();

                // Proxy settings are edited in a modal dialog that is disposed right after it
                // closes; its result is not checked.
                tFormProxy.ShowDialog(this);
                tFormProxy.Dispose();

            }
            catch (Exception inException)
            {
                this.ExceptionMessage(inException);
            }
            finally
            {
                this.SetCursorNormal();
            }
        }
        #endregion
    }
}
