/*
 * Runs smart install through the main screen and the download dialog, then checks the agent and
 * watch settings it writes, the checks that stop an install, and the settings a web agent gets by
 * default. Each test starts from a fresh root, and the form tests count and index Messages to tell
 * which step refused.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;
using lorrevia.com.UCS.Common;
using lorrevia.com.UCS.Watch;
using lorrevia.com.UCS.WebGate;
using Xunit;
using static lorrevia.com.UCS.Tests.Driver;

namespace lorrevia.com.UCS.Tests
{
    /// <summary>
    /// Smart install, and the web agent's defaults.
    /// </summary>
    [Collection("WebGate")]
    public class InstallTests
    {
        [Fact]
        public void SmartInstall_InstallsTheAgent_AndTheNextStartOffersChangeID()
        {
            Machine.NewRoot();
            // Run returns true here; the three Answers close the messages around the login, which
            // Messages lists in order.
            Assert.True(Run(new FormSmart(false), Click("buttonSmartInstall"), Answer(DialogResult.OK),
                Login("admin", "admin123", "OWNER1", "NODE1"), Answer(DialogResult.OK), Answer(DialogResult.OK)));

            Assert.Equal(new[] { Text(4301), Text(4104), Text(4391) }, Messages);
            // NODE1 under OWNER1 gives owner ID 101 and node ID 1001, and the server is recorded
            // as localhost on port 80.
            Assert.Equal(("OWNER1", "101", "1001"), (INIAgentENV.OwnerCD, INIAgentENV.OwnerID, INIAgentENV.NodeID));
            Assert.Equal(("localhost", 80), INIAgentENV.WebGate);
            Assert.Equal(new[] { "Ping", "Http" }, new INIWatchSRV().INIWatchTasks.GetRange(0, 2));

            string tOwnerCD = null;
            // On the next start, Change ID opens the download dialog with the installed owner code
            // already filled in.
            Run(new FormSmart(false), Click("buttonChangeID"), Answer(DialogResult.OK),
                On<FormSmartDownload>(t => tOwnerCD = t.textBoxOwnerCD.Text));
            Assert.Equal("OWNER1", tOwnerCD);
        }

        [Fact]
        public void SmartInstall_RefusesBadDownloads_BlockingServices_AndInstalledMachines()
        {
            // The other product's control program, running once.
            string tOther = Path.Combine(Machine.NewRoot(), "LB4ServiceControl");
            // A copy of sleep under that name makes a running process with it for sixty seconds.
            File.Copy("/bin/sleep", tOther);
            Process tProcess = null;
            FormSmart tForm = new FormSmart(false);
            // Each of the first four rounds shows three messages, and the refusal is the third, at
            // indexes 2, 5, 8 and 11; the fifth round adds indexes 12 and 13, the sixth only 14.
            Run(tForm,
                Click("buttonSmartInstall"), Answer(DialogResult.OK), Login("admin", "admin123", "OWNER1", "OLDFILE"), Answer(DialogResult.OK), Answer(DialogResult.OK),
                Click("buttonSmartInstall"), Answer(DialogResult.OK), Login("admin", "admin123", "OWNER1", "SERVER"), Answer(DialogResult.OK), Answer(DialogResult.OK),
                Click("buttonSmartInstall"), Answer(DialogResult.OK), Login("admin", "admin123", "OWNER1", "SMART"), Answer(DialogResult.OK), Answer(DialogResult.OK),
                Click("buttonSmartInstall"), Answer(DialogResult.OK), Login("admin", "admin123", "UNIVERSE", "NODE1"), Answer(DialogResult.OK), Answer(DialogResult.OK),
                t => { Machine.Services("UCSLeadingSRV Running", "UCSWatchSRV Stopped"); tProcess = Process.Start(tOther, "60"); },
                Click("buttonSmartInstall"), Answer(DialogResult.OK), Answer(DialogResult.OK),
                t => Machine.InstallAgent("OWNER1", "101", "1001"),
                Click("buttonSmartInstall"), Answer(DialogResult.OK));
            tProcess.Kill();

            Assert.Equal(new[] { Text(4201), Text(4202), Text(4203), Text(4205) },
                new[] { Messages[2], Messages[5], Messages[8], Messages[11] });
            // The list names the stopped UCSWatchSRV and the running copy, but not UCSLeadingSRV;
            // each entry ends in a newline that the form writes as the platform's line break.
            Assert.Equal(Text(4402, "UCSWatchSRV(Service)\nLB4ServiceControl(Process)\n").Replace("\n", System.Environment.NewLine), Messages[13]);
            Assert.Equal(Text(4303), Messages[14]);
            Assert.Equal(15, Messages.Count);
            // No watch settings file shows that none of the six rounds installed anything.
            Assert.False(File.Exists(Path.Combine(INISystem.UCSRootFolderPath, "INIWatchSRV.ini")));
        }

        [Fact]
        public void SetDefaultWatch4WebAgent_WritesTheWebAgentDefaults()
        {
            string tRoot = Machine.NewRoot();
            Machine.Write("INIAgentSRV.ini", "[AgentSRV]\nEnableIntelligence=1\n");
            Machine.Write("INIConditionSRV.ini", "[ConditionSRV]\nUseSMTP=1\nUseStatistics=1\nUseDBMonitor=1\nUsePhoneCall=1\n");
            Machine.Write("INIWatchSRV.ini", "[WatchSRV]\nTasks=Ping,Old\n");
            // Turns on every flag the defaults must clear, lists tasks that must go, and sets the
            // download to use Http and TCPPort but not Ping.
            Machine.Write("Download.ini", "[Download]\nUsePing=0\nUseHttp=1\nUseTCPPort=1\n");

            WebAgentCommon.SetDefaultWatch4WebAgent(new INIDownload(Path.Combine(tRoot, "Download.ini")));

            INIFile Read(string inName) => new INIFile(Path.Combine(tRoot, inName));
            Assert.Equal(("1", "0"), (Read("INIAgentSRV.ini").Read("AgentSRV", "EnableWebAgent"), Read("INIAgentSRV.ini").Read("AgentSRV", "EnableIntelligence")));
            Assert.All(new[] { "UseSMTP", "UseStatistics", "UseDBMonitor", "UsePhoneCall" },
                t => Assert.Equal("0", Read("INIConditionSRV.ini").Read("ConditionSRV", t)));
            // Ping and Old are gone; Http and TCPPort, taken from Download.ini, come first,
            // followed by the fixed web agent list.
            Assert.Equal("Http,TCPPort,TextLog,Service,Process,CPUBusy,Memory,DiskBusy,NetworkBusy,DiskSpace,SQLServer,PerformanceMonitor",
                Read("INIWatchSRV.ini").Read("WatchSRV", "Tasks"));
            Assert.True(Read("INIWatchSRV_EventLog.ini").ReadBool("EventLog", "EnableEventLogWatch"));
            Assert.True(Read("INIMemoryWatch.ini").ReadBool("MemoryWatch", "WatchVirtual"));
            Assert.True(Read("INIMemoryWatch.ini").ReadBool("MemoryWatch", "WatchPhysical"));
        }
    }
}
