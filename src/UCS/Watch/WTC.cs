namespace lorrevia.com.UCS.Watch
{
    /// <summary>
    /// The Ping watch task.
    /// </summary>
    public static class WTCPing
    {
        /// <summary>
        /// Sets the task on or off as the download says.
        /// </summary>
        public static void SetConfigFromINIDownload(INIWatchSRV inINIWatchSRV, bool inUse)
        {
            inINIWatchSRV.SetWatchTask("Ping", inUse);
        }
    }

    /// <summary>
    /// The Http watch task.
    /// </summary>
    public static class WTCHttp
    {
        /// <summary>
        /// Sets the task on or off as the download says.
        /// </summary>
        public static void SetConfigFromINIDownload(INIWatchSRV inINIWatchSRV, bool inUse)
        {
            inINIWatchSRV.SetWatchTask("Http", inUse);
        }
    }

    /// <summary>
    /// The TCPPort watch task.
    /// </summary>
    public static class WTCTCPPort
    {
        /// <summary>
        /// Sets the task on or off as the download says.
        /// </summary>
        public static void SetConfigFromINIDownload(INIWatchSRV inINIWatchSRV, bool inUse)
        {
            inINIWatchSRV.SetWatchTask("TCPPort", inUse);
        }
    }

    /// <summary>
    /// The TextLog watch task.
    /// </summary>
    public static class WTCTextLog
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("TextLog", true);
        }
    }

    /// <summary>
    /// The Service watch task.
    /// </summary>
    public static class WTCService
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("Service", true);
        }
    }

    /// <summary>
    /// The Process watch task.
    /// </summary>
    public static class WTCProcess
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("Process", true);
        }
    }

    /// <summary>
    /// The CPUBusy watch task.
    /// </summary>
    public static class WTCCPUBusy
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("CPUBusy", true);
        }
    }

    /// <summary>
    /// The Memory watch task.
    /// </summary>
    public static class WTCMemory
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("Memory", true);
        }
    }

    /// <summary>
    /// The DiskBusy watch task.
    /// </summary>
    public static class WTCDiskBusy
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("DiskBusy", true);
        }
    }

    /// <summary>
    /// The NetworkBusy watch task.
    /// </summary>
    public static class WTCNetworkBusy
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("NetworkBusy", true);
        }
    }

    /// <summary>
    /// The DiskSpace watch task.
    /// </summary>
    public static class WTCDiskSpace
    {
        /// <summary>
        /// Adds the task.
        /// </summary>
        public static void Install(INIWatchSRV inINIWatchSRV)
        {
            inINIWatchSRV.SetWatchTask("DiskSpace", true);
        }
    }
}
