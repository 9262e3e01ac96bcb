namespace AgentInfo
{
    /// <summary>
    /// 产品信息
    /// </summary>
    public class product
    {
    }
}
