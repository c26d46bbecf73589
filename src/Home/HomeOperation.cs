/*
 * Turns mouse or touch input into camera panning, inertial glides, furniture dragging and
 * double-tap focusing on the home map. OperationUpdate reads one frame of button state and routes
 * press, hold and release to OnDown, OnMove and OnUp, then advances any pending focus move. Every
 * camera move except the furniture edge-pan goes through TransMove, which tests the candidate
 * centre with IsExceedLimit against the home bounds and falls back to single-axis moves. The
 * handlers and the CameraSlowMove coroutine share the click counters, the last pointer position
 * and the glide speed.
 */
namespace Home
{
    using Utils;
    using UnityEngine;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine.Rendering;

    public class HomeOperation
    {
        private Transform _trans;
        /// <summary>
        /// 视野大小缩放的速度
        /// </summary>
        const float ORTHOGRAPHICSIZE_SPEED = 0.005f;

        /// <summary>
        /// Main Camera OrthographicSize大小
        /// </summary>
        float MAX_ORTHOGRAPHICSIZE = 9.5f;
        /// <summary>
        /// Init starts the camera at this size, and IsExceedLimit measures zoom relative to it, so
        /// the scale factor there is 1 at this size.
        /// </summary>
        float MIN_ORTHOGRAPHICSIZE = 3.2f;

        /// <summary>
        /// 家Unity坐标的左下角
        /// </summary>
        Vector3 homeStartPos = new Vector3(-5.69f, -3.21f, 0);

        /// <summary>
        /// 家Unity坐标的右上角
        /// </summary>
        Vector3 homeEndPos = new Vector3(27.25f, 16.45f, 0);

        /// <summary>
        /// unity可视内的宽度
        /// </summary>
        float _widthUnity;
        float _halfWidthUnity;

        /// <summary>
        /// unity可视内的高度
        /// </summary>
        float _heightUnity;
        float _halfHeightUnity;

        /// <summary>
        /// 是否是点击或是滑动事件
        /// </summary>
        public bool IsClickOrSlide = false;

        /// <summary>
        /// 初始化值
        /// </summary>
        Vector3 _moveStartPos;
        Vector3 _inputStartPos;
        Vector3 _moveDirection;
        /// <summary>
        /// Remaining glide speed along _moveDirection. OnUp sets it to 8 and CameraSlowMove lowers
        /// it by 0.2 each frame.
        /// </summary>
        float moveSpeed = 0;

        float viewSpeed = 2;
        float fov;

        //根据双击确定视图
        private int clickNum = 0;
        private float clickStartTime = 0;
        //命中的room 确保双击
        private int clickRoomIndex = -1;
		//双击焦点
        private bool isTwoClick = false;
        private Vector3 twoClickTargetPos;
        private float currentOrthographicSize;
        private Vector3 currentTransPos;
        private float twoClickTime = 0;
        /// <summary>
        /// Public and not assigned in this class. At a normal release with a furniture item pending
        /// and this non-zero, OnUp writes its x and y straight into the item's position; OnUp then
        /// resets it to zero.
        /// </summary>
        public Vector2 ClickScreenPoint = new Vector2();
        public bool isNowDrapIng = false;

        /// <summary>
        /// Horizontal camera limits that Init derives from the home's left and right edges.
        /// IsExceedLimit uses them in place of the raw home x values.
        /// </summary>
        float startPosX, endPosX;

        /// <summary>
        /// 拖动可视限制
        /// </summary>
        float screenW, screenH, widthS, highS; 

        public void Init()
        {
            Camera.main.orthographicSize = MIN_ORTHOGRAPHICSIZE;
            if (_trans == null)
            {
                _trans = GameObject.Find("MapCamera").transform;
            }

            // Both branches come to the same result: each edge moves outward by (Screen.width -
            // 1136) / (2 * UNITY_TO_PIXELS), and that amount is negative below 1136 pixels, so the
            // range narrows there. Example: at Screen.width 1336 each limit moves out by 100 /
            // UNITY_TO_PIXELS.
            float offset = Mathf.Abs((float)(Screen.width - 1136) / (2 * ConstDefine.AppConst.UNITY_TO_PIXELS));
            if (Screen.width >= 1136)
            {
                startPosX = homeStartPos.x - offset;
                endPosX = homeEndPos.x + offset;
            }
            else
            {
                startPosX = homeStartPos.x + offset;
                endPosX = homeEndPos.x - offset;
            }
        }

