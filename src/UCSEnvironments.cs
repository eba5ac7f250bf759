using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    /// <summary>
    /// Names of the UCS system on this machine.
    /// </summary>
    public static class UCSEnvironments
    {
        /// <summary>
        /// The system's code.
        /// </summary>
        public const string SystemCD = "UCS";

        /// <summary>
        /// Names of the UCS services.
        /// </summary>
        public const string LeadingServiceName = "UCSLeadingSRV", WatchServiceName = "UCSWatchSRV",
            AgentServiceName = "UCSAgentSRV", ConditionServiceName = "UCSConditionSRV";

        /// <summary>
        /// The system's folders.
        /// </summary>
        public static BRGEnvironments BRGEnvironments
        {
            get { return new BRGEnvironments(SystemCD); }
        }
    }
}
