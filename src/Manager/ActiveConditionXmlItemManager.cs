/*
 * Singleton whose only job is to load activity conditions. InitActiveConditionXml hands off
 * directly to ActiveConditionXmlData.InitPrizeXml, and the instance is created on first access to
 * Instance.
 */
using Data.Prize;

//活动条件XML管理器

namespace Manager
{
    public class ActiveConditionXmlItemManager
    {
        private static ActiveConditionXmlItemManager _instance;
        public static ActiveConditionXmlItemManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ActiveConditionXmlItemManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 读取ActivityCondition.xml里的活动条件
        /// </summary>
        public void InitActiveConditionXml()
        {
            ActiveConditionXmlData.InitPrizeXml();
        }
    }
}
