namespace lorrevia.com.UCS.Watch
{
    /// <summary>
    /// Where a watched SQL Server runs: on this machine or on another host.
    /// </summary>
    public enum SQLHostTypeCode
    {
        LocalHost = 1, RemoteHost
    }
}
