/*
 * Gives a lazily created single entry point to prize data. InitPrizeXml and GetPrizeItem pass
 * straight through to the static PrizeXmlData methods, and the class keeps no state of its own.
 */
using Data.Prize;

namespace Manager
{
    /// <summary>
    /// 奖励数据管理类
    /// </summary>
    public class PrizeXmlItemManager
    {
        private static PrizeXmlItemManager _instance;

        public static PrizeXmlItemManager Instance
        {
            get { 
                if (_instance == null)
                {
                    _instance = new PrizeXmlItemManager();
                }
                return _instance; 
            } 
        }

        public void InitPrizeXml()
        {
            Data.Prize.PrizeXmlData.InitPrizeXml();
        }

        public PrizeXmlItem GetPrizeItem(uint id)
        {
            return Data.Prize.PrizeXmlData.GetPrizeItem(id);
        }
    }
}
