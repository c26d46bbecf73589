namespace UI.Proxy
{
    /// <summary>
    /// 兑换产出的物品，rate 为随机产出的权重
    /// </summary>
    public class ExchangeOutObject
    {
        public uint itemID;
        public uint count;
        public uint rate;
    }
}
