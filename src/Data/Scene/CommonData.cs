/*
 * Holds the runtime description of one scene object: its name, type, table and server ids,
 * position, facing, speed, walk and collider geometry, hot-area settings, and phase, item and
 * object id fields. It is a plain field container with no behavior, and EffectData and ItemData
 * extend it. Initializers make a new instance removable, interactive and colliding at unit scale
 * with a zero hot area, and set distanceToHero from AppConst.DEFAULT_DISTANCE_HERO, until its
 * owner assigns other values.
 */
using DataManager;
using UnityEngine;
using Scene.Logic;


namespace Data.Scene
{
    public class CommonData
    {
        public string name;
        public SceneObjectType npcType;
        public uint tableID;
        public Vector2 pos;
        public Vector2 face;
        public uint ai;
        public float speed;
        public bool isShoingInCamera;
        public int hp;
        public uint serverUid;
        public uint[] activeItem;
        public Vector2 canNotWalkOffset;        
        public Vector2 canNotWalkSize;
        public uint changePathType;
        public bool haveColliderRect;
        public Vector2 colliderOffset;
        public Vector2 colliderSize;
        public uint ownerUserId;
        public bool isTouchHotArea;
        public uint scenePhaseId;
        public uint sceneItemId;
        public uint sceneObjectId;
        public uint bossId;


        /// <summary>
        /// 碰撞检测目标位置，用于检查通路
        /// </summary>
        public Vector2 CollisionPosition;
        /// <summary>
        /// 缩放
        /// </summary>
        public Vector2 scale = Vector2.one;
        /// <summary>
        /// 物件是否消失：0不消失，1消失
        /// </summary>
        public uint isRemove = 1u;
        /// <summary>
        ///  是否触发：0不触发，1触发
        /// </summary>
        public uint isInteract = 1u;
        /// <summary>
        /// 是否有碰撞：1有，0无
        /// </summary>
        public bool isCollision = true;
        /// <summary>
        /// 热区阀值：1.5立正方形范围；1.5，1.5长方形范围。
        /// </summary>
        public Vector2 hotArea = Vector2.zero;
        /// <summary>
        /// 是否死亡
        /// </summary>
        public bool isDeath = false;
        /// <summary>
        /// 热区限制参数和外部显示内容
        /// </summary>
        public uint HotFuncParameter = 0;
        /// <summary>
        /// 场景物件是否出现星星
        /// </summary>
        public uint isHaveStar = 0;
        /// <summary>
        /// 角色距离触发点的距离
        /// </summary>
        public float distanceToHero = ConstDefine.AppConst.DEFAULT_DISTANCE_HERO;
        /// <summary>
        /// 限制区域
        /// </summary>
        public uint hotAreaStartLimit =0;
        /// <summary>
        /// 热区文字提示
        /// </summary>
        public uint hotAreaTips =0;

    }
}
