/*
 * Handles a click on a scene NPC by matching click-table rows on planet, item and object ids. For
 * each matching row it either passes the visit to the quest system, runs a configured Lua
 * function, shows a notice or starts a talk. A row with a function name runs it only when its
 * condition id is 0 or IsSatisfyAllContions passes. Other rows start a talk or, when the click
 * carries a pet id, a task talk or a sprite interaction chosen by the NPC's isTaskNpc value. The
 * clicked server uid is kept so that SpritFight can later act on the same NPC.
 */
using System;
using DataManager;
using SceneUtil;
using UnityEngine;
using UnityEngine.UI;
using Utils;


namespace Scene
{
    /// <summary>
    /// Lazily created single instance; the getter takes no lock.
    /// </summary>
    public class SceneNpcClickManager
    {
        static SceneNpcClickManager _instance;
        public static SceneNpcClickManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SceneNpcClickManager();
                }
                return _instance;
            }
        }


        /// <summary>
        /// Set on clicks that carry a pet id, and cleared by SpritFight once it finds the NPC.
        /// </summary>
        uint ServerUid = 0;
        Action CallBack;
        /// <summary>
        /// Processes every matching row in table order. Returns true when at least one row matched
        /// the ids, even if every match was diverted to the quest system, and false otherwise.
        /// </summary>
        public bool ClickNpcHandle(
            uint PlanetId, uint ItemId, uint ObjectId,uint PetID, uint Uid, uint NpcId)
        {
            int index = 0;
            ClickNpcItem[] ClickNpcItems = TableManager.GetInstance().GetClickNpcDataList();
            for (int i = 0; i < ClickNpcItems.Length; i++)
            {
                if (ClickNpcItems[i].PlanetId == PlanetId &&
                    ClickNpcItems[i].ItemId == ItemId && ClickNpcItems[i].ObjectId == ObjectId)
                {
                    index++;
                    // The match is counted before this check, so a row handled by the quest system
                    // still makes the method return true.
                    if (IsTasking(PlanetId, ItemId, ObjectId))
                    {
                        continue;
                    }

                    if (IsSetPlane(ClickNpcItems[i].FunctionType))
                    {                        
                        // A condition of 0 means no requirement. Any other value is a
                        // conditions-table id that must pass.
                        if (StringUtil.StringToUint(ClickNpcItems[i].Condition, String.Empty) == 0 || IsSatisfyAllContions(StringUtil.StringToUint(ClickNpcItems[i].Condition, String.Empty)))
                        {
                            Util.LuaMgr.GetLuaFunction(ClickNpcItems[i].FunctionType).Call<string>(ClickNpcItems[i].FunctionArgs);                           
                        }
                        else
                        {
                            // NoticeType 1 or 2 shows NoticeDetail as an info tip of type 0 or 1.
                            // Any other value treats NoticeDetail as a talk id.
                            if (ClickNpcItems[i].NoticeType == 1 || ClickNpcItems[i].NoticeType == 2)
                            {
                                Manager.InfoTipsManager.Instance.ShowInfoByType(ClickNpcItems[i].NoticeType - 1, ClickNpcItems[i].NoticeDetail);
                            }
                            else
                            {
                                Util.LuaMgr.GetLuaFunction("TaskEventPanelCtrl.StartTalk").Call<int, bool, bool, Action>(StringUtil.StringToInt(ClickNpcItems[i].NoticeDetail, String.Empty), true, true, CallBack);
                            }                            
                        }                        
                    }
                    else
                    {
                        // Without a pet id, the row's talk id is started directly.
                        if (PetID == 0)
                        {
                            Util.LuaMgr.GetLuaFunction("TaskEventPanelCtrl.StartTalk").Call<uint, bool, bool, Action>(ClickNpcItems[i].Talkid, true, true, CallBack);
                        }
                        else
                        {
                            ServerUid = Uid;
                            if (TableManager.GetInstance().GetNpcDataByKey(NpcId).isTaskNpc == 1)
                            {
                                Util.LuaMgr.GetLuaFunction("TaskEventPanelCtrl.StartTalk").Call<uint, bool, bool, Action, bool>(ClickNpcItems[i].Talkid, true, true, CallBack, true);
                            }
                            // isTaskNpc 2 opens the task event panel, but only if the NPC's spine
                            // exists. A value of 1 has already started a talk above, and other
                            // values do nothing.
                            if(TableManager.GetInstance().GetNpcDataByKey(NpcId).isTaskNpc == 2)
                            {
                                var npc = Util.PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(Uid);
                                if (npc != null)
                                {
                                    // When the NPC's status says it cannot battle, this returns
                                    // true at once and leaves any later matching rows unprocessed.
                                    if (npc.NpcStatus != null && !npc.NpcStatus.IsCanBattle()) return true;
                                    Util.LuaMgr.GetLuaFunction("GameManager.TaskEventPanel").Call<uint>(ClickNpcItems[i].Talkid);
                                }
                            }
                        }                        
                    }
                }
            }
            if (index > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Does nothing while the hero already holds an NPC. Otherwise it turns the hero toward the
        /// NPC stored by ClickNpcHandle and calls that NPC's collision handler. ServerUid is
        /// cleared only when the NPC is found, so a failed lookup keeps it for a later call.
        /// </summary>
        public void SpritFight()
        {
            if (Util.PlayerMgr.Hero.GrabNpcUid != 0)
            {
                Debuger.Log("robin: have already hold something !");
                return;
            }
            var npc = Util.PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(ServerUid);
            if (npc != null)
            {
                Util.PlayerMgr.Hero.Move.ChangeDirection(npc.Position.x);
                npc.OnCollisionEnter2D(true);
                ServerUid = 0;
            }            
            
        }

        /// <summary>
        /// Any result other than 5 from the Lua check reports the visit to the quest system and
        /// returns true. The caller then skips the row's own action.
        /// </summary>
        public bool IsTasking(uint PlanetId, uint ItemId, uint ObjectId)
        {
            int IsTasking = Util.LuaMgr.GetLuaFunction("QuestManager.JudgeNpcHasDoTask").Invoke<uint, uint, uint, int>(PlanetId, ItemId, ObjectId);
            if (IsTasking != 5)
            {
                Util.LuaMgr.GetLuaFunction("QuestManager.OnVisitNpc").Call<uint, uint, uint>(PlanetId, ItemId, ObjectId);
                return true;
            }            
            return false;
        }

        /// <summary>
        /// Any function name other than the literal "0" counts as a Lua function to call.
        /// </summary>
        public bool IsSetPlane(string FunctionType)
        {
            if (FunctionType != "0")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks level, then each listed activity time, then military title. All must pass, and
        /// the first failing check returns false.
        /// </summary>
        public bool IsSatisfyAllContions(uint ConditionId)
        {
            ConditionsItem item = TableManager.GetInstance().GetConditionsDataByKey(ConditionId);
            // LevelOper 1 requires a level from MinLevel to MaxLevel inclusive, so with 10 and 20
            // a level of 25 fails. LevelOper 2 fails only when the level equals MinLevel. Any
            // other value skips the level check.
            if (item.LevelOper == 1)
            {
                if (NoNoManager.Instance.nonoLevel < item.MinLevel || NoNoManager.Instance.nonoLevel > item.MaxLevel)
                {
                    return false;
                }
            }
            else if (item.LevelOper == 2)
            {
                if (NoNoManager.Instance.nonoLevel == item.MinLevel)
                {
                    return false;
                }
            }
            // Timer is a comma-separated list of activity-time ids. Entries whose parsed value is
            // 0 are skipped. Every other id must be active now, both inside its date window and on
            // a listed weekday.
            string[] TimerStrs = item.Timer.Split(',');
            for (int i = 0; i < TimerStrs.Length; i++)
            {
                if (StringUtil.StringToUint(TimerStrs[i], String.Empty) > 0)
                {
                    ActivityTimeItem ActivityItem = TableManager.GetInstance().GetActivityTimeDataByKey(StringUtil.StringToUint(TimerStrs[i], String.Empty));
                    DateTime CurrDate = GetDateTime(Util.ServerTimeModel.CurrentGameTime());
                    string[] StartDateStrs = ActivityItem.StartDate.Split('.');
                    string[] StartTimeStrs = ActivityItem.StartTime.Split(':');
                    string[] EndDateStrs = ActivityItem.EndDate.Split('.');
                    string[] EndTimeStrs = ActivityItem.EndTime.Split(':');

                    DateTime start = new DateTime(StringUtil.StringToInt(StartDateStrs[0], String.Empty), StringUtil.StringToInt(StartDateStrs[1], String.Empty), StringUtil.StringToInt(StartDateStrs[2], String.Empty), StringUtil.StringToInt(StartTimeStrs[0], String.Empty), StringUtil.StringToInt(StartTimeStrs[1], String.Empty), 0);
                    DateTime end = new DateTime(StringUtil.StringToInt(EndDateStrs[0], String.Empty), StringUtil.StringToInt(EndDateStrs[1], String.Empty), StringUtil.StringToInt(EndDateStrs[2], String.Empty), StringUtil.StringToInt(EndTimeStrs[0], String.Empty), StringUtil.StringToInt(EndTimeStrs[1], String.Empty), 0);
                    // Start and end are both inclusive, so a game time equal to either one still
                    // passes.
                    if (Util.ServerTimeModel.CurrentGameTime() < GetTimeStamp(start) || Util.ServerTimeModel.CurrentGameTime() > GetTimeStamp(end))
                    {
                        return false;
                    }
                    if (!IsWeek(WhatDay(CurrDate.DayOfWeek.ToString()), ActivityItem.week.Split(',')))
                    {
                        return false;
                    }
                }
            }
            uint MilitarryTitle = 0;
            // The title id is 0 when the attribute value has no row in the military title table.
            MilitaryTitleItem MilitaryItem = TableManager.GetInstance().GetMilitaryTitleDataByKey(Util.MainCharacterModel.MainCharacterData.getAttr(120049));
            if (MilitaryItem == null)
            {
                MilitarryTitle = 0;
            }
            else
            {
                MilitarryTitle = MilitaryItem.id;
            }
            // Applies the same operator rules as the level check, this time to the title id.
            if (item.MilitarryOper == 1)
            {
                if (MilitarryTitle < item.MinMilitarry || MilitarryTitle > item.MaxMilitarry)
                {
                    return false;
                }
            }
            else if (item.MilitarryOper == 2)
            {
                if (MilitarryTitle == item.MinMilitarry)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns whole seconds from the Unix epoch to the given value, with no time-zone
        /// conversion of the value.
        /// </summary>
        long GetTimeStamp(DateTime DT)
        {
            DateTime dt1970 = new DateTime(1970, 1, 1, 0, 0, 0);
            long stamp = Convert.ToInt64((DT - dt1970).TotalSeconds);
            return stamp;
        }

        /// <summary>
        /// Converts seconds since the Unix epoch in UTC to local time. Callers use only the weekday
        /// of the result.
        /// </summary>
        DateTime GetDateTime(uint TimeStamp)
        {
            DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // There are ten million 100-nanosecond ticks in each second.
            long lTime = Convert.ToInt64(TimeStamp) * 10000000;
            TimeSpan toNow = new TimeSpan(lTime);
            DateTime dtResult = startTime.Add(toNow).ToLocalTime();
            return dtResult;
        }

        /// <summary>
        /// True when any entry parses to the same number as TodayWeek; an empty list gives false.
        /// </summary>
        bool IsWeek(int TodayWeek, string[] Weeks)
        {
            for (int a = 0; a < Weeks.Length; a++)
            {
                if (TodayWeek == StringUtil.StringToInt(Weeks[a], String.Empty))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Monday to Saturday map to 1 to 6, and Sunday maps to 0; any other string also gives 0.
        /// Example: on a Saturday, a week list of "6,0" matches in IsWeek.
        /// </summary>
        int WhatDay(string dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case "Monday":
                    return 1;
                case "Tuesday":
                    return 2;
                case "Wednesday":
                    return 3;
                case "Thursday":
                    return 4;
                case "Friday":
                    return 5;
                case "Saturday":
                    return 6;
                case "Sunday":
                    return 0;
            }
            return 0;
        }

        /// <summary>
        /// True only when the NPC row's isTaskNpc is 1.
        /// </summary>
        public bool IsNpcOrSprite(uint NpcId)
        {
            if (TableManager.GetInstance().GetNpcDataByKey(NpcId).isTaskNpc == 1)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Runs the same date-window and weekday test as each timer entry in IsSatisfyAllContions,
        /// for a single activity-time id.
        /// </summary>
        public bool IsAtActiveTime(uint activeTimeId)
        {
            ActivityTimeItem ActivityItem = TableManager.GetInstance().GetActivityTimeDataByKey(activeTimeId);
            {
                DateTime CurrDate = GetDateTime(Util.ServerTimeModel.CurrentGameTime());
                string[] StartDateStrs = ActivityItem.StartDate.Split('.');
                string[] StartTimeStrs = ActivityItem.StartTime.Split(':');
                string[] EndDateStrs = ActivityItem.EndDate.Split('.');
                string[] EndTimeStrs = ActivityItem.EndTime.Split(':');

                DateTime start = new DateTime(StringUtil.StringToInt(StartDateStrs[0], String.Empty), StringUtil.StringToInt(StartDateStrs[1], String.Empty), StringUtil.StringToInt(StartDateStrs[2], String.Empty), StringUtil.StringToInt(StartTimeStrs[0], String.Empty), StringUtil.StringToInt(StartTimeStrs[1], String.Empty), 0);
                DateTime end = new DateTime(StringUtil.StringToInt(EndDateStrs[0], String.Empty), StringUtil.StringToInt(EndDateStrs[1], String.Empty), StringUtil.StringToInt(EndDateStrs[2], String.Empty), StringUtil.StringToInt(EndTimeStrs[0], String.Empty), StringUtil.StringToInt(EndTimeStrs[1], String.Empty), 0);

                long startTime = GetTimeStamp(start);
                long endTime = GetTimeStamp(end);

                long temp1 = (Util.ServerTimeModel.CurrentGameTime() - startTime);
                long temp2 = (Util.ServerTimeModel.CurrentGameTime() - endTime);
                // Example: with a start of 1000 and an end of 2000 seconds, game times from 1000
                // to 2000 are accepted. A time of 999 gives temp1 = -1 and fails.
                if (temp1 < 0 || temp2 > 0 )
                {
                    return false;
                }
                if (!IsWeek(WhatDay(CurrDate.DayOfWeek.ToString()), ActivityItem.week.Split(',')))
                {
                    return false;
                }                
            }
            return true;
        }        
    }
}
