namespace lorrevia.com.LB4.Common
{
    /// <summary>
    /// Names of the LB4 system on this machine.
    /// </summary>
    public static class LB4Environments
    {
        /// <summary>
        /// The LB4 agent service.
        /// </summary>
        public const string AgentServiceName = "LB4AgentSRV";
    }
}
