/*
 * Tests the Change ID flow of FormSmart by driving it with Driver: each test clicks
 * buttonChangeID, answers the boxes, fills the download dialog with owner and node codes, then
 * checks the recorded message texts and the files and folders left under the test root. The
 * constructor sets up an agent of OWNER1 with IDs 101 and 1001. The "WebGate" collection makes
 * xUnit run these tests one after another, since they share the static Driver.Messages and the
 * machine's files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Common;
using lorrevia.com.UCS.WebGate;
using Xunit;
using static lorrevia.com.UCS.Tests.Driver;

namespace lorrevia.com.UCS.Tests
{
    /// <summary>
    /// Change ID, by branch.
    /// </summary>
    [Collection("WebGate")]
    public class ChangeIDTests
    {
        private string m_Root = Machine.NewRoot();

        /// <summary>An installed agent of OWNER1/NODE1 with the UCS leading service, watch tasks, SQL
        /// connections, definition files and the pool folders of two owners.</summary>
        public ChangeIDTests()
        {
            Machine.InstallAgent("OWNER1", "101", "1001");
            Machine.Services("UCSLeadingSRV Running");
            Machine.Write("INIWatchSRV.ini", "[WatchSRV]\nTasks=Ping,TextLog\n");
            Machine.Write("INISQLServerWatch.ini", "[Connection1]\nSQLHostType=LocalHost\nNodeID=1001\n[Connection2]\nSQLHostType=RemoteHost\nNodeID=1001\n");
            Machine.Write("INIDefineUp.ini", "");
            Machine.Write("INIInstanceENV.ini", "");
            Directory.CreateDirectory(Path.Combine(m_Root, "Pool", "owner1"));
            Directory.CreateDirectory(Path.Combine(m_Root, "Pool", "OWNER2"));
        }

        /// <summary>
        /// Plays click, confirm with OK, log in, OK, then the given answers in order; true when the
        /// form closed by itself before the steps ran out.
        /// </summary>
        private bool ChangeID(string inOwnerCD, string inNodeCD, params DialogResult[] inAnswers)
        {
            return Run(new FormSmart(false), new[] { Click("buttonChangeID"), Answer(DialogResult.OK),
                Login("admin", "admin123", inOwnerCD, inNodeCD), Answer(DialogResult.OK) }
                .Concat(inAnswers.Select(Answer)).ToArray());
        }

        private string Read(string inName, string inSection, string inKey)
        {
            return new INIFile(Path.Combine(m_Root, inName)).Read(inSection, inKey);
        }

        private bool Exists(string inName)
        {
            // Counts folders as well as files, so pool and LB4 folders can be checked by the same
            // helper as the ini files.
            return File.Exists(Path.Combine(m_Root, inName)) || Directory.Exists(Path.Combine(m_Root, inName));
        }

        [Fact]
        public void SameOwnerAndNode_NoChangesNothing_YesUpdatesTheWatchTasks()
        {
            // Answering No leaves the tasks and the other owner's pool as they were.
            Assert.False(ChangeID("OWNER1", "NODE1", DialogResult.No));
            Assert.Equal(new[] { Text(4302), Text(4104), Text(4392) }, Messages);
            Assert.Equal("Ping,TextLog", Read("INIWatchSRV.ini", "WatchSRV", "Tasks"));
            Assert.True(Exists("Pool/OWNER2"));

            Assert.True(ChangeID("OWNER1", "NODE1", DialogResult.Yes));
            // Http is appended after the existing tasks, because SetWatchTask adds new tasks at
            // the end of the list.
            Assert.Equal("Ping,TextLog,Http", Read("INIWatchSRV.ini", "WatchSRV", "Tasks"));
            // Only the other owner's pool is removed; owner1 and the definition file stay.
            Assert.Equal(new[] { true, false, true }, new[] { Exists("Pool/owner1"), Exists("Pool/OWNER2"), Exists("INIDefineUp.ini") });
        }

        [Fact]
        public void SameOwnerOtherNode_MovesLocalSQLConnections_AndRemovesDefinitions()
        {
            Assert.True(ChangeID("OWNER1", "NODE2", DialogResult.OK));
            Assert.Equal(Text(4393), Messages[2]);
            // Connection1 is LocalHost and moves to node 1002, its database following as "UCS_" +
            // NodeID.
            Assert.Equal(("1002", "UCS_1002"), (Read("INISQLServerWatch.ini", "Connection1", "NodeID"), Read("INISQLServerWatch.ini", "Connection1", "DBName")));
            // The RemoteHost connection keeps node 1001.
            Assert.Equal("1001", Read("INISQLServerWatch.ini", "Connection2", "NodeID"));
            Assert.Equal(new[] { false, false }, new[] { Exists("INIDefineUp.ini"), Exists("INIInstanceENV.ini") });
            // Ping is dropped while Http and TCPPort are appended, giving this order.
            Assert.Equal("TextLog,Http,TCPPort", Read("INIWatchSRV.ini", "WatchSRV", "Tasks"));
            Assert.Equal("1002", INIAgentENV.NodeID);
        }

        [Fact]
        public void OtherOwner_DeletesSQLWatch_OtherOwnersPools_AndLB4Folders()
        {
            Machine.Services("UCSLeadingSRV Running", "LB4AgentSRV Running");
            // The LB4 folder paths are read from a file beside the program, pointed here at
            // folders under the test root.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INILB4AgentENV.ini"),
                string.Format("[LB4]\nLIBFolderPath={0}/LB4LIB\nPoolFolderPath={0}/LB4Pool\n", m_Root));
            Directory.CreateDirectory(Path.Combine(m_Root, "LB4LIB", "x"));
            Directory.CreateDirectory(Path.Combine(m_Root, "LB4Pool"));

            Assert.True(ChangeID("owner2", "NODE1", DialogResult.OK, DialogResult.OK));
            Assert.Equal(new[] { Text(4395), Text(4394) }, Messages.Skip(2));
            Assert.Equal(new[] { false, false, false, true, false, false },
                new[] { "INISQLServerWatch.ini", "INIDefineUp.ini", "Pool/owner1", "Pool/OWNER2", "LB4LIB", "LB4Pool" }.Select(Exists));
            // The owner typed as "owner2" is stored upper-cased.
            Assert.Equal("OWNER2", INIAgentENV.OwnerCD);
        }

        [Fact]
        public void ChangeID_RefusesAMachineNotSetUp()
        {
            // The first step deletes INIAgentENV.ini before the button is clicked, so the flow
            // stops with a single message.
            Run(new FormSmart(false), t => File.Delete(Path.Combine(m_Root, "INIAgentENV.ini")), Click("buttonChangeID"), Answer(DialogResult.OK));
            Assert.Equal(new[] { Text(4304) }, Messages);
        }
    }
}
