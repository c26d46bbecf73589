/*
 * Places name labels above scene objects and keeps them in step with those objects. AddHud takes a
 * hud from the base pool and picks one of four name texts by object kind. It records per-target
 * data in _nameDic alongside the base _dic map, then positions the hud; repeat calls for the same
 * target only update the offset and reposition. For the main character, SetPos also refreshes the
 * rank badge from main-character attributes, caching previous values so sprites and the energy
 * panel react only to changes. Task markers beside NPC names come from a Lua query, and
 * GetNameHudHeight sums the text and badge heights set along the way.
 */
using Data.Scene;
using DataManager;
using ResourceLoad;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using SceneUtil;
using Data;

namespace Scene.Hud
{
    public class NameHud : BaseHud
    {
        /// <summary>
        /// Per-target state. The old* fields cache what ShowMilitary last saw so it can detect
        /// changes; oldShowMilitary starts at 0, which ShowMilitary never computes, so its first
        /// run always applies badge visibility.
        /// </summary>
        private class NameHudData
        {
            public NPCData npcData;
            public Transform target;
            public float offsetY;
            public GameObject goMilitary;
            public int oldShowMilitary;
            public uint oldStars;
            public string oldMilitary = string.Empty;
            public float txtHeight;
            public float militaryHeight;
        }

        /// <summary>
        /// Keyed by the same Transform as the base _dic. Entries are added together in AddHud and
        /// dropped together in RemoveHud, and GetNameHudHeight checks _dic but reads this map,
        /// relying on that pairing.
        /// </summary>
        private DictionaryList<Transform, NameHudData> _nameDic;
        private string _suffix = "-name";

        public NameHud(Transform parent) : base(parent)
        {
            _nameDic = new DictionaryList<Transform, NameHudData>();
        }

        public override string AbName
        {
            get
            {
                return ConstDefine.HudConst.NAMEHUD;
            }
        }

        /// <summary>
        /// Nothing moves here; a hud's position only changes when AddHud or SetPos runs again for
        /// its target.
        /// </summary>
        public override void OnFrameUpdate(float delta)
        {
        }

        public override void RemoveHud(Transform target)
        {
            base.RemoveHud(target);
            // Drops the data entry as well, so the two maps stay paired.
            _nameDic.Remove(target);
        }

        private void SetPos(Transform target, NameHudData data)
        {
            if (target == null) return;
            RectTransform theHud = _dic.GetValue(target);
            if (theHud != null)
            {
                Vector3 pos = target.transform.position;
                // A fixed 0.2 is added on top of the caller's offset: a target at y=1.0 with
                // offsetY 1.5 anchors the hud at world y=2.7.
                pos.y += (data.offsetY + 0.2f);

                Vector3 position = PositionUtil.SceneCameraPositonToUICameraPosition(pos);

                Vector3 oldPos = theHud.position;
                // Keeps the hud's own z so only its screen x and y follow the target.
                theHud.position = new Vector3(position.x, position.y, oldPos.z);

                if (data.goMilitary != null)
                {
                    //军衔标志特殊显示
                    ShowMilitary(data);
                }
            }
        }

