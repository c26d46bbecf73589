/*
 * Builds patrol routes for an NPC inside a square around its configured position, in integer
 * coordinates scaled by 1000. StartAction creates or clears a stack of waypoints and calls
 * OnPatrol, which pops the next waypoint and refills the stack first when it is empty. A refill
 * draws a number from 0 to 99 and uses m_patrolStrategy to pick one of three routes: five random
 * points in the square, its four corners, or six points on its left and right edges. Because a
 * stack is used, points come out in reverse push order. Dispose drops every reference, so no other
 * method can run afterwards.
 */
using Data.Scene;
using Scene.Logic;
using SceneUtil;
using System;
using System.Collections;

namespace Logic
{
    public class NpcPatrolAction : INpcAiAction
    {
        /// <summary>
        /// Also the stack's initial capacity; the six-point route grows the stack past it.
        /// </summary>
        const int RANDOM_PATROL_SECTION_COUNT = 5;  //随机巡逻时，随机点的个数
        const int POS_MULTIPLE = 1000;              //坐标乘上的系数
        private Stack _targetPositions = null;  //巡逻的点集合
        NPCData _npcData;
        WalkInteractionSceneSpine _npc;
        Random m_random; //random对象
        /// <summary>
        /// Thresholds on a 0–99 draw: below 40 picks random points (40%), 40–74 the corners (35%),
        /// 75 and above the edge route (25%).
        /// </summary>
        uint[] m_patrolStrategy = new uint[] { 40, 75 }; //小于一的对应随机巡逻概率
        public NpcPatrolAction(NPCData npcData, WalkInteractionSceneSpine npc)
        {
            this._npcData = npcData;
            this._npc = npc;
            // The tick count is truncated to int as the seed, so two instances created in the same
            // tick produce identical sequences.
            this.m_random = new Random((int)DateTime.Now.Ticks);
        }

        public void Dispose()
        {
            if (this._targetPositions != null)
            {
                this._targetPositions.Clear();
                this._targetPositions = null;
            }
            this._npc = null;
            this._npcData = null;
            m_random = null;
        }

        public uint GetAiType()
        {
            // Patrol reports type 0; the pet follower reports 1.
            return 0;
        }

        public void StartAction()
        {
            if (this._targetPositions == null)
            {
                this._targetPositions = new Stack(RANDOM_PATROL_SECTION_COUNT);
            }
            else
            {
                this._targetPositions.Clear();
            }
            this.OnPatrol();
        }

        public void StopAction()
        {

        }

        public void OnPatrol()
        {
            Vector2Int32 currentTargetPos = this.GetTargetPosition();
        }

        //npc根据targetPositions走，走完后选择下一个巡逻目标点
        private Vector2Int32 GetTargetPosition()
        {
            // Refills only when empty; if the stack is still empty afterwards, the origin is
            // returned instead of popping.
            if (this._targetPositions.Count == 0)
            {
                this.SelectAPatrolStrategy();
            }

            if (this._targetPositions.Count == 0)
            {
                return new Vector2Int32(0, 0);
            }

            // Last pushed pops first, so the corner route is walked as (x+w, z), (x, z), (x+w,
            // z−h), (x, z−h), and the six-point route as (x, z), (x+w, z), (x+w, z−h/2), (x,
            // z−h/2), (x, z−h), (x+w, z−h).
            MoveRoadData targetData = (MoveRoadData)this._targetPositions.Pop();
            Vector2Int32 targetPosition = new Vector2Int32(targetData.posX, targetData.posZ);

            return targetPosition;
        }

        //在一个巡逻点，选择巡逻策略，默认随机巡逻
        private void SelectAPatrolStrategy()
        {
            Vector2Int32 npcPos = this.GetNpcPosition();
            // range is cast to int and scaled, e.g. range 3 gives radius 3000 and a 6000-wide
            // square.
            CircleInt32 patrolRange = new CircleInt32(npcPos.x, npcPos.z, (int)this._npcData.range * POS_MULTIPLE);
            // NPC at (2500, 1000) with radius 3000 gives a square from x −500 to 5500 and z −2000
            // to 4000.
            RectInt32 patrolRect = patrolRange.GetExternalSquare();
            int seed = m_random.Next(0, 100);
            if (seed < this.m_patrolStrategy[0])
            {
                for (int sectionCounter = 0; sectionCounter < RANDOM_PATROL_SECTION_COUNT; sectionCounter++)
                {
                    Vector2Int32 targetPosition = this.GetRandomPosition(patrolRect);
                    MoveRoadData targetData = new MoveRoadData(targetPosition);
                    this._targetPositions.Push(targetData);
                }
            }
            else if (seed < this.m_patrolStrategy[1])
            {
                MoveRoadData dataTopLeft = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x,
                    z = patrolRect.z - patrolRect.height,
                });
                this._targetPositions.Push(dataTopLeft);

                MoveRoadData dataTopRight = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x + patrolRect.width,
                    z = patrolRect.z - patrolRect.height,
                });
                this._targetPositions.Push(dataTopRight);

                MoveRoadData dataBottomLeft = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x,
                    z = patrolRect.z,
                });
                this._targetPositions.Push(dataBottomLeft);

                MoveRoadData dataBottomRight = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x + patrolRect.width,
                    z = patrolRect.z,
                });
                this._targetPositions.Push(dataBottomRight);
            }
            else
            {
                MoveRoadData dataTopLeft = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x + patrolRect.width,
                    z = patrolRect.z - patrolRect.height,
                });
                this._targetPositions.Push(dataTopLeft);

                MoveRoadData dataTopRight = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x,
                    z = patrolRect.z - patrolRect.height,
                });
                this._targetPositions.Push(dataTopRight);

                MoveRoadData dataMiddleLeft = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x,
                    z = patrolRect.z - patrolRect.height / 2,
                });
                this._targetPositions.Push(dataMiddleLeft);

                MoveRoadData dataMiddleRight = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x + patrolRect.width,
                    z = patrolRect.z - patrolRect.height / 2,
                });
                this._targetPositions.Push(dataMiddleRight);

                MoveRoadData dataBottomRight = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x + patrolRect.width,
                    z = patrolRect.z,
                });
                this._targetPositions.Push(dataBottomRight);

                MoveRoadData dataBottomLeft = new MoveRoadData(new Vector2Int32
                {
                    x = patrolRect.x,
                    z = patrolRect.z,
                });
                this._targetPositions.Push(dataBottomLeft);
            }
        }

        //获得矩形内的随机点
        private Vector2Int32 GetRandomPosition(RectInt32 patrolRect)
        {
            Vector2Int32 position = new Vector2Int32(patrolRect.x, patrolRect.z);
            // After Dispose the random source is null, and the rect's x, z corner is returned.
            if (m_random == null)
            {
                return position;
            }

            // Random.Next excludes its upper bound, so x lands in x..x+width−1 and z in
            // z−height..z−1; the right edge and the largest z are never drawn.
            position.x = m_random.Next(patrolRect.x, patrolRect.x + patrolRect.width);
            position.z = m_random.Next(patrolRect.z - patrolRect.height, patrolRect.z);
            return position;
        }

        //获得npc当前的位置点
        private Vector2Int32 GetNpcPosition()
        {
            // pos.y is used as z and both are truncated after scaling, e.g. pos (2.5, 1.0) gives
            // (2500, 1000). The configured position is used, not the live one, so every refill
            // centres on the same spot.
            Vector2Int32 position = new Vector2Int32(
                (int)(this._npcData.pos.x * POS_MULTIPLE),
                (int)(this._npcData.pos.y * POS_MULTIPLE)
            );
            return position;
        }
    }
}
