/*
 * Plain data holding three unsigned values: type, id and count.
 */
namespace UI.Proxy
{
    /// <summary>
    /// 商店购买结果的一项：类型、id、数量
    /// </summary>
    public class ShopResultObject
    {
        public uint type;
        public uint id;
        public uint count;
    }
}
