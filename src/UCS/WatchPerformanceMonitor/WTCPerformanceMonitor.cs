using lorrevia.com.UCS.Watch;

namespace lorrevia.com.UCS.WatchPerformanceMonitor
{
    /// <summary>
    /// The PerformanceMonitor watch task.
    /// </summary>
    public static class WTCPerformanceMonitor
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("PerformanceMonitor", true);
        }
    }
}
