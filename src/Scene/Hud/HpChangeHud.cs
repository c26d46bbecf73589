/*
 * Shows a floating "HP+n" or "HP-n" label over a target using pooled elements from BaseHud. AddHp
 * takes a fresh element for a target without one, raises the matching text by 50 units over 0.5
 * seconds and returns the element to the pool when the tween completes; OnFrameUpdate keeps each
 * label on its target's screen position.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Data.Scene;

namespace Scene.Hud
{
    public class HpChangeHud : BaseHud
    {
        protected string _suffix;
        public HpChangeHud(Transform parent) : base(parent)
        {
            _suffix = "-hp";
        }

        public override string AbName
        {
            get
            {
                return ConstDefine.HudConst.HPCHANGEHUD;
            }
        }

        public override void OnFrameUpdate(float delta)
        {
            int count = _dic.Count;
            // Walks backwards because UpdatePos removes the entry when its target or element has
            // been destroyed.
            for (int i = count - 1; i >= 0; i--)
            {
                RectTransform rec = _dic.GetValueAt(i);
                Transform tran = _dic.GetKeyAt(i);
                UpdatePos(tran, rec);
            }
        }


        public void AddHp(NPCData data ,Transform target, float offsetY, int addHp) 
        {
            // Nothing is shown for an NPC outside the camera view.
            if (data.isShoingInCamera)
            {
                RectTransform rec;
                // A target allows one label at a time: while one is rising, further changes only
                // reposition it and their values are not shown.
                if (!_dic.HasKey(target))
                {
                    rec = GetFreeTrans();
                    if (rec == null)
                    {
                        return;
                    }
                    rec.gameObject.SetActive(true);
                    Text txt;
                    // Zero falls to the SubHp branch, e.g. 0 shows "HP-0" and -25 shows "HP-25".
                    if (addHp > 0)
                    {
                        txt = rec.Find("AddHp").GetComponent<Text>();
                        txt.text = Utils.Util.Concat("HP+",addHp.ToString());
                    }
                    else
                    {
                        txt = rec.Find("SubHp").GetComponent<Text>();
                        txt.text = Utils.Util.Concat("HP-",Mathf.Abs(addHp).ToString());
                    }
                    txt.gameObject.SetActive(true);
                    Vector3 v3 = txt.transform.localPosition;
                    txt.transform.DOLocalMoveY(v3.y + 50, 0.5f).OnComplete(() => { TweenComplete(target); });
                    // Named from the target plus "-hp", e.g. "Boss" becomes "Boss-hp".
                    rec.name = Utils.Util.Concat(target.name,_suffix);
                    _dic.Add(target, rec);
                }
                else
                {
                    rec = _dic.GetValue(target);
                }

                if (rec != null)
                {
                    UpdatePos(target, rec);
                }
            }
         
        }

        private void TweenComplete(Transform target)
        {
            RemoveHud(target);
        }

        protected void UpdatePos(Transform target, RectTransform hud)
        {
            if (target != null && hud != null)
            {
                Vector3 uiPos = Utils.PositionUtil.SceneCameraPositonToUICameraPosition(target.position);
                Vector3 localPos = hud.position;
                hud.position = new Vector3(uiPos.x, uiPos.y, localPos.z);
            }
            else
            {
                // A destroyed target or element drops the entry and pools the element if it still
                // exists.
                RemoveHud(target);
            }
        }

        /// <summary>
        /// Pooled elements return with a text shown and moved up by the last tween, so both texts
        /// are hidden and re-anchored at zero before reuse.
        /// </summary>
        protected override RectTransform GetFreeTrans()
        {
            RectTransform hud = base.GetFreeTrans();
            if (hud != null)
            {
                Transform add = hud.transform.Find("AddHp");
                Transform sub = hud.transform.Find("SubHp");
                if (add != null)
                {
                    add.gameObject.SetActive(false);
                    add.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
                }
                if (sub != null)
                {
                    sub.gameObject.SetActive(false);
                    sub.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
                }
            }
            return hud;
        }
     
    }
}
