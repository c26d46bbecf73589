/*
 * Client-side state and helpers for the player's NONO companion, super-NONO VIP and enhance chips.
 * Most values are read on demand from MainCharacterData attributes and cached in public fields;
 * progress percentages and remaining times are derived from those reads and the server game time.
 * NotifyNonoEvent receives attribute changes and forwards them to Lua UI functions and tracking
 * events. It also records equipment-making ids that the UI later queries and clears. Chip slots
 * are kept in enhanceChipList, keyed by uid. Requests such as following, recalling, using or
 * dropping a chip are only sent to the server here. AddExpUpdatePrefab plays a timer-driven
 * flying-experience effect, guarded by a frame counter.
 */
using System;
using System.Collections.Generic;
using onlineproto;
using Utils;
using DataManager;
using Manager;
using UnityEngine;
using Network;

public class NoNoManager
{
    #region NoNoVip变量

    /// <summary>
    /// Holds the spawned level-up effect so AddNonoLevelUpEffectGetNonoExp does not spawn a second
    /// one while it exists.
    /// </summary>
    protected GameObject _levelUpEffect;
    public GameObject _ExpPreFeb = null;
    /// <summary>
    /// Acts as both the re-entry guard and the tick countdown for AddExpUpdatePrefab: nonzero means
    /// an animation is in progress.
    /// </summary>
    public int LoadExpPreFebFrame = 0;
    public uint AddExpCount;       //透传服务器的上一次经验值

    /// <summary>
    /// nonoLevel and nonoExp are caches refreshed by GetNonoLevel, GetNonoExp and GetNonoExpFrame.
    /// Read directly, they may be stale.
    /// </summary>
    public uint nonoLevel;
    public uint nonoExp;
    /// <summary>
    /// Cache of the last GetStarEnergy result.
    /// </summary>
    public int nonoStarEnergy = 0;
    public int nonoStarEnergyMax = 0;
    public bool NonoCanUpdate = false;//跟随NONO是否可以升级(等界面跳完后才可以升级)

    public uint VipLevel;         //当前VIP等级
    public uint VipExp;           //VIP等级经验
    /// <summary>
    /// Only set by GetMaxLevel, which always writes 7.
    /// </summary>
    public uint VipMaxLevel;      //VIP总级数,当前开放7个等级

    /// <summary>
    /// Chip records keyed by uid, maintained by UpdateChipList and DeleteChipList and searched by
    /// GetChipByLoc.
    /// </summary>
    public List<enhance_chip_info_t> enhanceChipList = new List<enhance_chip_info_t>();

    /// <summary>
    /// Attribute ids in 2001–3000 added by NotifyNonoEvent. Entries are appended without a
    /// duplicate check, so one id can appear more than once.
    /// </summary>
    public List<uint> nonoMakeStudyList = new List<uint>();

    #endregion

    private static NoNoManager _instance;
    public static NoNoManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new NoNoManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 获取当前是否跟随Nono(大于0即为是)
    /// </summary>


    public uint IsHeroNonoFollow()
    {
        // Returns the follow value itself, not a flag. A missing hero or NpcData, or a zero value,
        // all give 0.
        if (Util.PlayerMgr.Hero != null && Util.PlayerMgr.Hero.NpcData != null && Util.PlayerMgr.Hero.NpcData.nonoFollow != 0)
        {
            return Util.PlayerMgr.Hero.NpcData.nonoFollow;
        }
        return 0;
    }

    /// <summary>
    /// 获取跟随NONO等级
    /// </summary>
    /// <returns></returns>
    public uint GetNonoLevel()
    {
        // Reads attribute 92 and also stores it in nonoLevel, which GetNonoExpFrame relies on.
        nonoLevel = Util.MainCharacterModel.MainCharacterData.getAttr(92u);
        return nonoLevel;
    }

    /// <summary>
    /// 获取跟随NONO经验
    /// </summary>
    /// <returns></returns>
    public uint GetNonoExp()
    {
        nonoExp = Util.MainCharacterModel.MainCharacterData.getAttr(91u);
        return nonoExp;
    }

    /// <summary>
    /// 获取nono经验值百分比
    /// </summary>
    /// <returns></returns>
    public int GetNonoExpFrame()
    {
        // Refreshes nonoLevel first because the experience needed to level up depends on it.
        GetNonoLevel();
        // Example: level 3 needs 25 + 0.7 × 2 × 3 = 29.2 experience.
        double _Exp = 25 + 0.7 * (nonoLevel - 1) * nonoLevel;
        nonoExp = Util.MainCharacterModel.MainCharacterData.getAttr(91u);
        // With 15 experience at level 3: 1500 / 29.2 = 51.4, truncated to 51. Results of 100 or
        // more are capped at 100.
        int result = (int)(nonoExp * 100 / _Exp);
        if (result >= 100)
        {
            result = 100;
        }
        return result;
    }

