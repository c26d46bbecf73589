/*
 * Hands out friend cells from the pool named FriendCell_Pool and returns them there, so cells are
 * reused rather than created and destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using UI.Base;
using Utils;

namespace UI.FriendPanelCell
{
    class FriendPanelCellCtrl
    {
        public const string PREFAB_NAME = "FriendCell";
        public const string POOL_NAME = "FriendCell_Pool";

        public static GameObject CreateFriendPanelCell(string name, Transform parent)
        {
            // A reused cell is activated, renamed and reparented, and its Button is re-enabled
            // because DestoryFriendPanelCell disabled it.
            GameObject go = Util.LoadObjectPoolMgr.Pop(POOL_NAME);
            go.SetActive(true);
            go.name = name;
            go.transform.SetParent(parent);
			go.GetComponent<Button>().enabled = true;
            return go;
        }

        public static void DestoryFriendPanelCell(GameObject goCell, LuaPanelBase panel = null)
        {
            // The click handler is removed only when a panel is passed; the Button is disabled and
            // the object hidden before it goes back to the pool.
            if (panel != null)
                panel.RemoveObjectClick(goCell);

			goCell.GetComponent<Button>().enabled = false;
            goCell.SetActive(false);
			Util.LoadObjectPoolMgr.Push(POOL_NAME, goCell);
		}

    }
}
