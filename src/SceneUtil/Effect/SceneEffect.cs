/*
 * Shows one scene effect described by EffectData: SetData must run before Load. Load asks
 * EffectUtil to spawn the effect by table id under a parent, and the callback places it, applies
 * looping and particle scale, and wires clicks. The callback also keeps Animators paused until an
 * OnBecameComponent reports the effect in camera, then sets its sort order. Destroy removes its
 * audio, releases it by uid or by table id and parent, and removes the visibility component.
 */
using ConstDefine;
using Data.Map.MapItem;
using Data.Scene;
using UI.HUD;
using UnityEngine;
using Utils;
using Manager;

namespace SceneUtil.Effect
{
    public class SceneEffect : BaseSceneUtil
    {
        /// <summary>
        /// Cleared by Destroy; a load callback that arrives later sees null and discards the
        /// effect.
        /// </summary>
        private EffectData _effectData;

        OnBecameComponent _becameComponent;
        Animator[] _animators;

        /// <summary>
        /// When non-zero, the effect is released by this uid rather than by table id and parent.
        /// </summary>
        uint _uid;
        Transform _parent;

        public override SceneUtilType SceneUtilType
        {
            get
            {
                return SceneUtilType.Effect;
            }
        }

        public EffectData EffectData
        {
            get { return _effectData; }
        }

        public void SetData(EffectData data)
        {
            _effectData = data;
        }

        /// <summary>
        /// DestroyEffect runs before base.Destroy because the base nulls _trans, which
        /// DestroyEffect needs.
        /// </summary>
        protected internal override void Destroy()
        {
            DestroyEffect();
            _animators = null;
            base.Destroy();
            if (_becameComponent != null)
            {
                Util.SafeDestroy(_becameComponent);
                _becameComponent = null;
            }
            _effectData = null;
        }

        /// <summary>
        /// The effect's audio sources are removed first. EffectUtil then releases the effect when
        /// there is data, or the object is destroyed directly when there is none.
        /// </summary>
        private void DestroyEffect()
        {
            if (_trans != null)
            {
                Nanager.AudioManager.Instance.RemoveAudioSource(_trans.gameObject);

                if (_effectData != null)
                {
                    if (_uid != 0)
                    {
                        EffectUtil.DestroyEffect(_uid);
                    }
                    else
                    {
                        EffectUtil.DestroyEffect(_effectData.tableID, _parent);
                    }
                }
                else
                {
                    Util.SafeDestroy(_trans.gameObject);
                }                
            }
            else if (_effectData != null)
            {
                EffectUtil.DestroyEffect(_effectData.tableID, _parent);
            }
        }

