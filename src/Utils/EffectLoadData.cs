using System;
using LuaInterface;
using UnityEngine;

namespace Utils
{
    /// <summary>
    /// 一次特效加载的参数，也是加载后的记录：EffectUtil 按 uid 或 特效id+父节点 找到它来销毁。
    /// </summary>
    public class EffectLoadData
    {
        /// <summary>
        /// 特效表id
        /// </summary>
        public uint effectId;
        public Transform parent;
        /// <summary>
        /// 加载完成回调，参数是创建出的特效
        /// </summary>
        public Action<GameObject> callBack;
        public LuaFunction luaCallBack;
        /// <summary>
        /// 播放完（或 time 秒后）自动销毁
        /// </summary>
        public bool isAutoDestroy;
        /// <summary>
        /// 相对父节点的偏移 "x,y"，"0" 为不偏移
        /// </summary>
        public string offset = "0";
        /// <summary>
        /// 自动销毁后的回调，参数是父节点
        /// </summary>
        public Action<Transform> destroyCallBack;
        /// <summary>
        /// 持续秒数，0 为按粒子/动画长度
        /// </summary>
        public uint time;
        /// <summary>
        /// 是否设置排序层与排序值
        /// </summary>
        public bool isSetOrder;
        public string sortingLayerName;
        public int sortingOrder;
        public bool isLoop;
        /// <summary>
        /// 实例id，非0时可按它销毁
        /// </summary>
        public uint uid;
        /// <summary>
        /// UI特效，排在父界面之上
        /// </summary>
        public bool isUI;

        /// <summary>
        /// 取出的特效，加载完成前为空；poolName 是它回收到的对象池
        /// </summary>
        public GameObject gameObject;
        public string poolName;
        /// <summary>
        /// 加载完成前就被销毁时置位，加载回来的特效直接丢弃
        /// </summary>
        public bool isDestroyed;
        public string timerName;
    }
}
