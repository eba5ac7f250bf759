using System;
using System.Linq;
using System.ServiceProcess;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// A Windows service installed on this machine.
    /// </summary>
    public class NTService
    {
        /// <summary>
        /// States of a service, as the service manager tells them.
        /// </summary>
        public enum NTServiceStatus
        {
            Stopped = 1, StartPending, StopPending, Running, ContinuePending, PausePending, Paused
        }

        /// <summary>
        /// The service manager's entry of the service.
        /// </summary>
        private ServiceController m_ServiceController;

        /// <summary>
        /// The service of a name, or null when it is not installed.
        /// </summary>
        public static NTService GetNTService(string inServiceName)
        {
            ServiceController tServiceController = ServiceController.GetServices().FirstOrDefault(
                t => string.Equals(t.ServiceName, inServiceName, StringComparison.OrdinalIgnoreCase));
            if (tServiceController == null)
                return null;
            return new NTService { m_ServiceController = tServiceController };
        }

        /// <summary>
        /// The service's state.
        /// </summary>
        public NTServiceStatus Status
        {
            get { return (NTServiceStatus)m_ServiceController.Status; }
        }
    }
}
