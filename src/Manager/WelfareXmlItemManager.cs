/*
 * A singleton created on first access that passes welfare XML loading and item lookup by id to the
 * static WelfareXmlData, adding no state or checks of its own.
 */
using Data.Welfare;

//福利XML管理器

namespace Manager
{
    public class WelfareXmlItemManager
    {
        #region

        private static WelfareXmlItemManager _instance;
        public static WelfareXmlItemManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new WelfareXmlItemManager();
                }
                return _instance;
            }
        }

        #endregion

        public void InitWelfareXml()
        {
            WelfareXmlData.InitWelfareXml();
        }

        public WelfareXmlItem GetWelfareItem(uint id)
        {
            return WelfareXmlData.GetWelfareItem(id);
        }
    }
}
