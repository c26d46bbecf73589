/*
 * Scene data for an NPC, built on CommonData. The copy constructor takes the shared fields from an
 * existing CommonData. Assigning npcItem then reads that row's walk rectangle and collider
 * rectangle strings and turns them into offset and size vectors on the inherited fields.
 */
using UnityEngine;
using DataManager;
using System;
using System.Collections.Generic;
using onlineproto;

namespace Data.Scene
{
    public class NPCData : CommonData
    {
        public float range;
        public bool isMainCharacter;
        public uint userId;
        public uint vehicleId;
        public uint beFireTime; // 被射击时间
   		public uint nonoFollow;
    		public uint superNono;
    		public pet_data_t petData;
    		public List<uint> equipList;

        public NPCData()
        {
        }

        /// <summary>
        /// Copies the listed CommonData fields one by one; the fields declared in this class keep
        /// their defaults.
        /// </summary>
        public NPCData(CommonData common)
        {
            activeItem = common.activeItem;
            ai = common.ai;
            canNotWalkOffset = common.canNotWalkOffset;
            canNotWalkSize = common.canNotWalkSize;
            face = common.face;
            hp = common.hp;
            isCollision = common.isCollision;
            isInteract = common.isInteract;
            isRemove = common.isRemove;
            isShoingInCamera = common.isShoingInCamera;
            name = common.name;
            npcType = common.npcType;
            pos = common.pos;
            scale = common.scale;
            serverUid = common.serverUid;
            tableID = common.tableID;
            bossId = common.bossId;
        }

        private NpcItem tempNpcItem = null;

        public NpcItem npcItem
        {
            get { return this.tempNpcItem; }
            // Setting null stores null and returns at once, leaving any rectangles derived from an
            // earlier item in place.
            set
            {
                tempNpcItem = value;
                if (tempNpcItem == null)
                {
                    return;
                }

                // 初始化行走区域数据
                NpcWalkRectItem npcWalkRectItem = DataManager.TableManager.GetInstance().GetNpcWalkRectDataByKey(tempNpcItem.id);
                if (npcWalkRectItem != null)
                {
                    // walkableRect holds four comma-separated floats: offset x and y, then size
                    // width and height. "1,2,3,4" gives offset (1,2) and size (3,4). Any other
                    // count skips the whole update, changePathType included.
                    string[] wr = npcWalkRectItem.walkableRect.Split(',');
                    if (wr.Length == 4)
                    {
                        canNotWalkOffset = new Vector2(Utils.StringUtil.StringToFloat(wr[0]), Utils.StringUtil.StringToFloat(wr[1]));
                        canNotWalkSize = new Vector2(Utils.StringUtil.StringToFloat(wr[2]), Utils.StringUtil.StringToFloat(wr[3]));
                        changePathType = npcWalkRectItem.changePathType;		                    
            		    }
            	  }

                if (Utils.StringUtil.StringIsValid(tempNpcItem.colliderRect))
                {
                    string[] colliderRectList = tempNpcItem.colliderRect.Split(',');
                    // Uses the same four-number layout as the walk rectangle. haveColliderRect
                    // turns true only when all four parts are present, and this setter never turns
                    // it back to false.
                    if (colliderRectList.Length == 4)
                    {

                        colliderOffset = new Vector2(Utils.StringUtil.StringToFloat(colliderRectList[0]), Utils.StringUtil.StringToFloat(colliderRectList[1]));
                        colliderSize = new Vector2(Utils.StringUtil.StringToFloat(colliderRectList[2]), Utils.StringUtil.StringToFloat(colliderRectList[3]));
                        haveColliderRect = true;
                    }
                }
            }
        }

        public uint colar = 0;

    }



}
