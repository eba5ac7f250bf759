using System.Windows.Forms;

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
        /// Applies the web-agent defaults in a fixed order: agent settings, then alert conditions,
        /// then the watch task list.
        /// </summary>
        public static void SetDefaultWatch4WebAgent(INIDownload inINIDownload)
        {
            doAgentSRV();
            doConditionSRV();
            doWatchSRV(inINIDownload);
        }
        private static void doAgentSRV()
        {
            INIAgentSRV inINIAgentSRV = new INIAgentSRV();
            inINIAgentSRV.EnableWebAgent = true;
            inINIAgentSRV.EnableIntelligence = false;
            inINIAgentSRV.Save();
        }
        private static void doConditionSRV()
        {
            // Web-agent mode reports without mail, statistics, database or phone alerts, so each
            // is switched off before saving.
            INIConditionSRV.INIInstance.UseSMTP = false;
            INIConditionSRV.INIInstance.UseStatistics = false;
            INIConditionSRV.INIInstance.UseDBMonitor = false;
            INIConditionSRV.INIInstance.UsePhoneCall = false;
            INIConditionSRV.INIInstance.Save();
        }
        private static void doWatchSRV(INIDownload inINIDownload)
        {
            INIWatchSRV inINIWatchSRV = new INIWatchSRV();
            // Drop every existing task first so the list holds only the web-agent and standard
            // checks added below, not leftovers from an earlier setup.
            inINIWatchSRV.INIWatchTasks.Clear();

            // WebAgent Watch
            WTCPing.SetConfigFromINIDownload(inINIWatchSRV, inINIDownload.UsePing);
            WTCHttp.SetConfigFromINIDownload(inINIWatchSRV, inINIDownload.UseHttp);
            WTCTCPPort.SetConfigFromINIDownload(inINIWatchSRV, inINIDownload.UseTCPPort);

            // Standard Watch
            WTCTextLog.Install(inINIWatchSRV);
            WTCService.Install(inINIWatchSRV);
            WTCProcess.Install(inINIWatchSRV);
            WTCCPUBusy.Install(inINIWatchSRV);
            WTCMemory.Install(inINIWatchSRV);
            WTCDiskBusy.Install(inINIWatchSRV);
            WTCNetworkBusy.Install(inINIWatchSRV);
            WTCDiskSpace.Install(inINIWatchSRV);
            WTCSQLServer.Install(inINIWatchSRV);
            WTCPerformanceMonitor.Install(inINIWatchSRV);

            // Save only after all Install calls so the file is written once with the complete task
            // list.
            inINIWatchSRV.Save();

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