        public void AddHud(NPCData data, Transform target, float offsetY)
        {
            if (target == null)
            {
                return;
            }

            // Huds are only created or moved while the object is flagged as showing in camera and
            // a hero exists; otherwise the call does nothing and an existing hud stays where it
            // was.
            if (data.isShoingInCamera && Util.PlayerMgr.Hero != null)
            {
                if (!StringUtil.StringIsValid(data.name))
                {
                    return;
                }

                // The first call for a target builds the hud; later calls take the else branch and
                // only change the offset.
                if (!_dic.HasKey(target))
                {
                    var namehudData = new NameHudData();
                    namehudData.npcData = data;
                    namehudData.target = target;
                    namehudData.offsetY = offsetY;
                    
                    RectTransform theHud = GetFreeTrans();

                    // With the pool empty, nothing is recorded, so a later call for this target
                    // tries again.
                    if (theHud == null)
                    {
                        return;
                    }

                    theHud.gameObject.SetActive(true);
                    Text txt = GetTxt(data, theHud);
                    if (txt != null)
                    {
                        txt.text = data.name;
                        // This 0.5 is the text's share of GetNameHudHeight.
                        namehudData.txtHeight = 0.5f;
                    }
                    else
                    {
                        namehudData.txtHeight = 0;
                    }
                    

                    theHud.name = target.name + this._suffix;

                    // Both maps must be filled before SetPos, which looks the hud up in _dic and
                    // returns early if it is absent.
                    _dic.Add(target, theHud);
                    _nameDic.Add(target, namehudData);

                    SetPos(target, namehudData);

                    ShowTaskState(data, theHud);

                    if (data.isMainCharacter)
                    {
                        // Only the main character keeps a badge object; every other hud hides it.
                        namehudData.goMilitary = theHud.Find("#img_military").gameObject;
                    }
                    else
                    {
                        theHud.Find("#img_military").gameObject.SetActive(false);
                    }

                    if (data.isHaveStar == 1)
                    {
                        theHud.Find("#img_ishavestar").gameObject.SetActive(true);
                    }
                    else
                    {
                        theHud.Find("#img_ishavestar").gameObject.SetActive(false);
                    }
                }
                else
                {
                    NameHudData namehudData = _nameDic.GetValue(target);
                    namehudData.offsetY = offsetY;
                    SetPos(target, namehudData);
                }
            }
        }

        /// <summary>
        /// Selection: main character → "#txt_myname", other players → "#txt_othername", non-players
        /// with petID 0 → "#txt_npcname", otherwise "#txt_petname". With isGet false, all four
        /// labels are hidden first, so only the chosen one stays active. With isGet true, as
        /// ShowTaskState calls it, visibility is left as it is.
        /// </summary>
        private Text GetTxt(NPCData data, RectTransform hud, bool isGet = false)
        {
            if (!isGet)
            {
                hud.Find("#txt_myname").gameObject.SetActive(false);
                hud.Find("#txt_othername").gameObject.SetActive(false);
                hud.Find("#txt_npcname").gameObject.SetActive(false);
                hud.Find("#txt_petname").gameObject.SetActive(false);
            }

            string selectName = string.Empty;
            if (data.isMainCharacter)
            {
                selectName = "#txt_myname";
            }
            else{
                if (data.npcType == SceneObjectType.PLAYER)
                {
                    selectName = "#txt_othername";
                }
                else
                {
                    if (data.npcItem.petID == 0)
                    {
                        selectName = "#txt_npcname";
                    }
                    else
                    {
                        selectName = "#txt_petname";
                    }
                }
            }

            Transform target =hud.Find(selectName);
            target.gameObject.SetActive(true);
            Text txt = target.GetComponent<Text>();
            return txt;
        }

        /// <summary>
        /// Reads three main-character attributes on every call and compares them with the cached
        /// values in data. showMilitary is 1 when the first attribute is 0, else 2, and only 2
        /// shows the badge.
        /// </summary>
        private void ShowMilitary(NameHudData data)
        {
            int showMilitary = Util.MainCharacterModel.MainCharacterData.getAttr(120046u) == 0?1 : 2;
            uint star = Util.MainCharacterModel.MainCharacterData.getAttr(120045u);
            MilitaryTitleItem temp = TableManager.GetInstance().GetMilitaryTitleDataByKey(Util.MainCharacterModel.MainCharacterData.getAttr(120049u));
            string military = temp == null ? string.Empty : temp.SenceResource;

            if (showMilitary != data.oldShowMilitary)
            {
                data.goMilitary.SetActive(showMilitary == 2);
            }

            // Sprite reload runs on a star or badge name change; the energy panel only on a star
            // change.
            if (star != data.oldStars || military != data.oldMilitary)
            {
                bool isUpgrade = false;
                if (military != data.oldMilitary)
                {
                    //主角军衔显示发生变化（隐藏显示！）
                    if (data.oldShowMilitary > 0)
                    {
                        isUpgrade = true;
                    }

                    // The sprite arrives asynchronously; the callback writes to goMilitary only if
                    // at least one sprite came back.
                    ResourceManager.Instance.LoadSprite("Hud", military, delegate(UnityEngine.Object[] sprites)
                    {
                        if (sprites != null && sprites.Length > 0)
                        {
                            data.goMilitary.GetComponent<Image>().sprite = sprites[0] as Sprite;
                        }
                    });
                }

                // On the first pass oldShowMilitary is 0, so initial values never open the energy
                // panel.
                if (data.oldShowMilitary >0 && star != data.oldStars)
                {
                    StarEnergyManager.Instance.ShowEnergyPlane(isUpgrade);
                }
            }

            // With the badge shown and a name text present, GetNameHudHeight returns 0.5 + 0.7 =
            // 1.2.
            if (showMilitary == 2)
            {
                data.militaryHeight = 0.7f;
            }
            else
            {
                data.militaryHeight = 0;
            }

            // Caching comes last so the comparisons above see the previous values.
            data.oldShowMilitary = showMilitary;
            data.oldStars = star;
            data.oldMilitary = military;
        }

