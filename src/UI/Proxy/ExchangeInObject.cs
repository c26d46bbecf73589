/*
 * Plain data pairing an unsigned item id with an unsigned count.
 */
namespace UI.Proxy
{
    /// <summary>
    /// 兑换消耗的物品
    /// </summary>
    public class ExchangeInObject
    {
        public uint itemID;
        public uint count;
    }
}
