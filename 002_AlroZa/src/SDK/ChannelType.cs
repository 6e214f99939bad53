/*
 * Named channel identifiers, each pinned to an explicit integer value rather than to its
 * declaration order.
 */
namespace SDK
{
    /// <summary>
    /// 渠道号
    /// </summary>
    public enum ChannelType
    {
        Debug = 0,
        Test = 3000,
        HaiMa = 20000,
    }
}
