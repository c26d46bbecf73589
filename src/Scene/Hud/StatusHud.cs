/*
 * Shows status icons over scene targets using pooled HUD objects, and each icon's countdown bar
 * removes the icon when it runs out. _dic maps each target to its list of icons, and _myDic maps
 * each icon's transform to its countdown tween. AddStatus first drops any icon with the same
 * status id, then pops an object, shows the child picked by the status, spreads the target's icons
 * side by side and starts the countdown. OnFrameUpdate moves every icon to its target's screen
 * position each frame. Removing an icon kills its tween, lays out the icons left on that target,
 * and pushes the object back to the pool.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using SceneUtil.State;
using Utils;

namespace Scene.Hud
{
    public class StatusHud : IHud
    {
        /// <summary>
        /// Countdown tween per icon, keyed by the icon's own transform; RemoveTween looks it up by
        /// the same transform.
        /// </summary>
        private DictionaryList<Transform, Tweener> _myDic;
        /// <summary>
        /// Put into icon names as target name, this suffix, "-" and status id, so GetHud can read
        /// the id back from the last segment.
        /// </summary>
        protected string _suffix;
        /// <summary>
        /// Icons per target; a key is removed as soon as its list becomes empty.
        /// </summary>
        protected DictionaryList<Transform, List<RectTransform>> _dic;
        /// <summary>
        /// Pooled icons are re-parented under this transform.
        /// </summary>
        protected Transform _parent;
        /// <summary>
        /// x is the base sibling index and y its cap; GetSibling combines them with the number of
        /// targets.
        /// </summary>
        protected Vector2 _limitSibling;
        /// <summary>
        /// Anchored position of the accelerate container, read from the first popped icon where it
        /// is non-zero and used as the center of the side-by-side layout.
        /// </summary>
        private Vector3 _initAnchorPos;

        public StatusHud(Transform parent)
        {
            _parent = parent;
            _dic = new DictionaryList<Transform, List<RectTransform>>();
            _suffix = "-status";
            _myDic = new DictionaryList<Transform, Tweener>();
        }

        public string AbName
        {
            get
            {
                return ConstDefine.HudConst.STATUSHUD;
            }
        }

        public void Reset()
        {
            // Tweens are killed before icons are removed so that no tween callback runs on an icon
            // that has gone back to the pool.
            int length = _myDic.Count;
            for (int i = length-1; i >= 0; i--)
            {
                Tweener tw = _myDic.GetValueAt(i);
                tw.Kill();
            }
            _myDic.Clear();

            length = _dic.Count;
            // Runs backwards because RemoveHud removes keys from _dic during the loop.
            for (int i = length - 1; i >= 0; i--)
            {
                Transform key = _dic.GetKeyAt(i);
                RemoveHud(key);
            }
            _dic.Clear();
        }

        public void ShowOrHideHud(Transform target, bool isShow)
        {
            if (target == null)
            {
                return;
            }

            if (_dic.HasKey(target))
            {
                List<RectTransform> huds = _dic.GetValue(target);
                int length = huds.Count;
                for (int i = 0; i < length; i++)
                {
                    RectTransform hud = huds[i];
                    hud.gameObject.SetActive(isShow);
                }
            }
        }

        public void RemoveHud(Transform target)
        {
            if (target == null)
            {
                return;
            }

            if (_dic.HasKey(target))
            {
                List<RectTransform> huds = _dic.GetValue(target);
                int length = huds.Count;
                // Runs backwards because each inner RemoveHud takes the icon out of this same
                // list, and removes the key once the list is empty.
                for(int i=length-1;i>=0;i--)
                {
                    RectTransform hud = huds[i];
                    RemoveHud(hud);
                }
                _dic.Remove(target);
            }
        }

        private void RemoveHud(RectTransform hud)
        {
            if(hud!=null)
            {
                // The order matters: the tween is killed first, the icon is taken out of its
                // target's list, the remaining icons are laid out again, and only then does the
                // object go back to the pool.
                RemoveTween(hud);
                Transform key = GetTargetByHud(hud);
                List<RectTransform> value = _dic.GetValue(key);
                value.Remove(hud);
                if(value.Count==0)
                {
                    _dic.Remove(key);
                }
                else
                {
                    SetStatusPos(value);
                }
                
                PushHud(hud.gameObject);
            }
        }

        /// <summary>
        /// Reverse lookup by scanning every target's list; returns null if no target holds the
        /// icon.
        /// </summary>
        private Transform GetTargetByHud(Transform hud)
        {
            int length = _dic.Count;
            for(int i=length-1;i>=0;i--)
            {
                Transform key = _dic.GetKeyAt(i);
                List<RectTransform> value = _dic.GetValue(key);
                int valueLength = value.Count;
                for(int j=0;j<valueLength;j++)
                {
                    RectTransform valueHud = value[j];
                    if(valueHud==hud)
                    {
                        return key;
                    }
                }
            }

            return null;
        }

        private void RemoveTween(Transform hud)
        {
            if (hud != null)
            {
                Tweener tweener = _myDic.GetValue(hud);
                tweener.Kill();
                _myDic.Remove(hud);
            }
            
        }

        public void OnFrameUpdate(float delta)
        {
            // Both loops run backwards because UpdatePos can remove icons and whole targets while
            // the loop is still running.
            int length = _dic.Count;
            for (int i = length - 1; i >= 0; i--)
            {
                List<RectTransform> value = _dic.GetValueAt(i);
                Transform key = _dic.GetKeyAt(i);

                int valueLength = value.Count;
                for(int j=valueLength-1;j>=0;j--)
                {
                    UpdatePos(key, value[j]);
                }
            }
        }
        public void RemoveStatusHud(Transform target, uint statusId)
        {
            // Looks the icon up by its name, so it only finds icons that InitHud has already
            // named.
            RectTransform hud = GetHud(target, statusId);
            if (hud != null)
            {
                RemoveHud(hud);
            }
        }

        private RectTransform GetHud(Transform target, uint statusId)
        {
            if (_dic.HasKey(target))
            {
                List<RectTransform> value = _dic.GetValue(target);
                int length = value.Count;
                for(int i=0;i<length;i++)
                {
                    RectTransform rect = value[i];

                    // Example: an icon named "npc-7-status-12" splits on '-' and yields "12" as
                    // its last segment, so it matches status id 12.
                    string name = rect.name;
                    string[] arr = name.Split('-');
                    string id = arr[arr.Length - 1];
                    
                    if(StringUtil.StringToUint(id) == statusId)
                    {
                        return rect;
                    }
                }                
            }

            return null;
        }

        public void AddStatus(Data.Scene.NPCData data, Transform target, float offsetY, NpcStatusData status)
        {
            // The tip is shown for the main character even when no icon is built.
            if (data.isMainCharacter)
            {
                Manager.InfoTipsManager.Instance.ShowInfo(status.item.tipsId);
            }

            // Re-adding a status replaces its icon, so a target never shows two icons for the same
            // status id.
            RemoveStatusHud(target, status.item.id);

            // An icon is only built for a target the data marks as in view; other targets get no
            // icon.
            if (data.isShoingInCamera)
            {
                List<RectTransform> huds;
                if (!_dic.HasKey(target))
                {
                    huds = new List<RectTransform>();
                    // The target is added to _dic before InitHud runs, so GetSibling already
                    // counts it.
                    _dic.Add(target, huds);
                }
                else
                {
                    huds = _dic.GetValue(target);
                }
                InitHud(target, status, huds);

                int length = huds.Count;
                // Every icon is positioned at once so a new one does not stay at its pooled origin
                // until the next frame.
                for (int i = 0; i < length; i++)
                {
                    UpdatePos(target, huds[i]);
                }
            }
        }

        private void PushHud(GameObject go)
        {
            // Logs an error instead of pushing when no pool exists under AbName.
            if (Utils.Util.LoadObjectPoolMgr.IsExistPool(AbName))
            {
                Utils.Util.LoadObjectPoolMgr.Push(AbName, go);
            }
            else
            {
                Debuger.LogError("HUD不在对象池：" + AbName);
            }
        }

        private void InitHud(Transform target, NpcStatusData status, List<RectTransform> huds)
        {
            RectTransform hud = GetFreeTrans();
            hud.gameObject.SetActive(true);
            UI.SceneStatusHudPanel.SceneStatusHudPanelView view = hud.GetComponent<UI.SceneStatusHudPanel.SceneStatusHudPanelView>();
            if (view != null)
            {
                // The child to show is found by the name in status.item.showPic; if it is missing,
                // the popped object goes straight back to the pool and is never added to the list.
                Transform showTrans = view.transform.Find(status.item.showPic);
                GameObject showHud = showTrans != null ? showTrans.gameObject : null;
                if(showHud==null)
                {
                    PushHud(hud.gameObject);
                    return;
                }
                huds.Add(hud);

                showHud.SetActive(true);
                SetStatusPos(huds);

                SetStatueTime(target, view, status, showHud.transform);
                
                // The name is set last, after the timer has started; GetHud relies on this name to
                // find the icon.
                hud.name = Utils.Util.Concat(target.name, _suffix, "-", status.item.id.ToString());
            }
        }

        protected void UpdatePos(Transform target, RectTransform hud)
        {            
            if (target != null && hud != null)
            {
                // Only x and y follow the target, converted from the scene camera to the UI
                // camera; z stays as it was. A target that Unity has destroyed compares equal to
                // null, so its icon is removed here.
                Vector3 targetPos=PositionUtil.SceneCameraPositonToUICameraPosition(target.position);
                Vector3 hudPos = hud.position;
                hud.position = new Vector3(targetPos.x, targetPos.y, hudPos.z);
            }
            else if (hud != null)
            {
                RemoveHud(hud);
            }
            else
            {
                RemoveHud(target);
            }
        }

        private void SetStatusPos(List<RectTransform> huds)
        {
            int count = huds.Count;
            // The spacing is the width of the visible container on the first icon. Example with
            // width 40: two icons go to −20 and +20 from _initAnchorPos; three icons go to the
            // center, then −40 and +40. Only counts of 1, 2 and 3 get a layout.
            Transform subTarget = GetShowingSub(huds[0]);
            RectTransform subRect = subTarget.GetComponent<RectTransform>();
            float spaceX = subRect.sizeDelta.x;

            if (count == 1)
            {
                subTarget.GetComponent<RectTransform>().anchoredPosition = _initAnchorPos;
            }

            if (count==2)
            {
                subTarget = GetShowingSub(huds[0]);
                Vector3 pos = _initAnchorPos;
                pos.x -= spaceX / 2;
                subTarget.GetComponent<RectTransform>().anchoredPosition = pos;

                Transform subTarget02 = GetShowingSub(huds[1]);
                pos = _initAnchorPos;
                pos.x += spaceX / 2;
                subTarget02.GetComponent<RectTransform>().anchoredPosition = pos;
            }

            if(count==3)
            {
                subTarget = GetShowingSub(huds[0]);
                subTarget.GetComponent<RectTransform>().anchoredPosition = _initAnchorPos;

                Transform subTarget02 = GetShowingSub(huds[1]);
                Vector3 pos = _initAnchorPos;
                pos.x -= spaceX;
                subTarget02.GetComponent<RectTransform>().anchoredPosition = pos;

                Transform subTarget03 = GetShowingSub(huds[2]);
                pos = _initAnchorPos;
                pos.x += spaceX;
                subTarget03.GetComponent<RectTransform>().anchoredPosition = pos;
            }
        }

        private Transform GetShowingSub(RectTransform target)
        {
            // Checks the accelerate, decelerate and protect containers in that order and returns
            // the first one that is active, or null if the component or an active container is
            // missing.
            UI.SceneStatusHudPanel.SceneStatusHudPanelView view = target.GetComponent<UI.SceneStatusHudPanel.SceneStatusHudPanelView>();
            if(view!=null)
            {
                if (view.m_containerAccelerate.gameObject.activeSelf)
                {
                    return view.m_containerAccelerate.transform;
                }
                else if (view.m_containerDecelerate.gameObject.activeSelf)
                {
                    return view.m_containerDecelerate.transform;
                }
                else if (view.m_containerProtect.gameObject.activeSelf)
                {
                    return view.m_containerProtect.transform;
                }
            }

            return null;
        }

        private void SetStatueTime(Transform target,UI.SceneStatusHudPanel.SceneStatusHudPanelView view,NpcStatusData status,Transform showStatusTrans)
        {
            // A countdown only starts when this is negative; its magnitude is then used as the
            // tween duration in seconds.
            double disT = Utils.Util.ServerTimeModel.GetCurrentToTime((int)status.endTime);
            if(disT<0)
            {
                disT = Math.Abs(disT);
                // If the magnitude is at least 5 more than the status's lastTime, the icon is
                // removed at once and no tween starts.
                double passTime = disT - status.item.lastTime;
                if (passTime >= 5)
                {
                    RemoveHud(view.GetComponent<RectTransform>());
                    return;
                }
                // t runs from 1 to 100, so the fill v runs from 0.01 to 1. The number shown is
                // (1−v)·lastTime, truncated, plus one. Example: lastTime 10 and t 50 give v 0.5
                // and show 6. When v reaches 1 the icon removes itself.
                Tweener tw = DOTween.To((t) =>
                {
                    t = t > 100 ? 100 : t;
                    float v = t / 100;
                    int pa = (int)((1 - v) * status.item.lastTime);
                    pa += 1;
                    showStatusTrans.transform.Find("Fill").GetComponent<UnityEngine.UI.Image>().fillAmount = v;
                    showStatusTrans.transform.Find("Num").GetComponent<UnityEngine.UI.Text>().text = Utils.Util.Concat(pa.ToString(), Utils.Util.GetLanguage(24));
                    if (v >= 1)
                    {
                        RemoveHud(view.GetComponent<RectTransform>());
                    }
                }, 1f, 100f, (float)disT);

                // The key is the icon's own transform, which is the one RemoveTween looks up.
                _myDic.Add(view.transform, tw);
            }            
        }

        protected RectTransform GetFreeTrans()
        {
            RectTransform result = null;

            if (Utils.Util.LoadObjectPoolMgr.IsExistPool(AbName))
            {
                GameObject go = Utils.Util.LoadObjectPoolMgr.Pop(AbName);
                // The local position, scale and rotation are reset because pooled objects keep
                // their transforms from their last use.
                go.transform.SetParent(_parent);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.transform.localRotation = Quaternion.identity;
                go.SetActive(true);
                result = go.GetComponent<RectTransform>();
            }
            else
            {
                Debuger.LogError("HUD不在对象池中：" + AbName);
            }

            result.transform.SetSiblingIndex(GetSibling());

            UI.SceneStatusHudPanel.SceneStatusHudPanelView view = result.GetComponent<UI.SceneStatusHudPanel.SceneStatusHudPanelView>();
            if (view != null)
            {
                // All three containers are hidden so that only the one InitHud turns on is
                // visible.
                view.m_containerAccelerate.gameObject.SetActive(false);
                view.m_containerDecelerate.gameObject.SetActive(false);
                view.m_containerProtect.gameObject.SetActive(false);

                if (_initAnchorPos == Vector3.zero)
                {
                    _initAnchorPos = view.m_containerAccelerate.GetComponent<RectTransform>().anchoredPosition;
                }
            }
            return result;
        }

        public void SetLimitSibling(Vector2 vec)
        {
            _limitSibling = vec;
        }

        /// <summary>
        /// Example: with _limitSibling (2,5), one target gives index 3 and four targets give 6,
        /// which is capped to 5.
        /// </summary>
        private int GetSibling()
        {
            float result = _limitSibling.x;
            int length = _dic.Count;
            float value = result + length;
            if (value > _limitSibling.y)
            {
                value = _limitSibling.y;
            }
            return (int)value;
        }
    }
}
