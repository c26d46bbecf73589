/*
 * Shows a single vehicle hud with two progress bars, two icons and an alarm text above the hero
 * while riding. AddHud takes or reuses a pooled hud for a target and remembers it in theHud, which
 * every other method then works on. UpdateVechileHudBarState fills the bars and count texts and
 * loads default icons while their slots are empty, and UpdateVechileBarTip switches the alarm
 * container. While the hero is on a vehicle, OnFrameUpdate keeps theHud over the hero each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using SceneUtil;
using Utils;

namespace Scene.Hud
{
    public class SeerHud : BaseHud
    {
        public SeerHud(Transform parent)
            : base(parent)
        {
            _parent = parent;
        }

        public override string AbName
        {
            get
            {
                return ConstDefine.HudConst.SEERHUD;
            }
        }

        /// <summary>
        /// The hud last handled by AddHud; later calls act on it directly rather than looking it up
        /// by target.
        /// </summary>
        private RectTransform theHud;

        public void AddHud(Transform target, float offsetY)
        {
            RectTransform hud;
            // The first call for a target takes a pooled hud and registers it; later calls reuse
            // the registered one.
            if (!_dic.HasKey(target))
            {
                hud = GetFreeTrans();

                if (hud == null)
                {
                    return;
                }

                hud.gameObject.SetActive(true);
                _dic.Add(target, hud);
            }
            else
            {
                hud = _dic.GetValue(target);
            }

            if (hud != null)
            {
                theHud = hud;
                UpdatePos(target, hud);
            }
        }

        /// <summary>
        /// A registered target goes through base removal. An unregistered target with theHud set
        /// only hides theHud, leaving it for ShowVis or a later AddHud. A null target does nothing.
        /// </summary>
        public override void RemoveHud(Transform target)
        {
            if (target != null)
            {
                if (_dic.HasKey(target))
                {
                    base.RemoveHud(target);
                }
                else if (theHud != null)
                {
                    theHud.gameObject.SetActive(false);
                }
            }
        }

        public void ShowVis(bool isShow)
        {
            if (theHud == null)
            {
                return;
            }
            theHud.gameObject.SetActive(isShow);
        }

        /// <summary>
        /// A null sprite leaves that slot untouched, so one slot can be set alone, as the load
        /// callbacks below do.
        /// </summary>
        public void AddHudIcon(Sprite img = null, Sprite img2 = null, RectTransform hud = null)
        {
            if (img != null)
            {
                theHud.Find("#container_item/#img_icon").GetComponent<Image>().sprite = img;
            }

            if (img2 != null)
            {
                theHud.Find("#container_consume/#img_icon").GetComponent<Image>().sprite = img2;
            }
        }

        protected void UpdatePos(Transform target, RectTransform hud)
        {
            if (target != null && hud != null)
            {
                // No vertical offset is added, so the hud sits at the target's own projected
                // point.
                Vector3 pos = PositionUtil.SceneCameraPositonToUICameraPosition(target.position);
                Vector3 oldPos = hud.position;
                hud.position = new Vector3(pos.x, pos.y, oldPos.z);
            }
        }

        /**
         * 更新载具的状态
         * */
        public void UpdateVechileBarTip(Player player, bool isShow, string txt = "")
        {
            if (player != null && player.IsOnVechile)
            {
                // An empty text hides the alarm and any other text shows it; the activeSelf checks
                // skip redundant SetActive calls, and the text is written either way.
                if (txt == string.Empty)
                {
                    if (theHud.Find("#container_alarm").gameObject.activeSelf)
                    {
                        theHud.Find("#container_alarm").gameObject.SetActive(false);
                    }
                }
                else
                {
                    if (!theHud.Find("#container_alarm").gameObject.activeSelf)
                    {
                        theHud.Find("#container_alarm").gameObject.SetActive(true);
                    }
                }
                theHud.Find("#container_alarm/#txt_alarm").GetComponent<Text>().text = txt;
                return;
            }
            else
            {
                // Off a vehicle, visibility follows isShow and the text is cleared.
                theHud.Find("#container_alarm").gameObject.SetActive(isShow);
                theHud.Find("#container_alarm/#txt_alarm").GetComponent<Text>().text = string.Empty;
            }
        }

        public void UpdateVechileHudBarState(Player player, uint num, uint num2, uint itemNum, uint onceConsume)
        {
            if (player != null && player.IsOnVechile)
            {
                if (theHud == null)
                {
                    return;
                }
                // num drives the item slider, num2 the consume slider and percent, and
                // itemNum/onceConsume form the count text: num=30, num2=40, itemNum=3,
                // onceConsume=5 gives sliders 30 and 40 and texts "3/5" and "40%".
                uint consumeNum = num2;
                uint consumeTime = num;
                uint maxConsumeNum = onceConsume;
                uint maxConsumeTime = itemNum;
                // When onceConsume is 0, all four values become 100, so the bars read full with
                // "100/100" and "100%".
                if (maxConsumeNum == 0)
                {
                    maxConsumeNum = 100;
                    maxConsumeTime = 100;
                    consumeNum = 100;
                    consumeTime = 100;
                }
                //更新位置
                UpdatePos(player.Transform, theHud);
                //进度
                theHud.Find("#container_item/#slider_consume").GetComponent<Slider>().value = consumeTime;
                theHud.Find("#container_consume/#slider_consume").GetComponent<Slider>().value = consumeNum;

                string times = Util.Concat(maxConsumeTime.ToString(), "/", maxConsumeNum.ToString());
                string nums = Util.Concat(consumeNum.ToString(), "%");

                //数量
                theHud.Find("#container_item/#slider_consume/#txt_itemnum").GetComponent<Text>().text = times;

                theHud.Find("#container_consume/#slider_consume/#txt_consumenum").GetComponent<Text>().text = nums;

                // Icons load only while a slot's sprite is still null, so each loads once and is
                // reused afterwards.
                if (theHud.Find("#container_item/#img_icon").GetComponent<Image>().sprite == null)
                {
                    //图标
                    Util.ResourceMgr.LoadSprite(
                    "Item", "eStone",
                    delegate(Object[] sprites)
                    {
                        AddHudIcon(sprites[0] as Sprite);
                    }
                );
                }

                if (theHud.Find("#container_consume/#img_icon").GetComponent<Image>().sprite == null)
                {
                    Util.ResourceMgr.LoadSprite(
                        "Item", "vehicle",
                        delegate(Object[] sprites)
                        {
                            AddHudIcon(null, sprites[0] as Sprite);
                        }
                    );
                }
            }
        }

        public override void OnFrameUpdate(float delta)
        {
            // The hud tracks the hero only while the hero rides; otherwise it keeps its last
            // position.
            if (Util.PlayerMgr.Hero.IsOnVechile)
            {
                if (theHud != null)
                {
                    UpdatePos(Util.PlayerMgr.Hero.Transform, theHud);
                }
            }
        }
    }
}
