namespace lorrevia.com.UCS.Central
{
    /// <summary>
    /// Kinds of a node's agent: the web agents B, O and L, or another kind.
    /// </summary>
    public enum AgentNodeTypeCode
    {
        Other, WebAgentB, WebAgentO, WebAgentL
    }
}
