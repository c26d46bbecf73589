namespace SDKCall.GarvobexSDK
{
    /// <summary>
    /// Every value is a string, including quantity and amount. encodePayParams sends all fields by
    /// name to the native pay call.
    /// </summary>
    public class GarvobexSDKPayParams
    {
        /// <summary>
        /// 商品名称，必须传入非空。
        /// </summary>
        public string productName;

        /// <summary>
        /// 商品数量，必须传入非空和非负的正整数
        /// </summary>
        public string productNum;

        /// <summary>
        /// 商品总价，必须传入非空和非负的浮点值
        /// </summary>
        public string productAmount;
        /// <summary>
        /// 商品描述，必须传入
        /// </summary>
        public string productInfo;

        /// <summary>
        /// 支付扩展字段，根据SDK接口文档判断是否需要
        /// </summary>
        public string extend;

        /// <summary>
        /// 玩家ID,必须传入
        /// </summary>
        public string userId;

        /// <summary>
        /// 订单号,到运营后台显示
        /// </summary>
        public string orderId;
        /// <summary>
        /// 支付回调的url地址
        /// </summary>
        public string callbackUrl;

        /// <summary>
        /// 回传给支付回调的参数，与extend不同
        /// </summary>
        public string sessionId;

        /// <summary>
        /// appId and appKey are sent in the same pay payload as the order fields.
        /// </summary>
        public string appId;
        public string appKey;
    }
}
