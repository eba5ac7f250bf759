// Stand-in for the Windows service manager (System.ServiceProcess.ServiceController). Mono's
// ServiceController cannot read services on Linux, so a non-Windows build compiles this file in
// place of the framework's. The installed services and their states come from the text file named
// by the environment variable UCS_SERVICES, one "ServiceName State" a line (for example
// "UCSLeadingSRV Running"); with it unset, or the file missing, no service is installed.
using System.IO;
using System.Linq;

namespace System.ServiceProcess
{
    /// <summary>
    /// States of a service.
    /// </summary>
    public enum ServiceControllerStatus
    {
        Stopped = 1, StartPending, StopPending, Running, ContinuePending, PausePending, Paused
    }

    /// <summary>
    /// An installed service.
    /// </summary>
    public class ServiceController
    {
        /// <summary>
        /// The service's name and state.
        /// </summary>
        public string ServiceName { get; private set; }
        public ServiceControllerStatus Status { get; private set; }

        /// <summary>
        /// The installed services.
        /// </summary>
        public static ServiceController[] GetServices()
        {
            string tPath = Environment.GetEnvironmentVariable("UCS_SERVICES");
            if (File.Exists(tPath ?? "") == false)
                return new ServiceController[0];
            return File.ReadAllLines(tPath)
                .Select(t => t.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(t => t.Length == 2)
                .Select(t => new ServiceController { ServiceName = t[0],
                    Status = (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), t[1], true) })
                .ToArray();
        }
    }
}
