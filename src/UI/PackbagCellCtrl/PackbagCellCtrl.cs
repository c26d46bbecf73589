/*
 * Static helpers that take packbag cells from the 'PackbagCell_Pool' object pool, reset them, fill
 * in their display parts and return them to the pool. Each setter finds a named child such as
 * '#img_icon' under the cell and shows, hides or fills it, so the cell prefab must have each child
 * these methods look up. CreatePackbagCell pops, parents and cleans a cell. DestoryPackbagCell
 * removes clicks through the owning LuaPanelBase, disables input and pushes the cell back.
 * Clicking and dragging start disabled after a clean and are turned on only by AddClick and
 * AddDrag.
 */
using LuaInterface;
using UI.Base;
using UnityEngine;
using UnityEngine.UI;
using Utils;

namespace UI.PackbagCellCtrl
{
    public class PackbagCellCtrl
    {
        public const string PREFAB_NAME = "PackbagCell";
        public const string POOL_NAME = "PackbagCell_Pool";
        
        /// <summary>
        /// The cell keeps its world position when reparented, so CleanPackbagCell runs afterwards
        /// to move it to the parent's origin at unit scale.
        /// </summary>
        public static GameObject CreatePackbagCell(string name, Transform  parent)
        {
            GameObject _goCell = Util.LoadObjectPoolMgr.Pop(POOL_NAME);
            _goCell.SetActive(true);
            _goCell.name = name;
            _goCell.transform.SetParent(parent);
            CleanPackbagCell(_goCell);
            return _goCell;
        }

        /// <summary>
        /// Returns a cell to its blank state: base frame 0 and every overlay hidden. Passing the
        /// owning panel also removes its click listeners.
        /// </summary>
        public static void CleanPackbagCell(GameObject goCell, LuaPanelBase panel = null)
        {
            goCell.SetActive(true);
            goCell.transform.localPosition = UnityEngine.Vector3.zero;
            goCell.transform.localScale = UnityEngine.Vector3.one;
            goCell.transform.Find("#img_base").gameObject.GetComponent<FramesComponent>().SetFrame(0);
            goCell.transform.Find("#img_selected").gameObject.SetActive(false);
            goCell.transform.Find("#img_lock").gameObject.SetActive(false);
            goCell.transform.Find("#btn_open").gameObject.SetActive(false);
            goCell.transform.Find("#img_open").gameObject.SetActive(false);
            goCell.transform.Find("#img_icon").gameObject.SetActive(false);
            goCell.transform.Find("#txt_count").gameObject.SetActive(false);
            goCell.transform.Find("#img_bind").gameObject.SetActive(false);
            goCell.transform.Find("#slider_consume").gameObject.SetActive(false);
            if (panel != null)
            {
                panel.RemoveObjectClick(goCell);
            }
            // Input stays off until AddClick or AddDrag turns it back on.
            goCell.GetComponent<UnityEngine.UI.Button>().enabled = false;
            goCell.GetComponent<DragNScrollComponent>().enabled = false;
        }

        /// <summary>
        /// Reverse of CreatePackbagCell: input is disabled and the cell hidden before it goes back
        /// to the pool. Its overlays are reset only on the next create.
        /// </summary>
        public static void DestoryPackbagCell(GameObject goCell, LuaPanelBase panel = null)
        {
            if(panel != null)
            {
                panel.RemoveObjectClick(goCell);
            }
            goCell.GetComponent<UnityEngine.UI.Button>().enabled = false;
            goCell.GetComponent<DragNScrollComponent>().enabled = false;

            goCell.SetActive(false);
            Util.LoadObjectPoolMgr.Push(POOL_NAME, goCell);
        }

        public static void SetPosition(GameObject goCell, Vector2 position)
        {
            goCell.transform.localPosition = position;
        }

        public static void SetScale(GameObject goCell, Vector3 scale)
        {
            goCell.transform.localScale = scale;
        }

        /// <summary>
        /// quality is used directly as the frame index of the base image, and 0 is the cleared
        /// look.
        /// </summary>
        public static void SetQuality(GameObject goCell, uint quality)
        {
            goCell.transform.Find("#img_base").gameObject.GetComponent<FramesComponent>().SetFrame(quality);
        }

        public static void SetSelected(GameObject goCell, bool selected)
        {
            goCell.transform.Find("#img_selected").gameObject.SetActive(selected);
        }

        public static void SetLock(GameObject goCell, bool lcok)
        {
            goCell.transform.Find("#img_lock").gameObject.SetActive(lcok);
        }

        /// <summary>
        /// Looks up "#img_open", which the clean step hides along with "#btn_open".
        /// </summary>
        public static void SetOpen(GameObject goCell, bool open)
        {
            goCell.transform.Find("#img_open").gameObject.SetActive(open);
        }

        /// <summary>
        /// The icon stays shown until the cell is cleaned again.
        /// </summary>
        public static void SetIcon(GameObject goCell, Sprite icon)
        {
            goCell.transform.Find("#img_icon").gameObject.SetActive(true);
            goCell.transform.Find("#img_icon").gameObject.GetComponent<Image>().sprite = icon;
        }
        
        /// <summary>
        /// E.g. count 12 shows '12'. Zero is shown as '0', not hidden.
        /// </summary>
        public static void SetCount(GameObject goCell, uint count)
        {
            goCell.transform.Find("#txt_count").gameObject.SetActive(true);
            Text _txtCount = goCell.transform.Find("#txt_count").gameObject.GetComponent<Text>();
            _txtCount.text = count.ToString();

        }

        public static void SetBind(GameObject goCell, bool bind)
        {
            goCell.transform.Find("#img_bind").gameObject.SetActive(bind);
        }

        /// <summary>
        /// The bar shows what remains: value 30 of maxValue 100 sets the slider to 70, and value 0
        /// shows it full.
        /// </summary>
        public static void SetConsume(GameObject goCell, float value, float maxValue = 100)
        {
            goCell.transform.Find("#slider_consume").gameObject.SetActive(true);
            goCell.transform.Find("#slider_consume").gameObject.GetComponent<Slider>().maxValue = maxValue;
            goCell.transform.Find("#slider_consume").gameObject.GetComponent<Slider>().value = maxValue - value;
        }

        /// <summary>
        /// Enabling the Button and registering through the panel's AddClick gives the click sound
        /// and lets the panel dispose the function on destroy.
        /// </summary>
        public static void AddClick(GameObject goCell, LuaPanelBase panel, LuaFunction lunFuncClick)
        {
            goCell.GetComponent<UnityEngine.UI.Button>().enabled = true;
            panel.AddClick(goCell.GetComponent<UnityEngine.UI.Button>(), lunFuncClick);
        }

        /// <summary>
        /// Gives the drag component the object to drag, the scroll view, the cell's icon Image and
        /// the Lua callback.
        /// </summary>
        public static void AddDrag(GameObject goCell, LuaFunction luaFuncDrag, GameObject goDrag, ScrollRect compScroll, GameObject goHide = null)
        {
            DragNScrollComponent _compDrag = goCell.GetComponent<DragNScrollComponent>();
            _compDrag.enabled = true;
            _compDrag.goDrag = goDrag;
            _compDrag.compScroll = compScroll;
            _compDrag.imgDrag = goCell.transform.Find("#img_icon").GetComponent<Image>();
            _compDrag.dragHandler = luaFuncDrag;
        }
    }
}
