using Data.Description;

namespace Manager
{
    /// <summary>
    /// 说明数据管理类
    /// </summary>
    public class DescriptionManager
    {
        private static DescriptionManager _instance;

        /// <summary>
        /// A stateless front over the static DescriptionXmlData; both methods only forward to it.
        /// </summary>
        public static DescriptionManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DescriptionManager();
                }
                return _instance;
            }
        }

        public void InitDescriptionXml()
        {
            Data.Description.DescriptionXmlData.InitDescriptionXml();
        }

        public DescriptionXmlItem GetPrizeItem(uint id)
        {
            return Data.Description.DescriptionXmlData.GetPrizeItem(id);
        }
    }
}
