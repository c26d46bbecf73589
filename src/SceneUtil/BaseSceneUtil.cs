/*
 * Abstract base for scene objects such as Spine NPCs and effects. It holds the transform, the
 * CommonData, a cached grid cell, the shared selection marker and the death and destroy flags.
 * Setting Position marks the grid cache stale, and CurrentGrid recomputes it lazily. OnFrameUpDate
 * draws the name HUD for NPC data that is in camera. Destroy resets the fields and sets
 * _isDestroy, which subclasses check before acting on late load callbacks.
 */
using ConstDefine;
using Scene;
using Utils;

namespace SceneUtil
{
    using UnityEngine;
    using Data.Scene;
    using Data.Map;
    using ResourceLoad;

    public abstract class BaseSceneUtil
    {
        /// <summary>
        /// Initialised from a Vector3 through Unity's implicit conversion to Vector2.
        /// </summary>
        protected Vector2 _currentGrid = Vector3.zero;
        protected Transform _trans;
        protected string _gameObjectName;
        protected CommonData _commonData;

        protected float _offsetY;

        protected Renderer _renderer;
        protected Bounds _bounds;

        protected bool _isDeath;

        protected bool _isDestroy;

        protected bool _isSelect;
        protected Transform _selectTrans;

        public abstract SceneUtilType SceneUtilType { get; } 

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseSceneUtil()
        {
            _isDestroy = false;
        }

        #region 获取方法

        public CommonData CommonData
        {
            get { return _commonData; }
        }

        public virtual float OffsetY { get; set; }

        public Bounds Bounds
        {
            get { return _bounds; }
        }

        /// <summary>
        /// A higher y gives a lower order, so objects lower on screen draw in front. Each world
        /// unit of y subtracts SORTINGORDER_MULTIPLE, and the int cast truncates toward zero.
        /// Without a transform the result is 0.
        /// </summary>
        public int SortingOrderByY
        {
            get
            {
                int order = 0;
                if (_trans != null)
                {
                    order = AppConst.SORTINGORDER_MAX - ((int)(_trans.position.y * AppConst.SORTINGORDER_MULTIPLE));
                }
                return order;
            }
        }

        public virtual bool IsDeath
        {
            get { return _isDeath; }
        }

        public virtual void SetDeath(bool isDeath, bool isChangeWalkable = true)
        {
            _isDeath = isDeath;
        }

        public bool IsDestroy
        {
            get { return _isDestroy; }
        }
        protected bool _isNeedRecalculateGrid = true;
        /// <summary>
        /// Converts the position to a grid cell only after Position was set or Destroy ran. Other
        /// reads return the cached cell.
        /// </summary>
        public Vector2 CurrentGrid
        {
            get
            {
                if (_isNeedRecalculateGrid)
                {
                    _isNeedRecalculateGrid = false;
                    PositionUtil.WorldPositionToGrid(Position, ref _currentGrid);
                }
                return _currentGrid;
            }
        }

        #endregion

        #region 方法

        public virtual void OnFrameUpDate(float delta)
        {
            ShowNameHud();
        }

        public Transform Transform
        {
            get { return _trans; }
        }
        public string GameObjectName
        {
            get { return _gameObjectName; }
        }

        /// <summary>
        /// The marker is the one SelectImage object shared through MapMgr and fetched on first use.
        /// If it does not exist, the flag is stored but nothing is shown.
        /// </summary>
        public bool IsSelect
        {
            set
            {
                _isSelect = value;
                if (_selectTrans == null)
                {
                    GameObject go = Util.MapMgr.SelectImage;
                    if (go != null)
                    {
                        _selectTrans = go.transform;
                        SetSelect();
                    }
                }
                else
                {
                    SetSelect();
                }
            }
        }

        void SetSelect()
        {
            if (_isSelect)
            {
                AddSelect();
            }
            else
            {
                RemoveSelect();
            }
        }

        /// <summary>
        /// 添加选中
        /// </summary>
        protected virtual void AddSelect()
        {
            // The base version only moves the marker to the "MapTopLayer" layer and does not
            // activate it.
            SpriteRenderer spriteRenderer = _selectTrans.GetComponent<SpriteRenderer>();
            spriteRenderer.sortingLayerName = "MapTopLayer";            
        }

        /// <summary>
        /// 移除选中
        /// </summary>
        protected void RemoveSelect()
        {
            if (_selectTrans == null) { return; }

            _selectTrans.gameObject.SetActive(false);
        }

        /// <summary>
        /// The name is the server uid, plus a scene description suffix in debug mode.
        /// </summary>
        public virtual void SetGameObjectName()
        {
            _gameObjectName = _commonData.serverUid.ToString();
            if (AppConst.DebugMode) { _gameObjectName += Util.GetSceneString(_commonData); }
        }

        /// <summary>
        /// 显示头顶Hud，如果在相机内
        /// </summary>
        void ShowNameHud()
        {
            // Only NPC data with a name that is in camera gets a name HUD. Because this runs every
            // frame, AddNameHud is called repeatedly for the same NPC.
            NPCData npcData = _commonData as NPCData;
            if (npcData != null && npcData.isShoingInCamera && !string.IsNullOrEmpty(npcData.name))
            {
                HUDManager.Instance.AddNameHud(npcData, _trans, OffsetY * 2.0f);
            }
        }

        /// <summary>
        /// 位置
        /// </summary>
        public virtual Vector2 Position
        {
            get
            {
                return _commonData.pos;
            }
            set
            {
                _isNeedRecalculateGrid = true;
                _commonData.pos = value;
                if (_trans != null)
                {
                    _trans.position = _commonData.pos;
                    
                }
            }
        }

        /// <summary>
        /// Sets _isDestroy last so that late callbacks, such as BaseSceneSpine.InitPrefab, stop
        /// using the object.
        /// </summary>
        protected internal virtual void Destroy()
        {
            _isSelect = false;
            if (_selectTrans != null)
            {
                RemoveSelect();
            }
            _renderer = null;
            _trans = null;
            _currentGrid = Vector3.zero;
            _isNeedRecalculateGrid = true;
            _isDeath = false;
            _commonData = null;
            _gameObjectName = null;
            _isDestroy = true;
        }
        #endregion
    }
}
