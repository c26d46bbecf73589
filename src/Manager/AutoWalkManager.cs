/*
 * Lazily created single instance that passes auto-walk data loading and item lookup straight to
 * AutoWalkData and holds an on/off auto-walk flag that other code sets and reads through AutoWalk.
 */
using UnityEngine; 

using Data.AutoWalk;

using DataManager;
namespace Manager
{
    public class AutoWalkManager
    {
        static AutoWalkManager _instance;

        private bool _autoWalk;

        public AutoWalkManager()
        {
        }
        public static AutoWalkManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AutoWalkManager();
                }
                return _instance;
            }
        }

        public void InitAutoWalkeXml()
        {
            AutoWalkData.InitAutoWalkData();
        }

        public AutoWalkItem GetAutoWalkItem(uint id)
        {
            return AutoWalkData.GetAutoWalkItem(id);
        }



        public bool AutoWalk
        {
            get { return _autoWalk; }
            set { _autoWalk = value; }
        }
    }
}