        public void OperationUpdate()
        {
            if (_trans == null)
            {
                return;
            }
            int touchCount = Input.touchCount;
            // Presses are ignored while the joystick is in use. Drags are also ignored while the
            // function panel is shown or two or more touches are down. A release always reaches
            // OnUp so that its cleanup runs.
            if (!Util.HomeMgr.IsUseJoy)
            {
                if (Input.GetMouseButtonDown(0))
                {
                    OnDown(Input.mousePosition);
                }

                if (!Util.HomeMgr.IsShowFuncPanel)
                {
                    if (Input.GetMouseButton(0) && touchCount < 2)
                    {
                        OnMove(Input.mousePosition);
                    }
                }
            }
            if (Input.GetMouseButtonUp(0))
            {
                OnUp(Input.mousePosition);
            }

            if (isTwoClick)
            {
                CameraMoveToTarget();
            }
        }

        void OnDown(Vector3 fingerPos)
        {
            Util.LuaMgr.GetLuaFunction("HomeMakeNewPanelCtrl.CheckgridSlider").Call();
            Util.HomeMgr.NeedAddEvent();
            // Both the press point and the last-frame point start at the finger, so the first
            // OnMove pans by zero. Zeroing moveSpeed ends a running glide after its current step.
            _moveStartPos = fingerPos;
            _inputStartPos = _moveStartPos;
            moveSpeed = 0;
            IsClickOrSlide = true;

            Util.HomeMgr.JudgeShowFuncPanel();

            Vector3 pos = Camera.main.ScreenToWorldPoint(fingerPos);
            int roomIndex = Util.HomeMgr.ClickInRoom(pos);
            //判断双击
            float shijianchuo = 0;
            if (clickStartTime != 0)
            {
                shijianchuo = Time.time - clickStartTime;
            }
            // A pending double-tap is dropped in three cases: one has just completed, this press
            // hits a different room, or more than 0.2 s have passed since the first tap. Combined
            // with OnUp's 0.3 s check, the second press must come within 0.2 s.
            if (clickNum >= 2 || clickRoomIndex != roomIndex || shijianchuo > 0.2f)
            {
                isTwoClick = false;
                clickNum = 0;
                clickStartTime = 0;
            }
        }

        void OnMove(Vector3 fingerPos)
        {
            Util.LuaMgr.GetLuaFunction("HomeMakeNewPanelCtrl.CheckgridSlider").Call();
            if (Util.HomeMgr.IsCanDrap)//拖拽家具
            {
                IsClickOrSlide = false;
                FurnitureData willFurniture = Util.HomeMgr.WillDragFur;
                if (willFurniture != null && willFurniture.ItemTransform != null)
                {
                    Vector3 position = Camera.main.ScreenToWorldPoint(fingerPos);
                    position.z = 0;
                    willFurniture.ItemTransform.position = new Vector3(position.x, position.y, willFurniture.ItemTransform.position.z);
                    TweenUtil.KillAll();
                    Util.HomeMgr.PreinstallPlace(willFurniture);
                    moveSpeed = 0;

                    float furWidth = willFurniture.ItemTransform.GetComponent<Renderer>().bounds.size.x;
                    float furHeight = willFurniture.ItemTransform.GetComponent<Renderer>().bounds.size.y;
                    float halfW = furWidth / 2;
                    float halfH = furHeight / 2;
                    //家具四顶点的位置（在Unity坐标系中）
                    Vector2 furPos1 = new Vector2(willFurniture.ItemTransform.position.x - halfW, willFurniture.ItemTransform.position.y - halfH);
                    Vector2 furPos2 = new Vector2(willFurniture.ItemTransform.position.x + halfW, willFurniture.ItemTransform.position.y + halfH);
                    Vector2 furPos3 = new Vector2(willFurniture.ItemTransform.position.x - halfW, willFurniture.ItemTransform.position.y + halfH);
                    Vector2 furPos4 = new Vector2(willFurniture.ItemTransform.position.x + halfW, willFurniture.ItemTransform.position.y - halfH);

                    //当前屏幕要拖到的位置如果不能容下家具，则进行移动
                    if (!Util.IsInView(furPos1) || !Util.IsInView(furPos2) || !Util.IsInView(furPos3) || !Util.IsInView(furPos4))
                    {
                        // The camera steps toward the pointer at 10 world units per second. If the
                        // step would leave the bounds, it is skipped entirely rather than clamped.
                        Vector3 dir = (position - _trans.position).normalized;
                        Vector3 willTransPos = _trans.position + dir * Time.deltaTime * 10;

                        if (!IsExceedLimit(willTransPos))
                        {
                            _trans.position = willTransPos;
                        }
                    }


                    Util.HomeMgr.PlaceWindow(Util.HomeMgr.WillDragFur);

                    isNowDrapIng = true;
                }
            }
            else
            {
                // Distance is measured from the press point, not the last frame. A slow drag
                // therefore stops counting as a click once its total travel passes 50 pixels.
                float moveDistance = Vector2.Distance(fingerPos, _moveStartPos);

                if (moveDistance > 50) //可以滑动大一点的距离认为移动操作
                {
                    IsClickOrSlide = false;

                    //近期的点击双击事件也不算，需要重置
                    isTwoClick = false;
                    clickNum = 0;
                    clickStartTime = 0;
                }


                // The camera moves by the opposite of the pointer's world delta, which keeps the
                // map under the finger. Example: the pointer moving 0.5 world units right shifts
                // the camera 0.5 units left. _inputStartPos is then updated, so each frame pans
                // only by that frame's motion.
                Vector3 currentWorldPos = Camera.main.ScreenToWorldPoint(fingerPos);
                Vector3 lastWorldPos = Camera.main.ScreenToWorldPoint(_inputStartPos);

                //上一次与现在的屏幕距离差在世界法线上投影
                float xChangeDistance = currentWorldPos.x - lastWorldPos.x;
                float yChangeDistance = currentWorldPos.y - lastWorldPos.y;

                Vector3 dis = _trans.position - new Vector3(xChangeDistance, yChangeDistance, 0);
                TransMove(dis);

                _inputStartPos = fingerPos;
            }

        }

