/*
 * Picks where the hero should stand to gather from an NPC, returned as an offset from the target.
 * The NPC's gatherPoint text is parsed once per NPC id into a static cache of candidate offsets.
 * GetCollectionPos then returns the first candidate, in a side-dependent order, whose spot beside
 * the target is walkable.
 */
using Data.Scene;
using Manager;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Scene
{
    public class GetCollectionPoint
    {
        /// <summary>
        /// Shared by all calls and never cleared; a gatherPoint that yields no points is cached as
        /// an empty list and always gives zero.
        /// </summary>
        private static Dictionary<uint, List<Vector2>> _dic = new Dictionary<uint, List<Vector2>>();
        public static Vector3 GetPoint(DataManager.NpcItem npcItem, Vector2 heroPos, Vector2 target)
        {
            Vector3 result = Vector3.zero;

            if (npcItem != null && Utils.StringUtil.StringIsValid(npcItem.gatherPoint))
            {
                List<Vector2> list;
                if (_dic.ContainsKey(npcItem.id))
                {
                    _dic.TryGetValue(npcItem.id, out list);
                }
                else
                {
                    list = new List<Vector2>();
                    // Each ';' entry "x,y" adds itself plus a copy shifted 0.32 in x, to the left
                    // for the first entry and to the right for later ones. Example: "-1,0;1,0"
                    // gives (-1,0), (-1.32,0), (1,0), (1.32,0). Entries without exactly two parts
                    // are skipped but still advance i.
                    string[] strs = npcItem.gatherPoint.Split(new char[1] { ';' });
                    for (int i = 0, cnt = strs.Length; i < cnt; i++)
                    {
                        string str = strs[i];
                        string[] point = str.Split(new char[1] { ',' });
                        if (point.Length == 2)
                        {
                            list.Add(new Vector2(Utils.StringUtil.StringToFloat(point[0]), Utils.StringUtil.StringToFloat(point[1])));
                            if (i == 0)
                            {
                                list.Add(new Vector2(Utils.StringUtil.StringToFloat(point[0]) - 0.32f, Utils.StringUtil.StringToFloat(point[1])));
                            }
                            else
                            {
                                list.Add(new Vector2(Utils.StringUtil.StringToFloat(point[0]) + 0.32f, Utils.StringUtil.StringToFloat(point[1])));
                            }
                        }

                    }
                    _dic.Add(npcItem.id, list);
                }
                // Fewer than two offsets return zero; with two or three offsets the left search is
                // forced, since the right search reads indices up to 3.
                if (list != null && list.Count >= 2)
                {
                    // The hero counts as left when its x is not greater than the target's, or when
                    // fewer than four offsets exist.
                    if (heroPos.x <= target.x || list.Count < 4)
                    {
                        result = GetCollectionPos(list, target, true);
                    }
                    else
                    {
                        result = GetCollectionPos(list, target, false);
                    }
                }
            }
            return result;
        }

        private static Vector2 GetCollectionPos(List<Vector2> list, Vector2 currPos, bool isLeft)
        {
            Vector2 point = Vector2.zero;

            if (isLeft)
            {
                //站在服务左边
                int cnt = list.Count;
                // Left side tries offsets in list order; with the example list that means (-1,0),
                // then (-1.32,0).
                for (int i = 0; i < cnt; i++)
                {
                    if (PlayerManager.Instance.IsWalkable(currPos + list[i]))
                    {
                        point = list[i];
                        break;
                    }
                }
            }
            else
            {
                //站在服务右边
                if (PlayerManager.Instance.IsWalkable(currPos + list[2]))
                {
                    point = list[2];
                }
                else if (PlayerManager.Instance.IsWalkable(currPos + list[3]))
                {
                    point = list[3];
                }
                else if (PlayerManager.Instance.IsWalkable(currPos + list[0]))
                {
                    point = list[0];
                }
                else if (PlayerManager.Instance.IsWalkable(currPos + list[1]))
                {
                    point = list[1];
                }
            }

            // Vector2.zero is also the result when nothing is walkable, so a configured offset of
            // exactly (0,0) cannot be told apart from failure.
            if (point == Vector2.zero)
            {
                Debuger.Log("采集点在不可行走区");
            }

            return point;
        }
    }
}
