/*
 * Plain data for one exchange: id, text, mode, and lists of consumed and produced items.
 */
using System.Collections.Generic;

namespace UI.Proxy
{
    /// <summary>
    /// 兑换表一行拆开后的结果：消耗的物品和产出的物品
    /// </summary>
    public class ExchangeObject
    {
        public uint id;
        public string des;
        public uint randMode;
        public List<ExchangeInObject> ins;
        public List<ExchangeOutObject> outs;
    }
}
