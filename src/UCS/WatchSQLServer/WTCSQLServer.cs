using lorrevia.com.UCS.Watch;

namespace lorrevia.com.UCS.WatchSQLServer
{
    /// <summary>
    /// The SQLServer watch task.
    /// </summary>
    public static class WTCSQLServer
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("SQLServer", true);
        }
    }
}
