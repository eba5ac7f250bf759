using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace lorrevia.com.UCS.Tests
{
    /// <summary>
    /// The WebGate stand-in on port 80 of this machine, started for all tests and stopped after them.
    /// </summary>
    public class WebGate : IDisposable
    {
        private Process m_Process = Process.Start(new ProcessStartInfo("python3", Path.GetFullPath(
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/webgate.py"))) { UseShellExecute = false });

        public WebGate()
        {
            for (int tTry = 0; ; tTry++)
            {
                try { new TcpClient("localhost", 80).Close(); return; }
                catch (SocketException) when (tTry < 50) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            // A stand-in started by hand before the tests is used and left running.
            if (m_Process.HasExited == false)
                m_Process.Kill();
        }
    }

    [CollectionDefinition("WebGate")]
    public class WebGateCollection : ICollectionFixture<WebGate>
    {
    }
}