    /// <summary>
    /// 获得当前星球此时获得的星系总能源
    /// </summary>
    /// <returns></returns>
    public int GetStarEnergy(bool isAll = false)
    {
        uint planetId = MapManager.Instance.PlanetId;
        // With isAll, or on planet id 9999 or 20001, the total is read from attribute 120045
        // instead of being counted.
        if (isAll || planetId == 9999 || planetId == 20001)
        {
            nonoStarEnergy = (int)Util.MainCharacterModel.MainCharacterData.getAttr(120045u);
        }
        else
        {
            StarEnergyItem[] starEnergyItemArray = TableManager.GetInstance().GetStarEnergyDataList();
            int count = 0;
            for (int i = 0, length = starEnergyItemArray.Length; i < length; i++)
            {
                StarEnergyItem starEnergy = starEnergyItemArray[i];
                // Counts this planet's table rows whose bitAttrId attribute is nonzero. Five rows
                // with two set attributes give 2.
                if (starEnergy.instanceId == planetId && Util.MainCharacterModel.MainCharacterData.getAttr(starEnergy.bitAttrId) > 0)
                {
                    count += 1;
                }
            }
            nonoStarEnergy = count;
        }
        return nonoStarEnergy;
    }

    /// <summary>
    /// 获得当前星球的总能源数
    /// </summary>
    /// <returns></returns>
    public int GetStarEnergyMax(bool isAll = false)
    {
        uint planetId = MapManager.Instance.PlanetId;
        StarEnergyItem[] starEnergyItemArray = TableManager.GetInstance().GetStarEnergyDataList();
        // Same planet rule as GetStarEnergy. In that case every table row counts, otherwise only
        // rows with this planet's instanceId.
        if (isAll || planetId == 9999 || planetId == 20001)
        {
            return starEnergyItemArray.Length;
        }
        int count = 0;
        for (int i = 0, length = starEnergyItemArray.Length; i < length; i++)
        {
            StarEnergyItem starEnergy = starEnergyItemArray[i];
            if (starEnergy.instanceId == planetId)
            {
                count += 1;
            }
        }
        return count;
    }

