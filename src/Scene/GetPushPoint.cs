/*
 * Chooses the side from which the hero pushes a target, and the world point to stand on. The NPC's
 * pushPoint text is parsed once per NPC id into four offsets, which are cached statically with
 * entries 0/1 and 2/3 swapped. GetPoint compares the hero's renderer centre with the target's
 * renderer box to pick one offset, then sets shouldPush from its index. It returns that offset
 * moved to the target's position. Zero means no side matched, and shouldPush is then left
 * unchanged.
 */
using Data.Scene;
using Manager;
using System.Collections.Generic;
using UI.Joystike;
using UnityEngine;

namespace Scene
{
    public class GetPushPoint
    {
        private static Dictionary<uint, List<Vector2>> _dic = new Dictionary<uint, List<Vector2>>();
        public static Vector2 GetPoint(DataManager.NpcItem npcItem, SceneUtil.Player hero, Transform target, bool isSpine, ref PushboxManager.ShouldPush shouldPush)
        {
            Vector2 result = Vector2.zero;
            if (npcItem != null && hero != null)
            {
                List<Vector2> dataList;
                if (_dic.ContainsKey(npcItem.id))
                {
                    _dic.TryGetValue(npcItem.id, out dataList);
                }
                else
                {
                    dataList = new List<Vector2>();
                    // Entries are "x,y" separated by ';'; entries without exactly two parts are
                    // skipped.
                    string[] strs = npcItem.pushPoint.Split(new char[1] { ';' });
                    for (int i = 0, cnt = strs.Length; i < cnt; i++)
                    {
                        string str = strs[i];
                        string[] point = str.Split(new char[1] { ',' });
                        if (point.Length == 2)
                        {
                            dataList.Add(new Vector2(Utils.StringUtil.StringToFloat(point[0]), Utils.StringUtil.StringToFloat(point[1])));
                        }

                    }
                    // After the swaps, index 0 holds the second configured point, 1 the first, 2
                    // the fourth and 3 the third.
                    Vector2 tmpPop = dataList[0];
                    dataList[0] = dataList[1];
                    dataList[1] = tmpPop;

                    tmpPop = dataList[2];
                    dataList[2] = dataList[3];
                    dataList[3] = tmpPop;

                    _dic.Add(npcItem.id, dataList);
                }
                // Only a list of exactly four offsets is used; any other count returns zero.
                if (dataList.Count == 4)
                {
                    Vector2 move = MyLeftJoystick.Instance.VMove;

                    Vector3 heroColliderCenter = hero.Transform.GetComponent<Renderer>().bounds.center;
                    Bounds bounds = target.GetComponent<Renderer>().bounds;
                    Vector3 colliderExtents = bounds.extents;
                    Vector3 colliderCenter = bounds.center;

                    // If the target is narrower or shorter than the hero on an axis, it gets the
                    // hero's half-size there, so even a small target has a side band wide enough
                    // for the hero.
                    if (bounds.size.x < hero.Transform.GetComponent<Renderer>().bounds.size.x) colliderExtents.x = hero.Transform.GetComponent<Renderer>().bounds.extents.x;
                    if (bounds.size.y < hero.Transform.GetComponent<Renderer>().bounds.size.y) colliderExtents.y = hero.Transform.GetComponent<Renderer>().bounds.extents.y;

                    // p1 is the top-left corner of that box, p2 bottom-left, p3 top-right and p4
                    // bottom-right.
                    Vector2 p1 = new Vector2(colliderCenter.x - colliderExtents.x, colliderCenter.y + colliderExtents.y);
                    Vector2 p2 = new Vector2(colliderCenter.x - colliderExtents.x, colliderCenter.y - colliderExtents.y);
                    Vector2 p3 = new Vector2(colliderCenter.x + colliderExtents.x, colliderCenter.y + colliderExtents.y);
                    Vector2 p4 = new Vector2(colliderCenter.x + colliderExtents.x, colliderCenter.y - colliderExtents.y);

                    // A hero strictly right of the box and inside its vertical span takes offset
                    // 2; strictly left takes 3; above, within the horizontal span, takes 1; below
                    // takes 0. A centre exactly on an edge matches none. Example: box centre
                    // (0,0), extents (1,1), hero at (3,0.5) gives offset 2.
                    if (heroColliderCenter.x > p3.x)
                    {
                        if (heroColliderCenter.y < p3.y &&
                            heroColliderCenter.y > p4.y)
                        {
                            result = dataList[2];
                        }
                    }
                    else if (heroColliderCenter.x < p1.x)
                    {
                        if (heroColliderCenter.y < p3.y &&
                        heroColliderCenter.y > p4.y)
                        {
                            result = dataList[3];
                        }
                    }
                    else if (heroColliderCenter.y > p1.y)
                    {
                        if (heroColliderCenter.x > p2.x &&
                        heroColliderCenter.x < p4.x)
                        {
                            result = dataList[1];
                        }
                    }
                    else if (heroColliderCenter.y < p4.y)
                    {
                        if (heroColliderCenter.x > p2.x &&
                        heroColliderCenter.x < p4.x)
                        {
                            result = dataList[0];
                        }
                    }

                    // Covers a hero beside the box but outside its vertical span: level with or
                    // above the top takes 1, otherwise 0. A hero centre inside the box still
                    // matches nothing and returns zero.
                    if (result == Vector2.zero)
                    {
                        if (heroColliderCenter.x > p3.x)
                        {
                            if (heroColliderCenter.y >= p3.y)
                            {
                                result = dataList[1];
                            }
                            else
                            {
                                result = dataList[0];
                            }
                        }
                        else if (heroColliderCenter.x < p1.x)
                        {
                            if (heroColliderCenter.y >= p1.y)
                            {
                                result = dataList[1];
                            }
                            else
                            {
                                result = dataList[0];
                            }
                        }
                    }

                    if (result != Vector2.zero)
                    {
                        // IndexOf returns the first equal offset, so identical offsets map to the
                        // lower index; index 0 to 3 becomes enum value 1 to 4.
                        int index = dataList.IndexOf(result);
                        shouldPush = (PushboxManager.ShouldPush)(index + 1);
                        Vector2 targetPos = target.position;
                        if(!isSpine)
                        {
                            if (shouldPush == PushboxManager.ShouldPush.Left ||
                            shouldPush == PushboxManager.ShouldPush.Right)
                            {
                                // For targets that are not spines, a Left or Right push lowers the
                                // stand point by the box's half-height, which may be the hero's
                                // after widening.
                                targetPos.y -= colliderExtents.y;
                            }
                        }
                        

                        // Adding the target position turns the offset into a world point; z was
                        // already dropped by the Vector2 conversion above.
                        result += targetPos;
                    }
                }
                
            }
            return result;
        }
    }
}