        void OnUp(Vector3 fingerPos)
        {
            if (!Util.HomeMgr.IsShowFuncPanel)
            {
                if (!Util.HomeMgr.IsUseJoy)
                {
                    if (!Util.HomeMgr.IsCanDrap)
                    {
                        // _inputStartPos holds the last OnMove point, so direction and distance
                        // measure only the final frame of motion. A release after holding still
                        // moves under 10 pixels and gives no glide.
                        _moveDirection = (fingerPos - _inputStartPos).normalized;
                        _moveDirection.z = 0;
                        //上一次与现在的屏幕距离差
                        float distance = Vector2.Distance(fingerPos, _inputStartPos);

                        //如果距离超过10个像素，判定为有大幅度移动，则给移动动量，在协程里慢慢消散动量
                        if (distance > 10f)
                        {
                            moveSpeed = 8f;
                            Util.ResourceMgr.StartCoroutine(CameraSlowMove());
                        }
                    }

                    if (IsClickOrSlide)
                    {
                        // A tap with a pending furniture item and a recorded ClickScreenPoint
                        // switches to drag mode and places the item. In that case the tap does not
                        // count toward a double-tap.
                        if (Util.HomeMgr.WillDragFur != null && ClickScreenPoint != Vector2.zero)
                        {
                            Util.HomeMgr.IsCanDrap = true;
                            FurnitureData _fur = Util.HomeMgr.WillDragFur;
                            _fur.ItemTransform.position = new Vector3(ClickScreenPoint.x, ClickScreenPoint.y, _fur.ItemTransform.position.z);
                            Util.HomeMgr.PreinstallPlace(_fur);
                        }
                        else
                        {
                            if (!Util.HomeMgr.IsAtLift)
                            {
                                // Second tap: within 0.3 s and on the same room index as the first
                                // (not -1), the camera focuses that room. Afterwards clickNum is
                                // 2, or 1 with clickStartTime 0 after a mismatch reset, so the
                                // first-tap block below is skipped.
                                if (clickNum == 1)
                                {
                                    float shijianchuo = Time.time - clickStartTime;
                                    if (shijianchuo <= 0.3f)
                                    {
                                        Vector3 pos = Camera.main.ScreenToWorldPoint(fingerPos);
                                        int roomIndex = Util.HomeMgr.ClickInRoom(pos);
                                        if (clickRoomIndex == roomIndex && clickRoomIndex != -1)
                                        {
                                            SetClickTargetPosAndSize(Util.HomeMgr.Rooms[clickRoomIndex].RoomTransform.position);
                                        }
                                        else//不符合连贯双击要求
                                        {
                                            clickNum = 0;
                                            clickStartTime = 0;
                                        }
                                    }
                                    clickNum++;
                                }

                                // First tap: record its time and room. The next OnDown compares
                                // against these.
                                if (clickNum == 0)
                                {
                                    clickStartTime = Time.time;
                                    Vector3 pos = Camera.main.ScreenToWorldPoint(fingerPos);
                                    clickRoomIndex = Util.HomeMgr.ClickInRoom(pos);
                                    clickNum++;
                                }

                            }

                        }

                    }
                    Util.HomeMgr.ReductionDrapObj();
                    ClickScreenPoint = Vector2.zero;
                }
            }
            isNowDrapIng = false;
            Util.HomeMgr.JudgeUseJoy(false);
            Util.LuaMgr.GetLuaFunction("HomeMakeNewPanelCtrl.UpCheckgridSlider").Call();
        }


