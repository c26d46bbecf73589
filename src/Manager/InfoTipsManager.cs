/*
 * Looks up a text entry by id, fills its numbered placeholders and shows it through Lua as either
 * a tip or a confirm panel, depending on the entry's type.
 */
using UnityEngine;
using DataManager;
using Utils;

namespace Manager
{
    public class InfoTipsManager
    {
        /// <summary>
        /// Values are compared with the entry's infromType; any other type shows nothing.
        /// </summary>
        private enum InfoType
        {
            Tips = 0,
            Window = 1,
        }

        private static InfoTipsManager _instance;
        private const string SEPARATOR = @"#";

        public static InfoTipsManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new InfoTipsManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Private, so instances come only through Instance.
        /// </summary>
        private InfoTipsManager()
        {

        }

        public void ShowInfo(uint id)
        {
            ShowInfo(id, 0, null);
        }

        /// <summary>
        /// An unknown id shows nothing. Placeholders #1, #2, and so on are replaced in order only
        /// when paramsCount equals the array length, so "Got #1 x#2" with {"Gem", "3"} becomes "Got
        /// Gem x3".
        /// </summary>
        public void ShowInfo(uint id, int paramsCount, params string[] separator)
        {
            InforTipsItem item = TableManager.GetInstance().GetInforTipsDataByKey(id);
            if (item != null)
            {
                string tip = item.txt;
                if (paramsCount > 0 && separator != null && paramsCount == separator.Length)
                {
                    string[] originalStr = new string[paramsCount];
                    for (int i = 0; i < paramsCount; i++)
                    {
                        originalStr[i] = SEPARATOR + (i + 1);
                    }

                    for (int i = 0; i < paramsCount; i++)
                    {
                        tip = tip.Replace(originalStr[i], separator[i]);
                    }
                }

                ShowInfoByType(item.infromType, tip);
            }
        }

        public void ShowInfoByType(uint type, string tip)
        {
            // Null or empty text shows nothing.
            if (string.IsNullOrEmpty(tip))
            {
                return;
            }
            if (type == (uint)InfoType.Tips)
            {
                ShowTips(tip);
            }
            else if (type == (uint)InfoType.Window)
            {
                ShowTipPanel(tip);
            }
        }

        private void ShowTips(string tips)
        {
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(tips);
        }

        private void ShowTipPanel(string info)
        {
            Util.LuaMgr.GetLuaFunction("ConfirmPanelCtrl.Show").Call(info);
        }
    }


}
