/*
 * Drives the download dialog against the local server on port 80 and checks the messages it shows,
 * the values it returns, and the file and log lines it writes. Each test builds a dialog over a
 * fresh root, scripts clicks, logins and message answers through Run, and compares Messages with
 * Text entries. The proxy test puts a loopback forwarder in the path to see which requests the
 * saved proxy settings send through it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using lorrevia.com.UCS.Common;
using Xunit;
using static lorrevia.com.UCS.Tests.Driver;

namespace lorrevia.com.UCS.Tests
{
    /// <summary>
    /// The download dialog against the WebGate stand-in.
    /// </summary>
    [Collection("WebGate")]
    public class FormSmartDownloadTests
    {
        /// <summary>
        /// A fresh root per dialog keeps saved settings, such as proxy values, from carrying over
        /// between tests.
        /// </summary>
        private static FormSmartDownload NewDialog(string inOutputPath)
        {
            Machine.NewRoot();
            // The program's first form gives the dialog its message texts.
            new FormSmart(false).Dispose();
            return new FormSmartDownload(inOutputPath);
        }

        private static string[] LogLines()
        {
            // Reads UCS.log beside the test binaries; a missing log gives an empty array, so a
            // count taken before a run starts at zero.
            string tPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UCS.log");
            return File.Exists(tPath) ? File.ReadAllLines(tPath) : new string[0];
        }

        [Fact]
        public void Login_DownloadsTheNodesFile()
        {
            string tPath = Path.GetTempFileName();
            FormSmartDownload tForm = NewDialog(tPath);
            // The dialog normalises these inputs: the yen-sign user code ends as OWNER1\taro in
            // its box, the padded lowercase owner code is written as OwnerCD=OWNER1, and NODE2
            // becomes NodeID=1002.
            Run(tForm, Login("owner1\u00A5taro", "taro123", " owner1 ", "NODE2"), Answer(DialogResult.OK));

            Assert.Equal(new[] { Text(4104) }, Messages);
            Assert.Equal(DialogResult.OK, tForm.DialogResult);
            Assert.Equal(("localhost", 80), (tForm.FQDN, tForm.Port));
            Assert.Equal("OWNER1\\taro", tForm.textBoxUserCD.Text);
            string[] tLines = File.ReadAllLines(tPath);
            Assert.Equal("[Download]", tLines[0]);
            Assert.Contains("OwnerCD=OWNER1", tLines);
            Assert.Contains("NodeID=1002", tLines);
            Assert.Contains("AgentNodeType=WebAgentO", tLines);
        }

        [Fact]
        public void CheckData_RefusesEachBadBox_AndCancelCloses()
        {
            FormSmartDownload tForm = NewDialog(Path.GetTempFileName());
            // Each bad login is refused with one message, closed by the Answer after it, so the
            // dialog stays open for the next case and Messages follows the order of the cases.
            Run(tForm,
                Login("admin", "", "OWNER1", "NODE1"), Answer(DialogResult.OK),
                Login("admin", "admin123", "OWNER1", "NODE1", "8080"), Answer(DialogResult.OK),
                Login("OWNER1\\a\\b", "admin123", "OWNER1", "NODE1"), Answer(DialogResult.OK),
                Login("admin", "admin123", "OWNER-1", "NODE1"), Answer(DialogResult.OK),
                Login("admin", "admin123", "OWNER1", "NODE 1"), Answer(DialogResult.OK),
                Click("buttonCancel"));

            // An empty password gets 4000; the rest get 4001 with the box name: port 8080, a user
            // code with two backslashes, an owner code with a hyphen, a node code with a space.
            Assert.Equal(new[] { Text(4000, "Password"), Text(4001, "Port"), Text(4001, "User code"),
                Text(4001, "Owner code"), Text(4001, "Node code") }, Messages);
            Assert.Equal(DialogResult.Cancel, tForm.DialogResult);
        }

        [Fact]
        public void FailedLogin_ShowsAndLogsTheCause()
        {
            FormSmartDownload tForm = NewDialog(Path.GetTempFileName());
            int tLogged = LogLines().Length;
            // Each failed login shows two messages, hence two Answers; only the second of each
            // pair, at indexes 1, 3 and 5, is checked.
            Run(tForm,
                Login("admin", "wrong", "OWNER1", "NODE1"), Answer(DialogResult.OK), Answer(DialogResult.OK),
                Login("admin", "admin123", "OWNER1", "NODE9"), Answer(DialogResult.OK), Answer(DialogResult.OK),
                Login("admin", "admin123", "OWNER1", "NODE1", "443"), Answer(DialogResult.OK), Answer(DialogResult.OK),
                Click("buttonCancel"));

            Assert.Equal(Text(4103), Messages[1]);
            Assert.Equal(Text(4105, "NotFound(404)"), Messages[3]);
            Assert.True(Messages[5].StartsWith(Text(4102)) || Messages[5].StartsWith(Text(4101)), Messages[5]);
            Assert.Equal(6, Messages.Count);
            // Only lines written after tLogged are counted; the wrong password adds no ERROR line,
            // leaving the 404 for NODE9 and the port 443 failure.
            string[] tLog = LogLines().Skip(tLogged).Where(t => t.Contains(" ERROR ")).ToArray();
            Assert.Equal(2, tLog.Length);
            Assert.EndsWith("ERROR 4105 NotFound(404)", tLog[0]);
            Assert.Matches("ERROR 410[12] ", tLog[1]);
        }

        /// <summary>
        /// What the proxy dialog saves is read back and used by the next download.
        /// </summary>
        [Fact]
        public void ProxySettings_AreUsedByTheNextDownload_OnlyWhenOn()
        {
            // A forwarding proxy on this machine that records each request line it passes on.
            TcpListener tListener = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port, read back from LocalEndpoint for the proxy
            // dialog.
            tListener.Start();
            List<string> tForwarded = new List<string>();
            Task.Run(() =>
            {
                while (true)
                    using (TcpClient tClient = tListener.AcceptTcpClient())
                    using (TcpClient tServer = new TcpClient("localhost", 80))
                    {
                        StreamReader tReader = new StreamReader(tClient.GetStream());
                        StringBuilder tHead = new StringBuilder();
                        // Reads request header lines up to the blank line that ends them, then
                        // replays them to port 80 and copies the reply back to the client.
                        for (string tLine = tReader.ReadLine(); tLine.Length > 0; tLine = tReader.ReadLine())
                            tHead.Append(tLine + "\r\n");
                        lock (tForwarded)
                            tForwarded.Add(tHead.ToString().Split('\r')[0]);
                        byte[] tBytes = Encoding.ASCII.GetBytes(tHead + "\r\n");
                        tServer.GetStream().Write(tBytes, 0, tBytes.Length);
                        tServer.GetStream().CopyTo(tClient.GetStream());
                    }
            });
            string tPort = ((IPEndPoint)tListener.LocalEndpoint).Port.ToString();
            (bool, string, string) tShown = default;
            // Records what the proxy dialog showed on opening, before changing it, so the second
            // run reveals what the first one saved.
            Action<Form> tSetProxy(bool inUse) => On<FormWebProxyInfo>(tForm =>
            {
                tShown = (tForm.checkBoxUseProxy.Checked, tForm.textBoxAddress.Text, tForm.textBoxPort.Text);
                tForm.checkBoxUseProxy.Checked = inUse;
                tForm.textBoxAddress.Text = "localhost";
                tForm.textBoxPort.Text = tPort;
                tForm.AcceptButton.PerformClick();
            });

            // The center's name is known to the proxy alone.
            Run(NewDialog(Path.GetTempFileName()), Click("buttonProxy"), tSetProxy(true),
                Login("admin", "admin123", "OWNER1", "NODE1", "80", "center.webgate.test"), Answer(DialogResult.OK));
            Assert.Equal(new[] { "GET http://center.webgate.test/webgate/download?owner=OWNER1&node=NODE1 HTTP/1.1" }, tForwarded);

            // Built without NewDialog, so it shares the first dialog's root and must read the
            // proxy settings saved there.
            FormSmartDownload tDialog = new FormSmartDownload(Path.GetTempFileName());
            Run(tDialog, Click("buttonProxy"), tSetProxy(false), Login("admin", "admin123", "OWNER1", "NODE1"), Answer(DialogResult.OK));
            Assert.Equal((true, "localhost", tPort), tShown);
            Assert.Equal(DialogResult.OK, tDialog.DialogResult);
            // Still one forwarded request: with the proxy turned off, the second download went
            // directly to port 80.
            Assert.Single(tForwarded);
            tListener.Stop();
        }
    }
}