        IEnumerator CameraSlowMove()
        {
            if (moveSpeed > 0)
            {
                //一帧算一次
                yield return null;

                // Speed drops 0.2 per frame, so a glide from 8 lasts 40 frames. At 60 fps the
                // camera travels about (7.8 + 7.6 + ... + 0.2) / 60 = 2.6 world units.
                moveSpeed -= 0.2f;
                if (moveSpeed < 0)
                {
                    moveSpeed = 0;
                }

                Vector3 dis = _trans.position;

                // Moving against the flick keeps the map drifting the way the finger went. The
                // screen-space direction is used directly as a world direction.
                dis -= _moveDirection * Time.deltaTime * moveSpeed;

                TransMove(dis);
                if (moveSpeed > 0)
                {
                    Util.ResourceMgr.StartCoroutine(CameraSlowMove());
                }
            }
        }

        /// <summary>
        /// 设置双击后目标值
        /// </summary>
        /// <param name="target"></param>
        public void SetClickTargetPosAndSize(Vector3 target)
        {
            if (_trans == null)
            {
                Debuger.Log("HomeOperation trans is NULL");
                _trans = GameObject.Find("MapCamera").transform;
                return;
            }

            currentOrthographicSize = Camera.main.orthographicSize;
            twoClickTargetPos = target;
            isTwoClick = true;
            twoClickTime = 0;
            currentTransPos = _trans.position;
        }

        private void CameraMoveToTarget()
        {

            // Progress is read before it is advanced, so the first step is at t = 0. Progress
            // grows by 2 per second, so the move takes about 0.5 s and snaps to the target at t >=
            // 1. Going through TransMove can clip the target at the bounds.
            Vector3 dis = Vector3.Lerp(currentTransPos, twoClickTargetPos, twoClickTime);
            twoClickTime += Time.deltaTime * 2;
            if (twoClickTime >= 1)
            {
                dis = twoClickTargetPos;
                isTwoClick = false;
            }
            TransMove(dis);

        }



        bool IsExceedLimit(Vector3 pos)
        {
            bool isExceed = false;
            //拖动限制
            float scale = Camera.main.orthographicSize / MIN_ORTHOGRAPHICSIZE;
            screenW = scale * Screen.width;
            screenH = scale * 640;
            widthS = screenW / 2 / ConstDefine.AppConst.UNITY_TO_PIXELS;
            highS = screenH / 2 / ConstDefine.AppConst.UNITY_TO_PIXELS;

            if (pos.x + widthS > endPosX || pos.x - widthS < startPosX || pos.y + highS > homeEndPos.y || pos.y - highS < homeStartPos.y)
            {
                isExceed = true;
            }
            return isExceed;
        }

        /// <summary>
        /// 移动判断
        /// </summary>
        /// <param name="dis"></param>
        public void TransMove(Vector3 dis)
        {
            bool isExceed = IsExceedLimit(dis);
            if (!isExceed)
            {
                _trans.position = dis;
            }
            else
            {
                // When the full move would leave the bounds, x and y are tried separately so the
                // camera slides along the edge. The y test uses any x just applied, and both
                // fallbacks set z to 0.
                Vector3 xTargetPos = new Vector3(dis.x, _trans.position.y, 0);
                bool xExceed = IsExceedLimit(xTargetPos);
                if (!xExceed)
                {
                    _trans.position = xTargetPos;

                }

                Vector3 yTargetPos = new Vector3(_trans.position.x, dis.y, 0);
                bool yExceed = IsExceedLimit(yTargetPos);
                if (!yExceed)
                {
                    _trans.position = yTargetPos;
                }

            }
        }


    }

}
