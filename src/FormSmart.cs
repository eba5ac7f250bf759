/*
 * Installs the agent, or points an installed one at new settings, from a settings file fetched
 * from a server. When the form is shown, it judges from the root folder and the agent settings
 * whether the agent counts as installed, and enables exactly one of its two buttons. Both buttons
 * lead to Install, which checks services and control processes, runs FormSmartDownload to fetch
 * the file, validates it, and asks for confirmation depending on whether owner and node match the
 * current settings. doCheckServiceProcess fills the five service fields, which UCSInstalled and
 * LB4Installed read back. The form closes only when Install returns true.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using lorrevia.com.Bridge.Common;
using lorrevia.com.LB4.Common;
using lorrevia.com.UCS.Central;
using lorrevia.com.UCS.Resource;
using lorrevia.com.UCS.WebGate;
using lorrevia.com.UCS.Watch;

namespace lorrevia.com.UCS.Common
{
    /// <summary>
    /// スマートインストール画面です。
    /// フォームの初期化処理を行うことができます。
    /// </summary>
    public partial class FormSmart : FormBase
    {

        // フィールド --------------------------------------------------
        /// <summary>
        /// インストーラ起動フラグが保持されているフィールドです。
        /// </summary>
        private bool m_InstallMode;

        /// <summary>
        /// UCS統括サービスが保持されているフィールドです。
        /// </summary>
        private NTService m_NTService_UCSLeadingSRV;

        /// <summary>
        /// UCS監視サービスが保持されているフィールドです。
        /// </summary>
        private NTService m_NTService_UCSWatchSRV;

        /// <summary>
        /// UCSエージェントサービスが保持されているフィールドです。
        /// </summary>
        private NTService m_NTService_UCSAgentSRV;

        /// <summary>
        /// UCS状態サービスが保持されているフィールドです。
        /// </summary>
        private NTService m_NTService_UCSConditionSRV;

        /// <summary>
        /// LB4サービスが保持されているフィールドです。
        /// </summary>
        private NTService m_NTService_LB4AgentSRV;


        // メソッド --------------------------------------------------
        /// <summary>
        /// スマートインストールフォームのコンストラクタです。
        /// </summary>
        /// <param name="inInstallMode">
        /// インストーラから起動するかどうか。
        /// </param>
        public FormSmart(bool inInstallMode)
            : base(UCSEnvironments.SystemCD, new UCSResource("UCSServiceControl"))
        {
            InitializeComponent();

            // 引数を保持
            m_InstallMode = inInstallMode;
        }
        #region FormSmart.Shown

        /// <summary>
        /// フォーム表示後のイベントです。
        /// </summary>
        /// <param name="sender">
        /// イベントを発生させたオブジェクト
        /// </param>
        /// <param name="e">
        /// イベントデータが格納されているEventArgs。
        /// </param>
        private void FormSmart_Shown(object sender, EventArgs e)
        {
            // The wait cursor is reset in finally, so it comes back even when a message box or an
            // exception ends the handler early.
            this.SetCursorWait();
            try
            {
                // インストールモードの場合
                if (m_InstallMode == true)
                {
                    // インストール開始の案内
                    this.InformationMessage(4401);
                }

                // サービスチェック
                if (this.doCheckInstall() == true)
                {
                    // インストール状態

                    // IPを変更するボタンを有効にする
                    this.buttonSmartInstall.Enabled = false;
                    // In the installed state only the change path is offered, so the two buttons
                    // are always in opposite enabled states.
                    this.buttonChangeID.Enabled = true;
                }
                else
                {
                    // 未インストール状態

                    // スマートインストールボタンを有効にする
                    this.buttonSmartInstall.Enabled = true;
                    this.buttonChangeID.Enabled = false;
                }
            }
            catch (Exception inException)
            {
                // An exception from the state check is shown to the user instead of escaping the
                // Shown event, and the buttons keep the state they had.
                this.ExceptionMessage(inException);
            }
            finally
            {
                this.SetCursorNormal();
            }
        }
        /// <summary>
        /// インストール状態かを判定します。
        /// </summary>
        /// <returns>
        /// 判定結果
        /// </returns>
        private bool doCheckInstall()
        {
            // UCSエージェントBを導入済みかを判定

            // UCSルートフォルダが存在する場合
            if (INISystem.CheckExistsUCSRootFolder() == true)
            {
                // UCSエージェントが導入されていない場合
                if (INIAgentENV.AgentNotInstall == true)
                    return false;
            }
            else
            {
                // Without a root folder the agent counts as not installed, whatever the agent
                // settings say.
                return false;
            }

            // Reached only when the root folder exists and AgentNotInstall is false.
            return true;
        }
        #endregion

        #region スマートインストールボタン押下
        /// <summary>
        /// スマートインストールボタン押下時のイベントです。
        /// </summary>
        /// <param name="sender">
        /// イベントを発生させたオブジェクト
        /// </param>
        /// <param name="e">
        /// イベント発生時に渡される情報
        /// </param>
        private void buttonSmartInstall_Click(object sender, EventArgs e)
        {
            this.SetCursorWait();
            try
            {
                // UCSルートフォルダが存在する場合
                if (this.doCheckInstall() == true)
                {
                    // The state is checked again at click time because it may have changed since
                    // the form was shown; an installed agent has to go through the change button.
                    this.ErrorMessage(4303);

                    return;
                }

                // INSTALLメッセージ
                if (this.ResultMessage(
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, 4301) == DialogResult.Cancel)
                    return;

                // インストール
                if (this.Install() == false)
                    return;

                // The form closes only after Install succeeded; every false return from Install,
                // including a user cancel, leaves the form open for another try.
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
        #endregion

        #region インストール
        /// <summary>
        /// インストール処理を行います。
        /// </summary>
        /// <returns>
        /// インストールの結果
        /// </returns>
        private bool Install()
        {
            // UCSルートフォルダが存在しない場合
            if (INISystem.CheckExistsUCSRootFolder() == false)
            {
                // 作成
                INISystem.UCSRootFolderPath = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "AppBridgeMonitor");

                // The new root path under the common application data folder is persisted before
                // the service check, so later steps that read INISystem use it.
                INISystem.Save();
            }

            // サービスやプロセスの動作状況を確認
            if (this.doCheckServiceProcess() == false)
                return false;

            // ダウンロードファイルの取得
            string tDownloadFilePath = Path.Combine(UCSEnvironments.BRGEnvironments.TempFolderPath,
                string.Format("Download_{0}.ini", GUID.GetGUID()));

            // A GUID in the file name gives each run its own download file in the temp folder; the
            // dialog writes this file and CheckDownload reads it back.
            FormSmartDownload tForm = new FormSmartDownload(tDownloadFilePath);
            // The dialog sets FQDN and Port only on its OK path. SaveINIAgentENV reads them at the
            // end of Install; they stay readable after Dispose.
            DialogResult tResult = tForm.ShowDialog(this);
            tForm.Dispose();
            // Only Cancel aborts here; the dialog sets OK only after it has written the download
            // file.
            if (tResult == DialogResult.Cancel)
                return false;


            // Repaints this form and handles pending messages so the area under the closed dialog
            // is drawn again before the checks and confirmations that follow.
            this.Refresh();
            Application.DoEvents();

            // ダウンロードファイルのチェックと取得
            INIDownload tINIDownload;
            // The parsed file comes back through tINIDownload and is used by every branch below
            // and by the final SaveINIAgentENV.
            if (this.CheckDownload(
                tDownloadFilePath,
                out tINIDownload) == false)
                return false;

            // 変更前の確認

            // 未インストールの場合
            if(INIAgentENV.OwnerCD.Length == 0)
            {
                // An empty OwnerCD is treated as a first install: after confirmation, default
                // watch settings are taken from the downloaded file, and doUpdateWatchSRV is not
                // called on this path.
                if (this.ResultMessage(
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, 4391) == DialogResult.Cancel)
                    return false;

                // 自動でチェックを入れておく
                WebAgentCommon.SetDefaultWatch4WebAgent(tINIDownload);
                this.doRefreshINIFile();
            }
            else
            {
                // 同じオーナーの場合
                if (this.doSameOwner(tINIDownload) == true)
                {
                    // 同じ監視対象ノードの場合
                    if (this.doSameNode(tINIDownload) == true)
                    {
                        // Same cloud, owner and node means installing the same settings again, so
                        // this confirmation uses Yes/No with No as the default button.
                        if (this.ResultMessage(
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, 4392) == DialogResult.No)
                            return false;
                    }
                    else
                    {
                        if (this.ResultMessage(
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, 4393) == DialogResult.Cancel)
                            return false;

                        // Same owner on a different node: local SQL connections are moved to the
                        // new node ID before the INI files are refreshed.
                        this.doUpdateSQLConnection(tINIDownload);
                        this.doRefreshINIFile();
                    }
                }
                else
                {
                    // A different owner needs this confirmation and, when the services are present
                    // and the SQL Server watch file exists, a second one before that file is
                    // deleted.
                    if (this.ResultMessage(
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, 4395) == DialogResult.Cancel)
                        return false;

                    // UCSInstalled reflects the service lookup that doCheckServiceProcess did at
                    // the start of Install.
                    if (this.UCSInstalled == true)
                    {
                        // 違うオーナーの場合
                        if (INISQLServerWatch.INIFile.INIAttribute.Exists == true)
                        {
                            if (this.ResultMessage(
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, 4394) == DialogResult.Cancel)
                                return false;

                            INISQLServerWatch.INIFile.Delete();
                        }
                    }

                    // Runs for a different owner whether or not the watch file was deleted;
                    // doRefreshINIFile does nothing unless UCSInstalled is true.
                    this.doRefreshINIFile();
                }

                // 監視設定を反映
                this.doUpdateWatchSRV(tINIDownload);
            }

            // dowload.iniをINIAgentENV.iniに変換して保存
            tINIDownload.SaveINIAgentENV(tForm.FQDN, tForm.Port);

            // 各フォルダを削除する
            this.doRemoveFolders();

            // doRemoveFolders runs after SaveINIAgentENV, so the owner folder it keeps is the one
            // INIAgentENV reports at that point.
            return true;
        }

        /// <summary>
        /// ダウンロードファイルのチェックを行います。
        /// </summary>
        /// <param name="inDownloadFilePath">
        /// ダウンロードファイルのパス
        /// </param>
        /// <param name="outINIDownload">
        /// ダウンロードファイルの内容を格納するためのINIファイル
        /// </param>
        /// <returns>
        /// チェック結果
        /// </returns>
        private bool CheckDownload(string inDownloadFilePath,out INIDownload outINIDownload)
        {
            // INIファイルを読み込み
            outINIDownload =
                new INIDownload(inDownloadFilePath);

            // ダウンロードファイルのバージョンが違う場合
            if (outINIDownload.InvalidFileVersion == true)
            {
                // The checks run in this order and stop at the first failure, each with its own
                // message; outINIDownload is assigned even when the result is false.
                this.ErrorMessage(4201);

                return false;
            }

            // エージェント種別がエージェントＢ、エージェントＯ、エージェント代表ではない場合
            if (outINIDownload.AgentNodeType != AgentNodeTypeCode.WebAgentB &&
                outINIDownload.AgentNodeType != AgentNodeTypeCode.WebAgentO &&
                outINIDownload.AgentNodeType != AgentNodeTypeCode.WebAgentL)
            {
                // Only the three web agent node types listed pass; any other node type is
                // rejected.
                this.ErrorMessage(4202);

                return false;
            }


            // 知的エージェントが動作している場合
            if (outINIDownload.UseIntelligence == true)
            {
                this.ErrorMessage(4203);

                return false;
            }

            // ユニバーサルオーナーの場合
            if (outINIDownload.IsUniversalOwner == true)
            {
                this.ErrorMessage(4205);

                return false;
            }

            // True means the file version is valid, the node type is accepted, and neither the
            // intelligence flag nor the universal owner flag is set.
            return true;
        }
        #endregion

        #region doSameOwner
        /// <summary>
        /// インストールされているオーナーと
        /// ダウンロードファイル内のオーナーが同一オーナーかを判定するメソッドです。
        /// </summary>
        /// <param name="inINIDownload">
        /// ダウンロードファイルの内容が格納されているINIファイル。
        /// </param>
        /// <returns>
        /// 判定結果
        /// </returns>
        private bool doSameOwner(INIDownload inINIDownload)
        {
            // クラウドIDが異なる場合
            if (INIAgentENV.CloudID != inINIDownload.CloudID)
                return false;

            // オーナーIDが異なる場合
            if (INIAgentENV.OwnerID != inINIDownload.OwnerID)
                return false;

            // Both CloudID and OwnerID must match; NodeID is compared separately by doSameNode, so
            // the caller can tell a moved node from a repeat install.
            return true;
        }
        #endregion

        #region doSameNode
        /// <summary>
        /// インストールされているオーナーと
        /// ダウンロードファイル内のオーナーが同一ノードかを判定するメソッドです。
        /// </summary>
        /// <param name="inINIDownload">
        /// ダウンロードファイルの内容が格納されているINIファイル。
        /// </param>
        /// <returns>
        /// 判定結果
        /// </returns>
        private bool doSameNode(INIDownload inINIDownload)
        {
            // ノードIDが違う場合
            if (INIAgentENV.NodeID != inINIDownload.NodeID)
                return false;

            // Compares only NodeID, which is why Install calls it only after doSameOwner returned
            // true.
            return true;
        }
        #endregion


        #region doUpdateWatchSRV
        /// <summary>
        /// 監視情報を更新するメソッドです。
        /// </summary>
        /// <param name="inINIDownload">
        /// ダウンロードファイルの内容が格納されているINIファイル。
        /// </param>
        private void doUpdateWatchSRV(INIDownload inINIDownload)
        {
            // UCSがインストールされていない場合
            if (this.UCSInstalled == false)
                return;

            // 監視設定情報
            INIWatchSRV tINIWatchSRV = new INIWatchSRV();

            // Ping
            WTCPing.SetConfigFromINIDownload(
                tINIWatchSRV, inINIDownload.UsePing);

            // ＨＴＴＰ
            WTCHttp.SetConfigFromINIDownload(
                tINIWatchSRV, inINIDownload.UseHttp);

            // ＴＣＰポート
            WTCTCPPort.SetConfigFromINIDownload(
                tINIWatchSRV, inINIDownload.UseTCPPort);

            // 上書保存
            tINIWatchSRV.Save();
        }
        #endregion

        #region doUpdateSQLConnection
        /// <summary>
        /// INISQLConnectionを更新するメソッドです。
        /// </summary>
        /// <param name="inINIDownload">
        /// ダウンロードファイルの内容が格納されているINIファイル。
        /// </param>
        private void doUpdateSQLConnection(INIDownload inINIDownload)
        {
            // SQL監視接続先情報が設定されていない場合
            if (INISQLServerWatch.INISQLConnectionList.Count == 0)
                return;

            // Records whether any entry changed, so the DB lookup and the save are skipped when no
            // connection uses the local host.
            bool tModified = false;

            // ローカルホストの場合は、ノードIDを更新する
            foreach (INISQLConnection tINISQLConnection in INISQLServerWatch.INISQLConnectionList)
            {
                // 監視端末区分がローカルの場合
                if (tINISQLConnection.SQLHostType ==
                    SQLHostTypeCode.LocalHost)
                {
                    // ノードIDを更新
                    tINISQLConnection.NodeID = inINIDownload.NodeID;

                    // Every LocalHost entry is updated, not just the first, and entries of other
                    // host types keep their node ID; for example, two local entries and one remote
                    // entry give two updates.
                    tModified = true;
                }
            }

            if (tModified == false)
            {
                return;
            }

            // 所属ノードのDB情報を取得
            INISQLServerWatch.UpdateDBInformations();

            // 上書きする
            INISQLServerWatch.Save();
        }
        #endregion

        #region SQLサーバ監視情報ファイルの削除
        /// <summary>
        /// 必要な場合、SQLサーバ監視情報ファイルを削除します。
        /// </summary>
        private void doRefreshINIFile()
        {
            // UCSがインストールされている場合
            if (this.UCSInstalled == true)
            {
                // INIDefineUpの削除
                INIDefineUp.Delete();

                // INIInstanceENVの削除
                INIInstanceENV.Delete();
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// UCSがインストールされているかどうかを判定します。
        /// </summary>
        public bool UCSInstalled
        {
            // Tests only whether the leading service was found by the last doCheckServiceProcess;
            // before that call the field is null and this returns false.
            get
            {
                if (m_NTService_UCSLeadingSRV == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// LB4がインストールされているかどうかを判定します。
        /// </summary>
        public bool LB4Installed
        {
            // Same rule for the LB4 agent service field, which doRemoveFolders uses to decide
            // whether to clear the LB4 folders.
            get
            {
                if (m_NTService_LB4AgentSRV == null)
                {
                    return false;
                }

                return true;
            }
        }
        #endregion
        #region doCheckServiceProcess
        /// <summary>
        /// サービスやプロセスの動作状況を確認します。
        /// </summary>
        /// <returns>
        /// 確認結果
        /// </returns>
        private bool doCheckServiceProcess()
        {
            // Collects one line per problem from all five service checks and both process checks,
            // so the user sees every blocker in one message instead of only the first.
            StringBuilder tStringBuilder = new StringBuilder();

            // 各サービスの動作状況を確認
            m_NTService_UCSLeadingSRV = 
                this.doCheckService(tStringBuilder, 
                UCSEnvironments.LeadingServiceName);
            // Each field is overwritten on every call, with null when the service is not present;
            // UCSInstalled and LB4Installed read these values.
            m_NTService_UCSWatchSRV =
                this.doCheckService(tStringBuilder,
                UCSEnvironments.WatchServiceName);
            m_NTService_UCSAgentSRV =
                this.doCheckService(tStringBuilder,
                UCSEnvironments.AgentServiceName);
            m_NTService_UCSConditionSRV =
                this.doCheckService(tStringBuilder,
                UCSEnvironments.ConditionServiceName);
            m_NTService_LB4AgentSRV =
                this.doCheckService(tStringBuilder,
                LB4Environments.AgentServiceName);

            // 各プロセスの動作状況を確認
            this.doCheckProcess(tStringBuilder, "UCSServiceControl");
            // Both control program names are checked; this program's own process is excluded
            // inside doCheckProcess.
            this.doCheckProcess(tStringBuilder, "LB4ServiceControl");

            // サービスやプロセスが存在している場合
            if (tStringBuilder.Length != 0)
            {
                // The list holds installed services that are not Running and control processes
                // running besides this one, one item per line.
                this.ErrorMessage(4402, tStringBuilder.ToString());

                return false;
            }

            // True only when nothing was appended: every service that was found is Running and no
            // other control process runs.
            return true;
        }
        #endregion

        #region doCheckService
        /// <summary>
        /// サービスの動作状況を確認
        /// </summary>
        /// <param name="inStringBuilder">
        /// 停止しているサービスを格納するためのビルダー
        /// </param>
        /// <param name="inServiceName">
        /// サービスの名称
        /// </param>
        /// <returns>
        /// 確認結果
        /// </returns>
        private NTService doCheckService(StringBuilder inStringBuilder, 
            string inServiceName)
        {
            // NTServiceの取得
            NTService tNTService =
                NTService.GetNTService(inServiceName);

            // サービスが未インストールの場合
            if (tNTService == null)
                return null;

            // Runningでない場合
            if (tNTService.Status != NTService.NTServiceStatus.Running)
            {
                // 名称を保持（アップデートだとCHMがRunningしないことがある）
                inStringBuilder.Append(inServiceName);
                inStringBuilder.Append("(Service)");
                inStringBuilder.Append(Environment.NewLine);
            }

            // An installed service is returned whether or not it was listed, so a stopped service
            // still counts as installed for UCSInstalled.
            return tNTService;
        }
        #endregion
        #region doCheckProcess
        /// <summary>
        /// プロセスの動作状況を確認
        /// </summary>
        /// <param name="inStringBuilder">
        /// 起動しているプロセスを格納するためのビルダー
        /// </param>
        /// <param name="inProcessName">
        /// プロセスの名称
        /// </param>
        private void doCheckProcess(StringBuilder inStringBuilder,
            string inProcessName)
        {
            // A name is listed when a process other than this program itself carries it.
            Process[] tProcess = null;
            try
            {
                // プロセスの取得
                tProcess =
                    Process.GetProcessesByName(inProcessName);

                // 該当するプロセスが実行されている場合
                int tCurrentID = Process.GetCurrentProcess().Id;
                // Array.Exists returns false for an empty array, so a name with no process adds
                // nothing, and neither does a name carried only by this program's own process.
                if (Array.Exists(tProcess, tItem => tItem.Id != tCurrentID))
                {
                    // 名称を保持
                    inStringBuilder.Append(inProcessName);
                    inStringBuilder.Append("(Process)");
                    inStringBuilder.Append(Environment.NewLine);
                }
            }
            finally
            {
                #region リソースの破棄
                // プロセスの破棄
                if (tProcess != null)
                {
                    foreach (Process tDisposeObj in tProcess)
                    {
                        // Each Process from GetProcessesByName is disposed in finally, even when
                        // reading an Id throws.
                        tDisposeObj.Dispose();
                    }
                }
                #endregion
            }
        }
        #endregion


        #region doRemoveFolders
        /// <summary>
        /// 各フォルダを削除するメソッドです。
        /// </summary>
        private void doRemoveFolders()
        {
            // WebAgent系の場合
            if (this.UCSInstalled == true)
            {
                // The two checks are independent, so a machine with both services clears both sets
                // of folders.
                doRemoveUCSFolder();
            }
            // LB4の場合
            if (this.LB4Installed == true)
            {
                doRemoveLB4Folder();
            }
        }

        /// <summary>
        /// UCSフォルダを削除するメソッドです。
        /// </summary>
        private void doRemoveUCSFolder()
        {
            // Only subfolders of the pool folder are examined; files directly inside it are left
            // alone.
            DirectoryInfo[] tInfos = new DirectoryInfo(INISystem.PoolFolderPath).GetDirectories();
            foreach (DirectoryInfo tInfo in tInfos)
            {
                //ファイルとフォルダを削除
                if (tInfo.Name.ToLower() != INIAgentENV.OwnerCD.ToLower())
                {
                    // Deletes every subfolder whose name differs from OwnerCD, ignoring case: with
                    // OwnerCD ABC and folders abc and xyz, only xyz is removed.
                    FileControl.DeleteFolder(tInfo);
                }
            }
        }

        /// <summary>
        /// LB4フォルダを削除するメソッドです。
        /// </summary>
        private void doRemoveLB4Folder()
        {
            //ファイルとフォルダを削除
            //ライブラリフォルダは、すべて削除
            FileControl.DeleteFolder(INILB4AgentENV.INIInstance.LIBFolderInfo);

            //プールフォルダは、すべて削除
            FileControl.DeleteFolder(INILB4AgentENV.INIInstance.PoolFolderInfo);
        }
        #endregion

        #region ChangeIDボタン押下
        /// <summary>
        /// IPを変更するボタン押下時のイベントです。
        /// </summary>
        /// <param name="sender">
        /// イベントを発生させたオブジェクト
        /// </param>
        /// <param name="e">
        /// イベント発生時に渡される情報
        /// </param>
        private void buttonChangeID_Click(object sender, EventArgs e)
        {
            this.SetCursorWait();
            try
            {
                // インストールがされていない場合
                if (this.doCheckInstall() == false)
                {
                    // The change path needs an installed agent; otherwise message 4304 is shown
                    // and nothing is changed.
                    this.ErrorMessage(4304);

                    return;
                }

                // ChangeIDメッセージ
                if (this.ResultMessage(
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, 4302) == DialogResult.Cancel)
                    return;

                // 強制的にフォームを描画
                this.Refresh();

                // インストール
                if (this.Install() == false)
                    return;

                // チェンジID処理完了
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
        #endregion
    }
}
