/*
 * Provides a lazily created shared instance with no state of its own; its InitPayXml hands the
 * loading of recharge items to PayXmlData.InitPrizeXml.
 */
using Data.Pay;

//充值商品XML管理器

namespace Manager
{
    public class RechargeItemManager
    {
        private static RechargeItemManager _instance;
        public static RechargeItemManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new RechargeItemManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 读取pay.xml里的充值商品
        /// </summary>
        public void InitPayXml()
        {
            PayXmlData.InitPrizeXml();
        }
    }
}