        /// <summary>
        /// 加载并且，并且设置Effect
        /// </summary>
        /// <param name="parent">effect父节点</param>
        public void Load(Transform parent, uint uid)
        {
            _parent = parent;
            _uid = uid;
            EffectUtil.AddEffect(_effectData.tableID, parent, (GameObject effect) =>
            {
                // If Destroy ran before the load finished, the effect is taken over and destroyed
                // in the else branch.
                if (_effectData != null && effect != null)
                {                    
                    string prefabName = _effectData.serverUid.ToString();
                    if (AppConst.DebugMode) { prefabName += Util.GetSceneString(_effectData); }
                    effect.name = prefabName;                    
                    _trans = effect.transform;
                    _trans.position = _effectData.pos;
                    _trans.rotation = Quaternion.Euler(_effectData.face);
                    _trans.localScale = _effectData.scale;
                    // A looping table entry forces isLoop on; a non-looping entry leaves the
                    // stored value as it is.
                    if (_effectData.effectItem.EffectLoop == (uint)DataManager.DataEnumType.StatusLoop.LOOP)
                    {
                        _effectData.isLoop = true;
                    }
                    EffectUtil.SetEffect(effect, _effectData.isLoop);
                    effect.SetActive(true);
                    // ParticleScale takes only the x component, so scale (2, 3) scales particles
                    // by 2.
                    if (_effectData.scale != Vector2.one)
                    {
                        ParticleScale scale = effect.AddComponent<ParticleScale>();
                        scale.scale = _effectData.scale.x;
                    }

                    // Only interactive effects receive clicks, handled by OnDown.
                    if (_effectData.isInteract == (uint)DataManager.DataEnumType.SceneEffectIsInteract.ACTION)
                    {
                        EventListener.Get(effect).onDown = OnDown;
                    }

                    // Animators start disabled and are enabled only once the renderer reports
                    // being in camera.
                    _animators = _trans.GetComponentsInChildren<Animator>();
                    if (_animators != null)
                    {
                        StartOrEndAnimator(false);

                        Renderer ren = effect.GetComponent<Renderer>();
                        if (ren == null) { ren = effect.GetComponentInChildren<Renderer>(); }
                        if (ren != null)
                        {
                            AddBecameComponent(ren.gameObject);
                        }
                        
                    }
                    MapManager.Instance.PrefabLoadCompleteCallback(effect, _effectData.serverUid);
                    // The order follows the same y-based formula as SortingOrderByY, so the effect
                    // sorts with nearby NPCs.
                    SetOrder(_trans);
                }
                else if (effect != null)
                {
                    _trans = effect.transform;
                    DestroyEffect();
                }
            },uid);
        }

        /// <summary>
        /// Only effects with a UIDepth component take the order. For example, higher y gives a
        /// smaller sortingOrder.
        /// </summary>
        private void SetOrder(Transform trans)
        {
            if (_trans == null) { return; }

            int order = AppConst.SORTINGORDER_MAX - ((int)(_trans.position.y * AppConst.SORTINGORDER_MULTIPLE));
            UIDepth depth = trans.GetComponent<UIDepth>();
            if (depth != null)
            {
                depth.sortingOrder = order;
            }
        }

        void AddBecameComponent(GameObject render)
        {
            _becameComponent = render.AddComponent<OnBecameComponent>();
            if (_becameComponent != null)
            {
                _becameComponent.SetCallback(OnBecameCallback);
            }
        }

        /// <summary>
        /// 屏幕内的时候
        /// </summary>
        void OnBecameCallback(bool isShowing, GameObject go)
        {
            if (_effectData != null)
            {
                _effectData.isShoingInCamera = isShowing;
                StartOrEndAnimator(isShowing);
            }
        }

        /// <summary>
        /// 启动动画
        /// </summary>
        private void StartOrEndAnimator(bool isShowing)
        {
            if (_animators != null)
            {
                for (int i = 0, length = _animators.Length; i < length; i++)
                {
                    Animator anim = _animators[i];
                    if (anim != null)
                    {
                        if (isShowing)
                        {
                            anim.enabled = true;
                        }
                        else
                        {
                            anim.enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 点击动作
        /// </summary>
        void OnDown(GameObject go)
        {
            if (_effectData != null)
            {
                // 如果配置了需要激活的物品
                if (_effectData.activeItem != null)
                {
                    for (int i = 0; i < _effectData.activeItem.Length; i++)
                    {
                        uint id = _effectData.activeItem[i];
                        SceneItem sceItem = Util.SceneMgr.GetCurrentSceneData().GetSceneItemById(id);
                        if (sceItem != null)
                        {
                            sceItem.ActivityState = SceneItemActivityState.ACTIVE;
                        }
                    }
                }
                if (_effectData.isRemove == (uint)DataManager.DataEnumType.SceneEffectIsRemove.REMOVE)
                {
                    SceneEffectManager.Instance.DestroyEffect(_effectData.serverUid);
                }
            }
        }

        /// <summary>
        /// Overrides the base so the shared marker's sorting layer is left alone for effects.
        /// </summary>
        protected override void AddSelect()
        {
            // 特效不需要高亮显示
        }
    }
}
