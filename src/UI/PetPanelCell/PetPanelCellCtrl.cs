/*
 * Pool helpers for pet panel cells in 'PetPanelCell_Pool'. Creating a cell pops it, activates and
 * renames it, parents it and enables its Button. Destroying one removes panel clicks, disables the
 * Button, hides the cell and pushes it back. CleanPackbagCell resets the same children as the
 * packbag version, apart from the open parts.
 */
using UI.Base;
using UnityEngine;
using Utils;
using UnityEngine.UI;

namespace UI.PetPanelCell
{
   internal class PetPanelCellCtrl
    {
        public const string PREFAB_NAME = "PetbagCell";
        public const string POOL_NAME = "PetPanelCell_Pool";
        /// <summary>
        /// Unlike the packbag version, it does not clean the cell, so position, scale and overlays
        /// stay as they were when pushed. The cell's Button is enabled at once.
        /// </summary>
        public static GameObject CreatePetPanelCell(string name, Transform parent)
        {
            GameObject _goCell = Util.LoadObjectPoolMgr.Pop(POOL_NAME);
            _goCell.SetActive(true);
            _goCell.name = name;
            _goCell.transform.SetParent(parent);
            _goCell.GetComponent<Button>().enabled = true;
            return _goCell;
        }



        /// <summary>
        /// Only the Button is disabled here; the DragNScrollComponent is left as it is.
        /// </summary>
        public static void DestoryPetPanelCell(GameObject goCell, LuaPanelBase panel = null)
        {
            if (panel != null)
            {
                panel.RemoveObjectClick(goCell);
            }
            goCell.GetComponent<UnityEngine.UI.Button>().enabled = false;

            goCell.SetActive(false);
            Util.LoadObjectPoolMgr.Push(POOL_NAME, goCell);
        }


        /// <summary>
        /// 宠物清除
        /// </summary>
        /// <param name="goCell"></param>
        /// <param name="panel"></param>
        public static void CleanPackbagCell(GameObject goCell, LuaPanelBase panel = null)
        {
            // Same reset as the packbag clean minus '#btn_open' and '#img_open'. The pet prefab
            // still needs every other named child plus a DragNScrollComponent.
            goCell.SetActive(true);
            goCell.transform.localPosition = UnityEngine.Vector3.zero;
            goCell.transform.localScale = UnityEngine.Vector3.one;
          goCell.transform.Find("#img_base").gameObject.GetComponent<FramesComponent>().SetFrame(0);
            goCell.transform.Find("#img_selected").gameObject.SetActive(false);
            goCell.transform.Find("#img_lock").gameObject.SetActive(false);
            goCell.transform.Find("#img_icon").gameObject.SetActive(false);
            goCell.transform.Find("#txt_count").gameObject.SetActive(false);
            goCell.transform.Find("#img_bind").gameObject.SetActive(false);
            goCell.transform.Find("#slider_consume").gameObject.SetActive(false);
            if (panel != null)
            {
                panel.RemoveObjectClick(goCell);
            }
            goCell.GetComponent<UnityEngine.UI.Button>().enabled = false;
            goCell.GetComponent<DragNScrollComponent>().enabled = false;
        }

    }
}
