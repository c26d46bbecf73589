/*
 * Walks a pet's Spine-animated object among random points around its parent. Init must run first:
 * it picks up to ten random local points, caches the animation names and sets the sorting layer.
 * Update calls SetPos each frame. SetPos moves the object toward TargetPos at a fixed speed, flips
 * it to face the target and refreshes its draw order; on arrival it picks a different point. The
 * first animation name plays as the walk and the second as the idle, and BeHide and BeShow switch
 * IsWalk while hiding or showing the object.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 在家中精灵动画
/// </summary>
public class PetInHomeData : MonoBehaviour
{
    /// <summary>
    /// 宠物捕捉的时间戳，为Key
    /// </summary>
    public uint Catchtime;

    private MeshRenderer _meshRenderer;
    /// <summary>
    /// 动画
    /// </summary>
    public Spine.Unity.SkeletonAnimation SkeletonAnim;
    /// <summary>
    /// 动画名字列表
    /// </summary>
    public string[] AnimationsName;
    /// <summary>
    /// 移动目的地
    /// </summary>
    public Vector3 TargetPos;
    public Transform ThisTransform;
    private Spine.AnimationState animaState;
    /// <summary>
    /// 可移动
    /// </summary>
    public bool IsWalk;

    /// <summary>
    /// 随时间推移移动的速度
    /// </summary>
    private float speed = 0.5f;

    private string _currActionName;

    private System.Action getPosIndexAct;

    /// <summary>
    /// Local waypoints chosen once in SetdinateVect. SetPos does nothing while this list is empty.
    /// </summary>
    private List<Vector3> coordinateVect = new List<Vector3>();

    //当前选择的坐标索引
    private int selePosIndex = -1;

    void Start()
    {
    }

    void Update()
    {
        SetPos(Time.deltaTime);
    }

    public void Init(uint catchtime, GameObject thisTran)
    {

        if (thisTran == null)
        {
            Debuger.Log("小屋中加载精灵动画出错！");
            return;
        }
        Catchtime = catchtime;
        ThisTransform = thisTran.transform;

        // The waypoint call also picks an index, but no callback is set yet. The first walk
        // therefore heads to whatever TargetPos already holds.
        SetdinateVect();
        SetSkeletonAnimation(ThisTransform.GetComponent<Spine.Unity.SkeletonAnimation>());
        if(_meshRenderer == null)
        {
            _meshRenderer = ThisTransform.GetComponent<MeshRenderer>();
        }
        if(_meshRenderer != null)
        {
            _meshRenderer.sortingLayerName = "ActiveLayer";
        }

        SetOrder();
    }

    //第一次设定坐标集合
    void SetdinateVect()
    {
        // Points are local positions relative to the parent, and none are made without one.
        if (ThisTransform != null && ThisTransform.parent != null)
        {
            //Unity 坐标的边界
            Vector3 leftPoint = new Vector3(-1f, -1, 0);
            Vector3 rightPoint = new Vector3(1f, -0.6f, 0);

            // Ten draws within x from -1 to 1 and y from -1 to -0.6. Exact duplicates are dropped,
            // so the list holds at most ten points.
            for (int i = 0; i < 10; i++)
            {
                float posX = Random.Range(leftPoint.x, rightPoint.x);
                float posY = Random.Range(leftPoint.y, rightPoint.y);
                Vector3 coordinate = new Vector3(posX, posY, 0);
                //去掉重复坐标
                if (!coordinateVect.Contains(coordinate))
                {
                    coordinateVect.Add(coordinate);
                }
            }
        }
        //获得索引
        GetRandomPosIndex();
    }

    void SetSkeletonAnimation(Spine.Unity.SkeletonAnimation skeletonAnimation)
    {
        if (skeletonAnimation == null)
        {
            return;
        }
        SkeletonAnim = skeletonAnimation;
        Spine.Animation[] animations = SkeletonAnim.skeleton.data.Animations.Items;
        AnimationsName = new string[animations.Length];
        for (int i = 0; i < animations.Length; i++)
        {
            AnimationsName[i] = animations[i].name;
        }
        animaState = SkeletonAnim.AnimationState;
        IsWalk = true;
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="actionName"></param>
    void ExcuteAction(string actionName, bool isLoop = false)
    {
        // Requesting the current name again is ignored, so a looping animation is not restarted.
        // Animations always play on track 0.
        if (SkeletonAnim != null && actionName != _currActionName)
        {
            _currActionName = actionName;
            animaState.SetAnimation(0, actionName, isLoop);
        }
    }

    void GetRandomPosIndex()
    {
        if (coordinateVect.Count > 0)
        {
            // The int Range excludes its upper bound, so the full count is passed. A new index is
            // required, retrying by recursion until it differs; a single point may repeat.
            int posIndex = Random.Range(0, coordinateVect.Count);
            if (posIndex != selePosIndex || coordinateVect.Count == 1)
            { 
                selePosIndex = posIndex;
                if (getPosIndexAct != null)
                {
                    getPosIndexAct();
                    //删除非持久事件
                    getPosIndexAct = null;
                }
            }
            else
            {
                GetRandomPosIndex();
            }
        }
    }

    //获得坐标
    public void SetPos(float delta)
    {
        if (ThisTransform != null && coordinateVect.Count > 0)
        {
            if (IsWalk)
            {
                ChangeDirection();
                SetOrder();
                //播放走动画
                if (_currActionName != AnimationsName[0])
                {
                    ExcuteAction(AnimationsName[0], true);
                }

                //以移动速度计算坐标
                Vector3 pos_1 = Vector3.MoveTowards(ThisTransform.localPosition, TargetPos, delta * speed);
                ThisTransform.localPosition = pos_1;

                // Arrival ignores z and uses a 0.1 tolerance. The new target is applied through
                // the one-shot callback once a different index is chosen.
                if (Vector2.Distance(ThisTransform.localPosition, TargetPos) < 0.1f)
                {
                    //选出新坐标后更新目的地
                    getPosIndexAct = delegate() 
                    {
                        TargetPos = coordinateVect[selePosIndex];
                    };
                    GetRandomPosIndex();
                }
            }
            else
            {
                if (_currActionName != AnimationsName[1])
                {
                    ExcuteAction(AnimationsName[1], true);
                }
            }
        }
    }

    void ChangeDirection()
    {
        // When x is equal, the facing is left unchanged.
        if (TargetPos.x < ThisTransform.localPosition.x)
        {
            ThisTransform.localEulerAngles = ConstDefine.AppConst.GAMEOBJECT_FLIPX_DEFAULT;
        }
        else if (TargetPos.x > ThisTransform.localPosition.x)
        {
            ThisTransform.localEulerAngles = ConstDefine.AppConst.GAMEOBJECT_FLIPX;
        }
    }

    /// <summary>
    /// 宠物是否要隐藏
    /// </summary>
    public void BeHide()
    {
        if (ThisTransform != null)
        {
            IsWalk = false;
            ThisTransform.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 宠物是否要显示
    /// </summary>
    public void BeShow()
    {
        if (ThisTransform != null)
        {
            IsWalk = true;
            ThisTransform.gameObject.SetActive(true);
        }
    }

    void SetOrder()
    {
        // Lower world y gives a higher sortingOrder, so pets nearer the bottom draw in front. The
        // product is truncated to int.
        if(ThisTransform != null && _meshRenderer != null)
            _meshRenderer.sortingOrder = ConstDefine.AppConst.SORTINGORDER_MAX - (int)(ThisTransform.position.y * ConstDefine.AppConst.SORTINGORDER_MULTIPLE);
    }

    public void Clear()
    {
        // Emptying the waypoints makes SetPos stop moving the object.
        getPosIndexAct = null;
        coordinateVect.Clear();
        if (ThisTransform != null)
        {
            Utils.Util.SafeDestroy(ThisTransform.gameObject);
        }
    }

}