        private void ShowTaskState(NPCData data,RectTransform hud)
        {
            if (hud == null)
            {
                return;
            }

            //实时刷新npc头顶的未完成任务提醒
            if (data.npcItem.isTaskNpc == 1)
            {
                // The Lua query gets the planet id plus the object's scene item and object ids,
                // and returns a state code that picks the marker frame.
                int state = Util.LuaMgr.GetLuaFunction("QuestManager.JudgeNpcHasDoTask").Invoke<uint, uint, uint, int>(
                        Util.MapMgr.PlanetId, data.sceneItemId,data.sceneObjectId);
                
                // Any state other than 5 shows the marker; 5 falls through to the hide at the end.
                if (state != 5)
                {
                    Transform tran = hud.Find("#img_taskstate");
                    Text name = GetTxt(data,hud,true);
                    // Puts the marker left of the centered name, at half the text width plus 15: a
                    // 100-wide name gives x = -65.
                    float w = name.preferredWidth/2 + 15;
                    Vector3 oldPos = tran.localPosition;
                    oldPos.x = w * -1;
                    tran.localPosition = oldPos;

                    tran.gameObject.SetActive(true);
                    tran.GetComponent<FramesComponent>().SetFrame((uint)(TaskStateFrame(state)));
                    return;
                }          
            }

            //未完成任务提醒
            hud.Find("#img_taskstate").gameObject.SetActive(false);
        }

        /// <summary>
        /// Maps -3 to frame 2 and 1 to frame 1; 0 and any other state give frame 0.
        /// </summary>
        private int TaskStateFrame(int state)
        {
            int frame = 0;
            if (state == -3)
            {
                frame = 2;
            }
            else if (state == 0)
            {
                frame = 0;
            }
            else if (state == 1)
            {
                frame = 1;
            }

            return frame;
        }

        /// <summary>
        /// Walks every entry by index and re-runs the task query, skipping null data and targets
        /// that no longer have a hud.
        /// </summary>
        public void RefreshNpcTaskHud()
        {
            if(_nameDic.Count > 0){
				for (int i = _nameDic.Count,j=0; j < i; j++) {
					NameHudData tempData =_nameDic.GetValueAt(j);
					if(tempData!=null)
					{
                        RectTransform hud = _dic.GetValue(tempData.target);
                        if (hud != null)
                        {
                            ShowTaskState(tempData.npcData, hud);
						}
					}
				}
            }
        }

        public void ShowOrHideHud(Transform target,bool isShow)
        {
            if (target == null)
            {
                return;
            }

            if (_dic.HasKey(target))
            {
                RectTransform theHud = _dic.GetValue(target);
                theHud.gameObject.SetActive(isShow);
            }
        }

        public void ResetNameHudText(Transform target, string nick)
        {
            if (_dic.HasKey(target))
            {
                RectTransform theHud = _dic.GetValue(target);
                // Always writes to "#txt_myname", whichever label GetTxt activated for this hud.
                theHud.Find("#txt_myname").GetComponent<Text>().text = nick;
            }
        }
        
        public float GetNameHudHeight(Transform target)
        {
            if (_dic.HasKey(target))
            {
                NameHudData namehudData = _nameDic.GetValue(target);
                return (namehudData.txtHeight+namehudData.militaryHeight);
            }
            // An unknown target reports a height of 0.
            return 0;
        }
    }
}
