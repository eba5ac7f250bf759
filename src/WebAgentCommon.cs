/*
 * Writes a fixed web-agent profile into the agent, condition and watch settings, saving each
 * settings object separately. SetDefaultWatch4WebAgent runs three steps in order: agent flags,
 * then condition flags, then a rebuilt watch-task list.
 */
using lorrevia.com.UCS.Agent;
using lorrevia.com.UCS.Check;
using lorrevia.com.UCS.Central;
using lorrevia.com.UCS.Watch;
using lorrevia.com.UCS.WatchSQLServer;
using lorrevia.com.UCS.WatchPerformanceMonitor;
using lorrevia.com.UCS.WebGateClient;

namespace lorrevia.com.UCS.Common
{
    public class WebAgentCommon
    {
        /// <summary>
        /// If inINIDownload is null, the agent and condition settings are already saved before the
        /// first dereference in doWatchSRV throws.
        /// </summary>
        public static void SetDefaultWatch4WebAgent(INIDownload inINIDownload)
        {
            doAgentSRV();
            doConditionSRV();
            doWatchSRV(inINIDownload);
        }
        private static void doAgentSRV()
        {
            INIAgentSRV tINIAgentSRV = new INIAgentSRV();
            tINIAgentSRV.EnableWebAgent = true;
            tINIAgentSRV.EnableIntelligence = false;
            tINIAgentSRV.Save();
        }
        private static void doConditionSRV()
        {
            // Condition settings go through the shared INIInstance rather than a new object, so
            // this instance's other values are saved along with these flags.
            INIConditionSRV.INIInstance.UseSMTP = false;
            INIConditionSRV.INIInstance.UseStatistics = false;
            INIConditionSRV.INIInstance.UseDBMonitor = false;
            INIConditionSRV.INIInstance.UsePhoneCall = false;
            INIConditionSRV.INIInstance.Save();
        }
        private static void doWatchSRV(INIDownload inINIDownload)
        {
            INIWatchSRV tINIWatchSRV = new INIWatchSRV();
            // Clearing first means the saved list holds only the tasks added below, not ones left
            // from earlier settings.
            tINIWatchSRV.INIWatchTasks.Clear();

            // WebAgent Watch
            WTCPing.SetConfigFromINIDownload(tINIWatchSRV, inINIDownload.UsePing);
            // Each Use flag from the download is passed to its watch class along with the settings
            // object.
            WTCHttp.SetConfigFromINIDownload(tINIWatchSRV, inINIDownload.UseHttp);
            WTCTCPPort.SetConfigFromINIDownload(tINIWatchSRV, inINIDownload.UseTCPPort);

            // Standard Watch
            WTCTextLog.Install(tINIWatchSRV);
            WTCService.Install(tINIWatchSRV);
            WTCProcess.Install(tINIWatchSRV);
            WTCCPUBusy.Install(tINIWatchSRV);
            WTCMemory.Install(tINIWatchSRV);
            WTCDiskBusy.Install(tINIWatchSRV);
            WTCNetworkBusy.Install(tINIWatchSRV);
            WTCDiskSpace.Install(tINIWatchSRV);
            WTCSQLServer.Install(tINIWatchSRV);
            WTCPerformanceMonitor.Install(tINIWatchSRV);

            // The task list is saved once, after every task has been added.
            tINIWatchSRV.Save();

            //イベントログウォッチの設定
            INIWatchSRV_EventLog.EnableEventLogWatch = true;
            INIWatchSRV_EventLog.Save();

            //メモリの物理利用率　バーチャル統利用率を測定する
            INIMemoryWatch.WatchVirtual = true;
            INIMemoryWatch.WatchPhysical = true;
            INIMemoryWatch.Save();
        }
    }
}
