/*
 * Runs one table-driven interaction for a main spine. The target may play its own animation and
 * both sides may get effects, while the main spine plays a sequence through SpineAction built by
 * repeating each seerAnima name by its interNum count. For the main character it can lock the
 * screen and show a progress bar sized to the sequence's total time. When the sequence completes,
 * the main spine returns to idle, the caller's callback runs, and Clear undoes sort order,
 * effects, screen lock and the progress panel. _isClear marks whether anything needs undoing, and
 * effects that finish loading after Clear are destroyed on arrival.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SceneUtil;
using Spine;
using Utils;

namespace SceneUtil
{
    public class AnimaEvent
    {
        /// <summary>
        /// Tells GetTargetTransform how to cast the stored target; None yields no transform.
        /// </summary>
        public enum TargetObjType : int
        {
            None = 0,
            GameObject,
            Transform,
            InteractionSceneSpine,
            MapObjectBase
        }

        //互动配置数据
        private DataManager.InterAnimaItem _animaData;
        //互动对象
        private object _targetObj;
        //互动对象类型
        private TargetObjType _targetObjType;
        
        //主互动对象
        private InteractionSceneSpine _mainSpine;
        //主互动对象执行列表
        private List<uint> _mainSpineActionTimes;
        //主互动对象执行次数列表
        private List<string> _mainSpineActionNames;
        //被互动对象执行动作名
        private string _targetActionName;
        //主互动特效GameObject
        private GameObject _heroEffect;
        //被互动特效GameObject
        private GameObject _otherEffect;
        //互动行为完成结束回调
        private System.Action<InteractionSceneSpine, object> _callback;
        //需要执行总时间
        private float _needTotalTime;

        //显示特效协成(防止抖动)
        private Coroutine _effectCoroutine;

        //是否已经清空
        private bool _isClear = true; 
        //当前执行ID
        private uint _currExecuteId;

        /// <summary>
        /// The two lists are created once and reused; Clear empties them between interactions.
        /// </summary>
        public AnimaEvent(InteractionSceneSpine spine)
        {
            _mainSpineActionNames = new List<string>();
            _mainSpineActionTimes = new List<uint>();
            _mainSpine = spine;
        }

        /// <summary>
        /// Does nothing when already clear. Otherwise it releases everything Execute set up and
        /// sets _currExecuteId to 0, so the clear state always has id 0.
        /// </summary>
        public void Clear()
        {
            if (_isClear)
            {
                return;
            }
            
            if (_effectCoroutine != null)
            {
                Utils.Util.ResourceMgr.StopCoroutine(_effectCoroutine);
                _effectCoroutine = null;
            }

            if (_mainSpine != null)
            {
                _mainSpine.FixedOrder(false, 0);
            }

            _needTotalTime = 0;
            _mainSpineActionTimes.Clear();
            _mainSpineActionNames.Clear();

            _callback = null;
            _targetActionName = string.Empty;

            //清所有特效
            if (_animaData != null && _mainSpine != null)
            {
                //清掉主角特效
                if (StringUtil.StringIsValid(_animaData.seerEffect))
                {
                    Utils.EffectUtil.DestroyEffect(StringUtil.StringToUint(_animaData.seerEffect), _mainSpine.Transform);
                }

                //清除被互动对象特效
                var targetTs = GetTargetTransform();
                if (targetTs != null &&
                    StringUtil.StringIsValid(_animaData.objectEffect))
                {
                    Utils.EffectUtil.DestroyEffect(StringUtil.StringToUint(_animaData.objectEffect), targetTs);
                }

                //解锁屏幕
                if (_mainSpine.IsMainCharacter && _animaData.lockScreen == 1)
                {
                    // Matches the lock taken in Execute, under the same lockScreen check.
                    Utils.Util.LockScreen(false, "AnimaEvent.Clear",true);
                }

                _animaData = null;
            }

            Utils.Util.SafeDestroy(_heroEffect);
            _heroEffect = null;
            Utils.Util.SafeDestroy(_otherEffect);
            _otherEffect = null;
            _targetObj = null;

            Utils.Util.ResourceMgr.StopCoroutine(EffectActive());

            _isClear = true;
            _currExecuteId = 0;

            //隐藏进度条
            if (_mainSpine.IsMainCharacter)
            {
                Utils.Util.UIMgr.DestroyPanel("GatherPanelCtrl");
                Manager.MapManager.Instance.SceneShowing.ReLockSelect();
            }
        }

        /// <summary>
        /// Clear runs first and leaves _currExecuteId at 0, so the early return happens only for
        /// animaId 0. The callback is stored only when the table row exists; with no row nothing
        /// plays, and the state stays marked not clear until the next Clear.
        /// </summary>
        public void Execute(uint animaId, object target, TargetObjType targetType, System.Action<InteractionSceneSpine, object> callback)
        {
            Clear();

            if (_currExecuteId == animaId)
            {
                return;
            }

            _currExecuteId = animaId;
            _targetObj = target;
            _targetObjType = targetType;
            _isClear = false;
            
            _animaData = DataManager.TableManager.GetInstance().GetInterAnimaDataByKey(_currExecuteId);
            if (_animaData != null)
            {
                _callback = callback;

                //执行动作
                ExecuteAction();

                //锁屏
                if (_mainSpine.IsMainCharacter && _animaData.lockScreen == 1)
                {
                    Utils.Util.LockScreen(true, "AnimaEvent.Execute",true);
                }
            }
        }

        /// <summary>
        /// The target animation runs only when the target is a spine; the main sequence, sort order
        /// and main effect need both seerAnima and interNum.
        /// </summary>
        private void ExecuteAction()
        {
            //被互动对象执行
            _targetActionName = _animaData.objectAnima;
            if (StringUtil.StringIsValid(_targetActionName))
            {
                var spine = _targetObj as InteractionSceneSpine;
                if (spine != null)
                {
                    spine.Action.ExecuteAction(_targetActionName);
                }
            }

            //给被互动对象添加特效
            if (StringUtil.StringIsValid(_animaData.objectEffect))
            {
                AddTargetObjEffect();
            }

            //被互动执行
            if (StringUtil.StringIsValid(_animaData.seerAnima) && StringUtil.StringIsValid(_animaData.interNum))
            {
                DealMainSpineAction();

                //修改渲染排序
                _mainSpine.FixedOrder(true, GetTargetObjLevel());
                //开始执行
                ExecuteMainSpineAction();

                //添加主角特效
                AddMainSpineEffect();
            }
        }

        /// <summary>
        /// Names and counts are used only when both comma lists have the same length. Otherwise
        /// both lists stay empty and the main spine later gets an empty name, which SpineAction
        /// ignores. A count of 0 becomes 1. Example: seerAnima "dig,lift" with interNum "2,1" gives
        /// a total time of 2 × time(dig) + time(lift).
        /// </summary>
        private void DealMainSpineAction()
        {
            var actionList = _animaData.seerAnima.Split(',');
            var countList = _animaData.interNum.Split(',');

            if (actionList.Length == countList.Length)
            {
                var len = actionList.Length;
                for (int i = 0; i < len; i++)
                {
                    _mainSpineActionNames.Add(actionList[i]);
                }

                for (int i = 0; i < len; i++)
                {
                    var count = StringUtil.StringToUint(countList[i]);
                    count = count > 0 ? count : 1;
                    _mainSpineActionTimes.Add(count);
                }

                //本次交互需要执行的时间
                for (int i = 0; i < len; i++)
                {
                    var actionName = _mainSpineActionNames[i];
                    var actionCount = _mainSpineActionTimes[i];

                    _needTotalTime += _mainSpine.GetTimeByActoin(actionName) * actionCount;
                }
                
                //显示进度条
                if (_mainSpine.IsMainCharacter && _animaData.load == 1)
                {
                    Utils.Util.LuaMgr.GetLuaFunction("GatherPanelCtrl.Show")
                        .Call(Util.GetLanguage(2344), _needTotalTime);
                }
            }
        }

        /// <summary>
        /// Expands each name by its count, so the example becomes "dig,dig,lift", and plays it as
        /// one SpineAction sequence with a completion callback and a per-item callback.
        /// </summary>
        private void ExecuteMainSpineAction()
        {
            if (_mainSpine != null)
            {
                //执行
                var len = _mainSpineActionNames.Count;

                //转换动作
                var l = new List<string>();
                for (int i = 0; i < len; i++)
                {
                    var num = _mainSpineActionTimes[i];
                    var actionname = _mainSpineActionNames[i];
                    for (int j = 0; j < num; j++)
                    {
                        l.Add(actionname);
                    }
                }

                string str = string.Join(",", l.ToArray());

                _mainSpine.Action.ExecuteAction(str, false, ActionComplete,ActionItemComplete);
            }
        }

        //获取被交互Object的渲染层级
        private int GetTargetObjLevel()
        {
            // Returns one above the target renderer's sortingOrder, or 0 when there is no target
            // or renderer.
            var ts = GetTargetTransform();
            if (ts != null)
            {
                var render = ts.GetComponent<Renderer>();
                if (render != null)
                {
                    return render.sortingOrder + 1;
                }
            }

            return 0;
        }

        //添加主角特效
        private void AddMainSpineEffect()
        {
            if (StringUtil.StringIsValid(_animaData.seerEffect)
                && _mainSpine != null)
            {
                // TopLayer at order 0 is used when the main spine has no Renderer.
                var sortLayer = "TopLayer";
                int sortLevel = 0;

                var render = _mainSpine.Transform.GetComponent<Renderer>();
                if (render != null)
                {
                    sortLayer = render.sortingLayerName;
                    sortLevel = render.sortingOrder + 1;
                }

                Utils.EffectUtil.AddEffect(StringUtil.StringToUint(_animaData.seerEffect), _mainSpine.Transform,
                    (go) =>
                    {
                        // Clear may run before the effect finishes loading; the loaded object is
                        // then destroyed instead of kept.
                        if (_isClear == true)
                        {
                            Util.SafeDestroy(go);
                            return;
                        }

                        _heroEffect = go;

                        //设置偏移
                        _heroEffect.transform.localScale = GetEffectScale();

                        if (_animaData != null && StringUtil.StringIsValid(_animaData.effectPoint))
                        {
                            // effectPoint is read as an "x,y" local offset; fewer than two parts
                            // leaves the position unchanged.
                            var pos = _animaData.effectPoint.Split(',');
                            if (pos.Length >= 2)
                            {
                                var x = StringUtil.StringToFloat(pos[0]);
                                var y = StringUtil.StringToFloat(pos[1]);

                                _heroEffect.transform.localPosition = new Vector2(x, y);
                            }
                        }
                    }, sortLayer, sortLevel, false);
            }
        }

        //添加被交互对象特效
        private void AddTargetObjEffect()
        {
            var ts = GetTargetTransform();
            if (ts != null && StringUtil.StringIsValid(_animaData.objectEffect))
            {
                var sortLayer = "TopLayer";
                int sortLevel = 0;
                if (ts != null)
                {
                    var render = ts.GetComponent<Renderer>();
                    if (render != null)
                    {
                        sortLayer = render.sortingLayerName;
                        sortLevel = render.sortingOrder + 1;
                    }
                }

                Utils.EffectUtil.AddEffect(StringUtil.StringToUint(_animaData.objectEffect), ts, (go) =>
                {
                    // Stored first, then destroyed at once if the interaction was cleared while it
                    // loaded.
                    _otherEffect = go;

                    if (_isClear == true)
                    {
                        Util.SafeDestroy(_otherEffect);
                        _otherEffect = null;
                    }
                }, sortLayer, sortLevel, false);
            }
        }

        private Transform GetTargetTransform()
        {
            Transform ts = null;
            
            if (_targetObjType == TargetObjType.GameObject)
            {
                ts = (_targetObj as GameObject).transform;
            }
            else if (_targetObjType == TargetObjType.Transform)
            {
                ts = _targetObj as Transform;
            }
            else if (_targetObjType == TargetObjType.InteractionSceneSpine)
            {
                ts = (_targetObj as InteractionSceneSpine).Transform;
            }
            else if (_targetObjType == TargetObjType.MapObjectBase)
            {
                ts = (_targetObj as Objects.MapObjectBase).Transform;
            }

            return ts;
        }

        //主角动作执行完成回调
        private void ActionComplete(string actionName, object obj)
        {
            //待机
            _mainSpine.Action.ExecuteAwaitAction();

            // Idle starts even without a callback, but Clear runs only when a callback was given;
            // without one, effects and locks stay until the next Execute or Clear.
            if (_callback != null)
            {
                _callback(_mainSpine, _targetObj);
                Clear();
            }
        }
        
        //每个item执行完成回调
        private void ActionItemComplete(string actionName)
        {
            // Hides the main effect between items and shows it again a frame later; any pending
            // re-show is stopped first, so only one coroutine is stored.
            if (_heroEffect)
            {
                _heroEffect.SetActive(false);
                if (_effectCoroutine != null)
                {
                    Util.ResourceMgr.StopCoroutine(_effectCoroutine);
                }
                _effectCoroutine = Util.ResourceMgr.StartCoroutine(EffectActive());
            }
        }
        
        //协成激活特效
        private IEnumerator EffectActive()
        {
            // Waits one frame, then applies the current facing scale before showing the effect.
            yield return null;
            if (_heroEffect)
            {
                //反方向时，特效必须反方向放，这样特效才和反方向时站位一致
                _heroEffect.transform.localScale = GetEffectScale();
                _heroEffect.SetActive(true);
            }

            _effectCoroutine = null;
        }

        //获取特效缩放变量
        private Vector3 GetEffectScale()
        {
            // Mirrors the effect on x when a walking main spine faces left; every other case keeps
            // a scale of 1.
            var v = new Vector3(1, 1, 1);
            if (_mainSpine != null
                && _mainSpine is SceneUtil.WalkInteractionSceneSpine
                && ((_mainSpine as SceneUtil.WalkInteractionSceneSpine).Move.Direction == ConstDefine.PlayerConst.Direction.left))
            {
                v = new Vector3(-1, 1, 1);
            }

            return v;
        }
    }
}