    /// <summary>
    /// 异步通知获得成就
    /// </summary>
    /// <param name="attrId"></param>
    public void NotifyNonoEvent(uint attrId, uint level)
    {
        //超级Nono开启和续费
        if (attrId == 120057u)
        {
            // Dispatches on the changed attribute id. Ids matching none of the branches are
            // ignored.
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2277));
            Util.LuaMgr.GetLuaFunction("SuperNonoPanelCtrl.ShowCurNonoState").Call();
        }
        else if (attrId == 120058u)
        {
            // The new level is appended to the tip text and also reported as vip_level in the
            // achievement tracking event.
            string scrollText = Util.Concat(Util.GetLanguage(2278), level.ToString());
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(scrollText);
            Util.LuaMgr.GetLuaFunction("SuperNonoPanelCtrl.ShowCurNonoState").Call();
            string[] name = new string[] { "vip_level" };
            string[] value = new string[] { level + "" };
            TrackingEventsManager.Instance.TrackingEvents("achievement_vip", name, value);
        }
        //跟随NONO
        else if (attrId == 120056u)
        {
            Util.LuaMgr.GetLuaFunction("MakePanelCtrl.ShowIsNonoFollow").Call();
        }
        //超级NONO挑战券
        else if (attrId == 120053u)
        {
            string[] name = new string[] { "kind_type" };
            string[] value = new string[] { "1" };
            // kind_type 1, 2 and 3 tell the three month-card attributes apart in the tracking
            // event.
            TrackingEventsManager.Instance.TrackingEvents("month_card", name, value);
            Util.LuaMgr.GetLuaFunction("SuperNonoPanelCtrl.ShowCurNonoState").Call();
        }
        //超级栏位券
        else if (attrId == 120054u)
        {
            string[] name = new string[] { "kind_type" };
            string[] value = new string[] { "2" };
            TrackingEventsManager.Instance.TrackingEvents("month_card", name, value);
            Util.LuaMgr.GetLuaFunction("SuperNonoPanelCtrl.ShowCurNonoState").Call();
        }
        //钻头技能超市库存券
        else if (attrId == 120055u)
        {
            string[] name = new string[] { "kind_type" };
            string[] value = new string[] { "3" };
            TrackingEventsManager.Instance.TrackingEvents("month_card", name, value);
            Util.LuaMgr.GetLuaFunction("SuperNonoPanelCtrl.ShowCurNonoState").Call();
        }
        //制作装备
        else if (attrId >= 2001u && attrId <= 3000u)
        {
            // Recorded for IsNewStudyMake before the tip is shown. The entry stays until
            // clearNonoMakeList removes it.
            nonoMakeStudyList.Add(attrId);
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2279));
        }

        // 若玩家也取得NONO成就，代表升级完成。
        else if (attrId == 120045u || attrId == 120049u)
        {
            // Either of these two attributes refreshes the NONO display, ends the red-point
            // level-up state and asks Lua to check the rank award.
            Util.LuaMgr.GetLuaFunction("MainPanelCtrl.ShowNono").Call();
            Util.RedPointMgr.NONOLevelUpEnd();

            //弹出爵位変更
            Util.LuaMgr.GetLuaFunction("MainPanelCtrl.JudgeJunXianAward").Call();
        }
    }

    /// <summary>
    /// 视图确认收到制作装备进度后，清除完成的制作装备进度
    /// </summary>

    public void clearNonoMakeList(uint attrId)
    {
        // Scans from the end and removes only the last matching entry. An id that is not present
        // leaves the list unchanged.
        int nonoMakeStudyListCount = nonoMakeStudyList.Count;
        for (int i = nonoMakeStudyListCount - 1; i >= 0; i--)
        {
            if (nonoMakeStudyList[i] == attrId)
            {
                nonoMakeStudyList.RemoveRange(i, 1);
                break;
            }
        }
    }

    /// <summary>
    /// 判断制作装备是否有进度变化
    /// </summary>
    /// <param name="attrId"></param>
    /// <returns></returns>
    public bool IsNewStudyMake(uint attrId)
    {
        // True if any recorded entry equals attrId.
        for (int i = 0, nonoMakeStudyListCount = nonoMakeStudyList.Count; i < nonoMakeStudyListCount; i++)
        {
            if (nonoMakeStudyList[i] == attrId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 通知服务器随机跟随NONO
    /// </summary>
    public void RandomSetNono()
    {
        //现跟随的NONO增加经验未飞行完时，不允许切换跟随NONO
        if (Util.NonoMgr.NonoCanUpdate == false)
        {
            // Set to true before sending, so a second call shows tip 2281 instead. This class
            // never sets it back to false.
            Util.NonoMgr.NonoCanUpdate = true;
            // If a NONO is already following, it is recalled. Otherwise the first NONO item in the
            // package is asked to follow, or tip 2280 is shown when there are none.
            if (Util.PlayerMgr.Hero.NpcData.nonoFollow != 0)
            {
                CallBackNonoFollow();
            }
            else
            {
                List<grid_data_t> items = Util.MainCharacterModel.MainCharacterData.PackageData.getNonoItem();
                if (items.Count > 0)
                {
                    ShowNonoFollow(items[0].index);
                }
                else
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2280));
                }
            }
        }
        else
        {
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2281));
        }
    }

    /// <summary>
    /// 设置Nono跟随
    /// </summary>
    /// <param name="index"></param>
    public void ShowNonoFollow(uint index)
    {
        // A new request object is built for each call, carrying the package index of the NONO
        // item.
        cs_set_follow_nono_status follow = new cs_set_follow_nono_status();
        follow.op_type = set_follow_nono_status_t.NONO_STATUS_SHOW;
        follow.nono_item_index = index;
        Util.NetworkMgr.SendCSharpProtoProtocal<cs_set_follow_nono_status>(follow);

    }

    /// <summary>
    /// 取消跟随NONO
    /// </summary>
    public void CallBackNonoFollow()
    {
        cs_set_follow_nono_status follow = new cs_set_follow_nono_status();
        follow.op_type = set_follow_nono_status_t.NONO_STATUS_CALLBACK;
        NetworkManager.Instance.SendCSharpProtoProtocal<cs_set_follow_nono_status>(follow);
    }

    /// <summary>
    /// 增加NONO升级动画效果
    /// </summary>
    public void AddNonoLevelUpEffectGetNonoExp()
    {
        // Unity's bool conversion is false for a destroyed object, so a destroyed effect lets a
        // new one be loaded.
        if (_levelUpEffect)
        {
            return;
         }

        // The effect is loaded asynchronously. It is stored, parented to the hero and activated
        // only inside the callback.
        EffectUtil.AddEffect(2005u, Util.PlayerMgr.Hero.Transform, (go) =>
            {
                _levelUpEffect = go;
                _levelUpEffect.gameObject.transform.SetParent(Util.PlayerMgr.Hero.Transform);
                _levelUpEffect.gameObject.SetActive(true);
        }, true, string.Empty);
    }

    /// <summary>
    /// 获取VIP等级(服务器通知获得成就)
    /// </summary>
    /// <returns></returns>
    public uint GetVipLevel()
    {
        // Attribute 120063 is the default level. A nonzero attribute 120058 takes precedence.
        VipLevel = Util.MainCharacterModel.MainCharacterData.getAttr(120063u);
        if (Util.MainCharacterModel.MainCharacterData.getAttr(120058u) != 0)
        {
            VipLevel = Util.MainCharacterModel.MainCharacterData.getAttr(120058u);
        }
        return VipLevel;
    }

    /// <summary>
    /// 获取VIP经验(读表)
    /// </summary>
    /// <returns></returns>
    public uint GetVipExp()
    {
        uint vipExpId = StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(173).name);
        //通过服务器的成就属性获取VipExp
        VipExp = Util.MainCharacterModel.MainCharacterData.getAttr(120057u);
        return VipExp;
    }

    /// <summary>
    /// 根据VIP等级获取VIP当前等级升级经验
    /// </summary>
    /// <returns></returns>
    public uint GetVipMaxExp()
    {
        uint level = GetVipLevel();
        // Reads the next level's requirement; level 3 reads row 4. At level 7 or above, the
        // current level's row is used instead.
        if (level < 7)
        {
            level += 1;
        }
        uint vipMaxExp = StringUtil.StringToUint(TableManager.GetInstance().GetSuperNONODataByKey(level).exp);
        return vipMaxExp;
    }

    /// <summary>
    /// 获取VIP经验值百分比
    /// </summary>
    /// <returns></returns>
    public uint GetVipMaxExpFrame()
    {
        uint vipMaxExp = GetVipMaxExp();
        // A zero requirement is replaced by 1 to avoid division by zero. Integer division
        // truncates, so 250 × 100 / 1000 gives 25.
        if (vipMaxExp == 0)
        {
            vipMaxExp = 1;
        }
        uint result = GetVipExp() * 100 / vipMaxExp;
        return result;
    }

    /// <summary>
    /// 获取VIP最大等级(表格新增showLv字段)
    /// </summary>
    /// <returns></returns>
    public uint GetMaxLevel()
    {
        // Assigns the fixed value 7 to VipMaxLevel and returns it.
        return VipMaxLevel = 7;
    }

    /// <summary>
    /// 是否激活超级Nono
    /// </summary>
    /// <returns></returns>
    public bool IsSuperNonoActivation()
    {
        uint endtime = StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(173).name);
        //获取道具获取超级Nono的持续时间
        uint glod = Util.MainCharacterModel.MainCharacterData.getAttr(120064u);
        //通过服务器的成就属性获取超时用时间
        if (Util.MainCharacterModel.MainCharacterData.getAttr(120056u) != 0)
        {
            glod = Util.MainCharacterModel.MainCharacterData.getAttr(120056u);
        }

        // An expiry of 0 means super NONO was never activated.
        if (glod == 0)
        {
            return false;
        }
        else
        {
            // Active only while server game time is strictly before the expiry; equal times count
            // as expired.
            return Util.ServerTimeModel.CurrentGameTime() < glod;
        }
    }

    /// <summary>
    /// 进入游戏前优先激活过超级Nono
    /// </summary>
    /// <returns></returns>
    public bool PreferSuperNonoActivation()
    {
        // True if either attribute is nonzero, whatever the current time.
        if (Util.MainCharacterModel.MainCharacterData.getAttr(120064u) != 0 ||
            Util.MainCharacterModel.MainCharacterData.getAttr(120056u) != 0)
            return true;
        else
            return false;
    }

    /// <summary>
    /// 超级Nono剩余有效时间
    /// </summary>
    /// <returns></returns>
    public uint SuperNonoActivationTime()
    {
        uint endtime = StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(173).name);
        uint currentTime = Util.ServerTimeModel.CurrentGameTime();

        //开启后的超时时间
        uint glod = Util.MainCharacterModel.MainCharacterData.getAttr(120056u);

        if (IsSuperNonoActivation())
        {
            // Example: expiry 1000 and current time 400 give 600. Any inactive or expired state
            // gives 0.
            if (currentTime < glod)
            {
                return (glod - currentTime);
            }
            else
            {
                return 0;
            }
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// 效能芯片是否激活
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public bool IsXChipActivation(uint type)
    {
        // The chip attribute is offset from 120052 by type, so type 1 reads attribute 120053. A
        // zero value means never activated.
        uint tempTime = Util.MainCharacterModel.MainCharacterData.getAttr(120052u + type);
        if (tempTime == 0)
        {
            return false;
        }
        return Util.ServerTimeModel.CurrentGameTime() < tempTime;
    }

    /// <summary>
    /// 效能芯片剩余有效时间
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public uint SuperNonoActivationTime(uint type)
    {
        uint currentTime = Util.ServerTimeModel.CurrentGameTime();
        uint tempTime = Util.MainCharacterModel.MainCharacterData.getAttr(120052u + type);
        // The remaining time is returned only while IsSuperNonoActivation is true; otherwise the
        // result is 0.
        if (IsSuperNonoActivation())
        {
            if (currentTime < tempTime)
            {
                return (tempTime - currentTime);
            }
            else
            {
                return 0;
            }
        }
        else
        {
            return 0;
        }
    }

    public void UpdateChipList(enhance_chip_info_t data)
    {
        if (data == null)
            return;
        // Replaces the first entry with the same uid, or appends the chip if no entry matches.
        bool isExit = false;
        if (enhanceChipList != null)
        {
            for (int i = 0; i < enhanceChipList.Count; i++)
            {
                if (enhanceChipList[i].uid == data.uid)
                {
                    isExit = true;
                    enhanceChipList[i] = data;
                    break;
                }
            }
        }
        if (!isExit)
        {
            // Only a newly added chip shows a tip with its item name. Replacing an existing chip
            // is silent.
            string itemName = TableManager.GetInstance().GetItemDataByKey(data.id).name;
            string scrollText = Util.Concat(Util.GetLanguage(1007), itemName);
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(scrollText);
            enhanceChipList.Add(data);
        }
        // The chip panel is refreshed in both the update and add cases.
        Util.LuaMgr.GetLuaFunction("SuperNonoPanelCtrl.RefreshChip").Call();
    }

    public void DeleteChipList(enhance_chip_info_t data)
    {
        if (data == null)
            return;
        if (enhanceChipList != null)
        {
            // Removes only the last entry with that uid. The panel is refreshed even when nothing
            // matched.
            for (int i = enhanceChipList.Count - 1; i >= 0; i--)
            {
                if (enhanceChipList[i].uid == data.uid)
                {
                    enhanceChipList.RemoveRange(i, 1);
                    break;
                }
            }
        }
        Util.LuaMgr.GetLuaFunction("SuperNonoPanelCtrl.RefreshChip").Call();
    }

    public enhance_chip_info_t GetChipByLoc(uint loc = 0)
    {
        if (enhanceChipList != null)
        {
            // Returns the first chip whose loc matches, or null. The default loc is 0.
            for (int i = 0, count = enhanceChipList.Count; i < count; i++)
            {
                enhance_chip_info_t data = enhanceChipList[i];
                if (data.loc == loc)
                {
                    return data;
                }
            }
        }
        return null;
    }

    public void PutChip(uint loc, uint uid)
    {
        // Only sends the use request. enhanceChipList is not changed here.
        cs_use_enhance_chip proto = new cs_use_enhance_chip();
        proto.uid = uid;
        proto.loc = loc;
        Util.NetworkMgr.SendCSharpProtoProtocal<cs_use_enhance_chip>(proto);
    }

    public void TakeChip(uint uid)
    {
        // Only sends the drop request. enhanceChipList is not changed here.
        cs_drop_enhance_chip proto = new cs_drop_enhance_chip();
        proto.uid = uid;
        Util.NetworkMgr.SendCSharpProtoProtocal<cs_drop_enhance_chip>(proto);
    }

    /// <summary>
    /// 添加跟随Nono效果(过图、大厅回来重添加，由于某种原因，所有跟随特效会被清除，此时为防止连上线之前的角色都不显示Nono，所以增强此接口)
    /// </summary>
    /// <param name="player"></param>
    public void AddNonoFollow(SceneUtil.Player player)
    {
        // Does nothing unless the player has NpcData with a nonzero nonoFollow. The follow effect
        // is keyed by the player's userId string.
        if (player != null && player.NpcData != null && player.NpcData.nonoFollow != 0)
        {
            uint nonoEffect = 500u; //普通Nono
            if (player.NpcData.superNono != 0)
            {
                nonoEffect = 501u; //超级Nono
            }

            player.AddNonoFollow(player.NpcData.userId.ToString(), nonoEffect);//跟随
        }
    }

    /// <summary>
    /// 打开效能芯片界面
    /// </summary>
    public void OpenSuperNonoPanel()
    {
        cs_cli_unfold_panel proto = new cs_cli_unfold_panel();
        proto.type = unfold_panel_type_t.UNFOLD_PANEL_TYPE_ENHANCE_CHIP;
        Util.NetworkMgr.SendCSharpProtoProtocal<cs_cli_unfold_panel>(proto);
    }

    /// <summary>
    /// 根据技能的id读表获取超级诺的vip解锁等级，vip等级从0开始
    /// </summary>
    public uint GetVipSkillUnlockLevel(uint skillid)
    {
        // The row index is returned as the unlock level. A skill found in no row also returns 0,
        // the same as a match in the first row.
        for (uint i = 0; i < TableManager.GetInstance().GetSuperNONODataList().Length; i++)
        {
            if (TableManager.GetInstance().GetSuperNONODataList()[i].skills == skillid.ToString())
            {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// 显示nono增加经验
    /// </summary>
    public void AddExpUpdatePrefab()
    {
        // Ignored while an earlier animation's countdown is still above zero.
        if (LoadExpPreFebFrame > 0)
        {
            return;
        }
        // Set before the asynchronous load, so calls made while loading are also ignored.
        LoadExpPreFebFrame = 25;
        Util.ResourceMgr.LoadPrefab("effect_taskParticle1", "effect_taskParticle1", (obj) =>
        {
            if (obj != null && obj.Length > 0)
            {
                _ExpPreFeb = UnityEngine.Object.Instantiate(obj[0] as GameObject);
                _ExpPreFeb.gameObject.transform.SetParent(Util.UIMgr.GetLayerByType(UILayerType.Map).transform);
                _ExpPreFeb.gameObject.transform.localPosition = Util.PlayerMgr.Hero.Transform.localPosition;
                // A negative x scale mirrors the effect horizontally.
                _ExpPreFeb.gameObject.transform.localScale = new Vector3(-1f, 1f, 1f);
                _ExpPreFeb.gameObject.SetActive(true);
                // After 1000 ms, the one-shot timer is removed and a 30 ms interval drives the
                // flight.
                Util.TimerMgr.SetTimeout("EXPFLY_TIME2", 1000, (args) =>
                {
                    Util.TimerMgr.RemoveTimer("EXPFLY_TIME2");
                    Util.TimerMgr.SetInterval("EXPFLY_TIME", 30, (data) =>
                    {
                        try
                        {
                            if (_ExpPreFeb == null) return;
                            // Each tick decrements the counter, moves the effect by (-18, +9) and
                            // subtracts 0.01 from the x and y scale. Starting at 25, the counter
                            // drops below zero on the 26th tick, about 780 ms, after a total move
                            // of (-468, +234).
                            LoadExpPreFebFrame -= 1;
                            _ExpPreFeb.gameObject.transform.localPosition = Util.setTranFormLocalPos(_ExpPreFeb.transform, _ExpPreFeb.gameObject.transform.localPosition.x - 18, _ExpPreFeb.gameObject.transform.localPosition.y + 9, 0);
                            Vector3 temp = new Vector3(_ExpPreFeb.gameObject.transform.localScale.x - 0.01f, _ExpPreFeb.gameObject.transform.localScale.y - 0.01f, 0f);
                            _ExpPreFeb.gameObject.transform.localScale = temp;
                            if (LoadExpPreFebFrame < 0)
                            {
                                // Resetting the counter to 0 lets the next AddExpUpdatePrefab call
                                // start a new animation.
                                LoadExpPreFebFrame = 0;
                                Util.TimerMgr.RemoveTimer("EXPFLY_TIME");
                                _ExpPreFeb.gameObject.SetActive(false);
                                UnityEngine.Object.Destroy(_ExpPreFeb);
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception during a tick stops the interval.
                            Util.TimerMgr.RemoveTimer("EXPFLY_TIME");
                        }
                    });

                });
            }
        });
    }
}
