/*
 * Runs a step-by-step tutorial overlay: a guide is loaded by id, its conditions are checked, and a
 * full-screen mask panel is opened on the top UI layer. Each step then either shows text on the
 * mask alone, or finds a UI element by path under the UI canvas and lifts it above the mask.
 * Clicks, presses or releases on the mask are tested against that element's screen rectangle,
 * forwarded to it, and then the next step runs. ExecuteGuide must be called first; CheckMaskPanel
 * waits for the mask and then calls TryExecute, which starts ExecuteGuideStep for each step until
 * CloseGuide resets the shared step state and destroys the panels. All waiting is done by
 * frame-counted coroutines on Util.ResourceMgr, since GuideManager has no base class, and most of
 * them give up after 90 frames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Utils;
using UI.Guide;
using Network;
using Data.Guide;
using LuaInterface;

namespace Manager
{
    public class GuideManager
    {
        #region ID
        /// <summary>
        /// Lazily created by Instance; all guide state lives on this single object, so only one
        /// guide can run at a time.
        /// </summary>
        static GuideManager _instance;
        #endregion

        #region 变量
        /// <summary>
        /// Cached by UICanvas; step ui paths are resolved relative to this transform.
        /// </summary>
        Transform m_canvas;
        /// <summary>
        /// Cached by UGUICamera; used to map the target's world position to screen pixels in
        /// GetGuideGameObjectPos.
        /// </summary>
        Camera m_uguiCamera;

        /// <summary>
        /// Set by ExecuteGuide and cleared by CloseGuide; PressNextGuide and OnGuideEvent do
        /// nothing while it is null.
        /// </summary>
        public GuideItem currGuide; //当前引导对象
        /// <summary>
        /// Index into currGuide.steps of the step to run next; SetGuideStep advances it before the
        /// current step is shown, so after a click PressNextGuide moves to the following step.
        /// </summary>
        public int m_stepIndex = 0; //当前引导步骤
        public GuideStepItem m_currStep; //当前引导步骤对象
        /// <summary>
        /// Every coroutine handle below is stopped together by StopCoroutine, which runs at the
        /// start of each step and in CloseGuide, so no wait from an earlier step can act on a later
        /// one.
        /// </summary>
        Coroutine checkMaskPanel; //引导定时,保证GuideMaskCrtl正确创建
        Coroutine waitShowGuide; //显示步骤等待UI界面对象
        Coroutine onFindGuideTextPanel; //查找引导面板
        Coroutine onCheckNextStep; //引导未触发执行下一步
        Coroutine onCheckGuideObject; //引导对象是否存在
        Coroutine onShowGuide; //引导目标未找到，等待显示
        Coroutine waitUICor;

        /// <summary>
        /// Shared with OnShowGuide as its loop counter; ExecuteGuideStep resets it so each step
        /// gets its own 90-frame search.
        /// </summary>
        private int findGameObjectFrame = 0; //查找当前步骤引导对象等待帧数
        /// <summary>
        /// Counted up by OnCheckNextStep while isExeNextStep is false; reaching 90 closes the
        /// guide.
        /// </summary>
        private int checkNextStepWaitFrame = 0; //检查下一步骤等待帧数
        private int tryCloseGuildWaitFrame = 0; //结束引导等待帧数
        //是否执行了下一步

        bool isExeNextStep = true; 
        //普通引导完成回调 
        private LuaFunction guideCompleteCallback = null;

        /// <summary>
        /// The mask panel's controller; its m_guideViewObj receives the click, down and up
        /// listeners, and it is set to null by DestroyGuide so the next ExecuteGuide opens a new
        /// mask.
        /// </summary>
        GuideMaskPanelCtrl m_guideMask;
        /// <summary>
        /// Found by OnFindGuideTextPanel some frames after the text panel is shown; ShowGuideText
        /// uses it to replay the panel animation and toggle it.
        /// </summary>
        Transform m_guideTextPanel;
        /// <summary>
        /// Looked up by name in CloseGuideText when not cached; it is only used to decide whether
        /// hiding is needed.
        /// </summary>
        GameObject m_guideTextView;
        /// <summary>
        /// Second segment of the step's ui path; ShowGuide ignores calls for any other panel name.
        /// </summary>
        string currentPanelName;
        /// <summary>
        /// The element the current step points at; ShowGuide gives it a Canvas and a GuideObject,
        /// and DestroyGuideObject removes both again.
        /// </summary>
        GameObject currentButton;
        /// <summary>
        /// Screen-space rectangle of currentButton, filled by GetGuideGameObjectPos; OnGuideEvent
        /// forwards only presses strictly inside it.
        /// </summary>
        GuideButtonRect buttonRect;
        bool areaIsOk;
        /// <summary>
        /// Cleared by CloseGuide; the waiting coroutines check it every frame and stop as soon as
        /// it is false.
        /// </summary>
        bool m_isShowingGuide = false;

        #region 必须类型
        //等待引导目标
        public enum WaitUIType
        {
            /// <summary>
            /// The number after the comma in a step's waitUI string is compared with these values
            /// in WaitShowGuide.
            /// </summary>
            Animator = 1,
            UITweenAnimation = 2,
        }
        //点击事件
        public enum GuideEventType
        {
            Click = 0,
            Down = 1,
            Up = 2,
        }
        #endregion

        #endregion

        #region 属性
        //获取单例
        public static GuideManager Instance
        {
            get
            {
                // Created on first access and reused afterwards.
                if (_instance == null)
                {
                    _instance = new GuideManager();
                }
                return _instance;
            }
        }

        Transform UICanvas
        {
            get
            {
                if (m_canvas == null)
                {
                    // The path must name an existing object; the result stays cached while the
                    // object lives.
                    m_canvas = GameObject.Find("GameFacade/UI/Canvas").transform;
                }
                return m_canvas;
            }
        }

        Camera UGUICamera
        {
            get
            {
                if (m_uguiCamera == null)
                {
                    m_uguiCamera = GameObject.Find("GameFacade/UICamera").GetComponent<Camera>();
                }
                return m_uguiCamera;
            }
        }

        RectTransform GuideArrow
        {
            get
            {
                // Returns null when the mask or its view is missing, so RestoreArrow checks it
                // before use.
                if (m_guideMask != null && m_guideMask.panelView)
                    return m_guideMask.panelView.m_guidearrow.GetComponent<RectTransform>();
                return null;
            }
        }

        #endregion

        /// <summary>
        /// 初始化引导数据
        /// </summary>
        public void InitGuide()
        {
            GuideData.InitGuide();
        }

        /// <summary>
        /// Returns true only when every condition passes and stops at the first failure; an empty
        /// list returns true.
        /// </summary>
        bool ConditionIsOK( List<GuideCondtionItem> conditions,string ignore="")
        {
            bool isCheck = true;
            var count = conditions.Count;
            for (int i = 0; i < count; i++)
            {
                GuideCondtionItem condition = conditions[i];
                var isOk = ConditionVarIsOK(condition,ignore);
                if (!isOk)
                {
                    isCheck = isOk;
                    break;
                }
            }
            return isCheck;
        }

        bool ConditionVarIsOK( GuideCondtionItem condition,string ignore)
        {
            // Passes "level" conditions outright; a "task" condition passes only when the Lua
            // QuestManager.GetQuestCurrState returns -1 or -2 for condition.value, and any other
            // type fails.
            bool ret = false;
            if (condition.type == ignore)
                ret = true;

            if (condition.type == "level")
            {
                ret = true;
            }
            else if (condition.type == "task")
            {
                var state = Util.LuaMgr.GetLuaFunction("QuestManager.GetQuestCurrState").Invoke<int,int>(condition.value);
                if (state == -1 || state == -2)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// 执行引导
        /// </summary>
        /// <param name="id">id</param>
		public void ExecuteGuide(uint id,LuaFunction callBack = null)
        {
            // The callback is stored before the checks so it is called on every outcome:
            // immediately here if the guide is missing or its conditions fail, otherwise by
            // CloseGuide when the guide ends.
            guideCompleteCallback = callBack;
            currGuide = GuideData.GetGuideItem(id);
            if (currGuide != null && ConditionIsOK(currGuide.conditions,string.Empty))
            {
                if (Util.PlayerMgr.Hero != null)
                {
                    // Stops the hero's walking before the overlay opens.
                    Util.PlayerMgr.Hero.InterruptWalk();
                }
                CloseOtherPanel();
                // Opens the mask only if it is not already usable; panelView may appear some
                // frames later, which is why CheckMaskPanel polls for it instead of starting the
                // steps here.
                if (m_guideMask == null || m_guideMask.panelView == null)
                {
                    Util.UIMgr.ShowPanel("GuideMaskPanelCtrl", UILayerType.Top);
                    m_guideMask = Util.UICtrlMgr.GetCtrlByType<GuideMaskPanelCtrl>("GuideMaskPanelCtrl");
                }
                checkMaskPanel = Util.ResourceMgr.StartCoroutine(CheckMaskPanel());
            }
            else
            {
                Debuger.LogError(id + "引导数据不存在！");
                if (guideCompleteCallback != null)
                {
                    guideCompleteCallback.Call();
                    guideCompleteCallback = null;
                }
            }
        }

        /// <summary>
        /// 关闭指定界面外的所有界面
        /// </summary>
        void CloseOtherPanel()
        {
            string mainPanelName = string.Empty;
            // The first step's ui path is expected as "Layer/Panel/..." with at least two
            // segments; the Panel segment plus "Ctrl" names the panel kept open, e.g.
            // "Common/BagPanel/Btn" keeps BagPanelCtrl.
            if(currGuide.steps.Count > 0 && currGuide.steps[0].ui!=string.Empty)
            {
                string[] msgs = currGuide.steps[0].ui.Split('/');
                mainPanelName = msgs[1];
            }

            // MainPanelCtrl and both guide panels are kept in either branch, so a guide that
            // starts on the main panel only keeps those three.
            if (mainPanelName != string.Empty && mainPanelName != "MainPanel")
            {
                mainPanelName = Util.Concat(mainPanelName, "Ctrl");
                Util.UIMgr.DestroyAllPanelExceptList(new string[] { "MainPanelCtrl", mainPanelName, "GuideMaskPanelCtrl", "GuideTextPanelCtrl" });
            }
            else
            {
                Util.UIMgr.DestroyAllPanelExceptList(new string[] { "MainPanelCtrl", "GuideMaskPanelCtrl", "GuideTextPanelCtrl" });
            }
        }

        /// <summary>
        /// 开始执行步骤
        /// </summary>
        public void TryExecute()
        {

            // Restarts from the first step; CheckMaskPanel calls this once the mask view exists.
            m_stepIndex = 0;
            if (currGuide == null)
            {
                Debuger.LogError("当前没有可用引导!");
                CloseGuide();
                return;
            }

            
            Debuger.Log("进入引导,引导ID:" + currGuide.id);
            ExecuteGuideStep();
        }

        void ExecuteGuideStep()
        {
            if (currGuide == null)
            {
                CloseGuide();
                return;
            }

            // Each step first undoes the previous one: the target's extra Canvas and GuideObject
            // are removed, text, arrow and mask are hidden, and all waits are stopped.
            DestroyGuideObject();
            currentButton = null;
            PauseGuide();
            StopCoroutine();
            checkNextStepWaitFrame = 0; 
            // Reset so a watchdog from the previous step's input cannot close this step.
            isExeNextStep = true;
            findGameObjectFrame = 0;

            // Running past the last step, whether after a normal advance or a jump in
            // SetGuideStep, ends the guide.
            if (m_stepIndex >= currGuide.steps.Count)
            {
                CloseGuide();
                return;
            }
            m_currStep = currGuide.steps[m_stepIndex];

            bool isBattle = Util.LuaMgr.GetLuaFunction("BattlePanelCtrl.IsShow").Invoke<bool>();
            // In a battle guide with the battle panel showing, the Lua countdowns are paused here
            // and resumed with false in CloseGuide.
            if (currGuide.isBattle && isBattle)
            {

				Util.LuaMgr.GetLuaFunction("BattlePanelCtrl.StopCountDownImages").Call(true);
                Util.LuaMgr.GetLuaFunction("BattleManager.SetHaveTaskStopCutdown").Call(true);
            }

            HttpManager.Instance.SendMisc(Util.GetLanguage(2269), Util.Concat(Util.GetLanguage(2270),currGuide.id.ToString(),"_",m_currStep.id.ToString()), string.Empty);
            m_isShowingGuide = true;
            if (string.IsNullOrEmpty(m_currStep.ui))
            {
                // A step without a ui path has no target: it is counted as found, its text, mask
                // and arrow are shown, and any click on the mask goes to OnClickData, which moves
                // on.
                SetGuideStep(true);
                ShowGuideText(m_currStep.des, m_currStep.imgPos);
                ShowGuideMask();
                SetArrowPos();
                EventListener.Get(m_guideMask.m_guideViewObj).onClickData = OnClickData;
            }
            else
            {
                Transform m_uiTransform = UICanvas.Find(m_currStep.ui);
                // An inactive target counts as missing; OnShowGuide then retries once per frame
                // for up to 90 frames.
                if (m_uiTransform == null || !m_uiTransform.gameObject.activeInHierarchy)
                {
                    Debuger.Log("引导第一次没找到目标,目标路径:" + m_currStep.ui);
                    onShowGuide = Util.ResourceMgr.StartCoroutine(OnShowGuide(m_currStep));
                }
                else
                {
                    Debuger.Log("引导第一次找到引导目标,目标路径:" + m_currStep.ui);
                    SetGuideStep(true);
                    currentButton = m_uiTransform.gameObject;
                    // TryWaitGuideAnimBehaviour starts WaitShowGuide, which may wait for a panel
                    // animation before ShowGuide lifts the target.
                    TryWaitGuideAnimBehaviour();
                    // Ten frames later OnCheckGuideObject closes the guide if this target has been
                    // destroyed or deactivated.
                    onCheckGuideObject = Util.ResourceMgr.StartCoroutine(OnCheckGuideObject(currentButton));
                }
            }
        }

        /// <summary>
        /// 完成引导,保存数据
        /// </summary>
        /// <param name="isFindUI">是否找到引导目标</param>
        public void SetGuideStep(bool isFindUI)
        {
            // Advances m_stepIndex and applies the step's finish code; isFindUI tells whether the
            // target was found. A found step only advances here and runs its next step after
            // input; a missing one is decided now.
            if (currGuide != null)
            {
                SaveGuideRequest(currGuide.id, m_currStep.id, m_currStep.finish);
            }

            m_stepIndex++;
            Debuger.Log("当前引导步骤ID:" + m_stepIndex);

            // Code 1 ends the guide only when the target was not found; a found target still shows
            // and the guide continues after input.
            if (m_currStep.finish == 1)     //结束
            {
                if (!isFindUI)
                    CloseGuide();
            }
            else if (m_currStep.finish == 2) //跳转
            {
                // nextStep is 1-based: nextStep 5 sets the index to 4, so the step after this one
                // is steps[4].
                if (isFindUI)
                    m_stepIndex = (int)m_currStep.nextStep - 1; //设置跳转到下一步
                else
                {
                    PressNextGuide(); //如果找不到则继续找下一步
                }
            }
            else if (m_currStep.finish == 3)    //继续
            {
                // Code 3 jumps to nextStep only when the target is missing; a found target simply
                // continues with the following step.
                if (!isFindUI)
                {
                    m_stepIndex = (int)m_currStep.nextStep - 1; //设置跳转到下一步
                    PressNextGuide(); //如果找不到则继续找下一步
                }
            }
            else if (!isFindUI)
            {
                // Any other code moves straight to the following step when the target is missing.
                PressNextGuide(); //如果找不到则继续找下一步
            }
        }

        /// <summary>
        /// 显示遮罩
        /// </summary>
        public void ShowGuideMask()
        {
            // Re-shows an existing mask through the UI manager; a destroyed mask is not recreated
            // here.
            if (m_guideMask != null && m_guideMask.panelView)
            {
                Util.UIMgr.ShowPanel("GuideMaskPanelCtrl", UILayerType.Top);                
            }
        }

        /// <summary>
        /// 隐藏遮罩
        /// </summary>
        void HideGuideMask()
        {
            if (m_guideMask != null && m_guideMask.panelView)
            {
                Util.UIMgr.HidePanel("GuideMaskPanelCtrl");
            }
        }

        /// <summary>
        /// 删除引导目标
        /// </summary>
        void DestroyGuideObject()
        {
            // Removing the Canvas drops the sorting override ShowGuide added, so the element goes
            // back below the mask.
            if (currentButton != null)
            {

                Canvas canvas = currentButton.GetComponent<Canvas>();
                if (canvas != null)
                {
                    Util.SafeDestroy(canvas);
                }

                GuideObject guideObj = currentButton.GetComponent<GuideObject>();
                if (guideObj != null)
                {
                    Util.SafeDestroy(guideObj);
                }

            }
        }

        /// <summary>
        /// 重置箭头
        /// </summary>
        void RestoreArrow()
        {
            if (GuideArrow != null)
            {
                GuideArrow.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 结束引导
        /// </summary>
        public void CloseGuide()
        {
            // The callback runs and is cleared first, before the step state is reset and the
            // panels are destroyed.
            if (guideCompleteCallback != null)
            {
                guideCompleteCallback.Call();
                guideCompleteCallback = null;
            }

            bool isBattle = Util.LuaMgr.GetLuaFunction("BattlePanelCtrl.IsShow").Invoke<bool>();
            if (currGuide != null && currGuide.isBattle && isBattle)
            {
                Util.LuaMgr.GetLuaFunction("BattlePanelCtrl.StopCountDownImages").Call(false);
                Util.LuaMgr.GetLuaFunction("BattleManager.SetHaveTaskStopCutdown").Call(false);
            }

            DestroyGuideObject();
            // Stops the waits before the fields they read are cleared.
            StopCoroutine();
            currGuide = null;
            tryCloseGuildWaitFrame = 0;
            checkNextStepWaitFrame = 0;
            isExeNextStep = true;
            findGameObjectFrame = 0;
            currentPanelName = string.Empty;
            currentButton = null;
            m_currStep = null;
            m_stepIndex = 0;
            // Makes OnShowGuide, WaitShowGuide and WaitUI stop on their next frame.
            m_isShowingGuide = false;
            DestroyGuide();
        }

        /// <summary>
        /// 销毁引导所有组件
        /// </summary>
        public void DestroyGuide()
        {
            // Destroys both guide panels and drops their references, so the next ExecuteGuide must
            // open the mask again.
            RestoreArrow();
            Util.UIMgr.DestroyPanel("GuideTextPanelCtrl");
            m_guideTextView = null;

            Util.UIMgr.DestroyPanel("GuideMaskPanelCtrl");
            m_guideMask = null;
        }

        /// <summary>
        /// 等待引导
        /// </summary>
        public void PauseGuide()
        {
            // Hides the arrow, text and mask without destroying them; ExecuteGuideStep calls this
            // before each step.
            HideGuideView();
            HideGuideMask();
        }

        /// <summary>
        /// 隐藏引导所有组件
        /// </summary>
        public void HideGuideView()
        {
            RestoreArrow();
            CloseGuideText();
        }

        /// <summary>
        /// 停止系列携程
        /// </summary>
        void StopCoroutine()
        {
            // Only handles that were started are stopped; handles are not set back to null, so a
            // finished coroutine may be passed again.
            if (checkMaskPanel != null)
            {
                Util.ResourceMgr.StopCoroutine(checkMaskPanel);
            }
            if (waitShowGuide != null)
            {
                Util.ResourceMgr.StopCoroutine(waitShowGuide);
            }
            if (onCheckNextStep != null)
            {
                Util.ResourceMgr.StopCoroutine(onCheckNextStep);
            }
            if (onFindGuideTextPanel != null)
            {
                Util.ResourceMgr.StopCoroutine(onFindGuideTextPanel);
            }
            if (onCheckGuideObject != null)
            {
                Util.ResourceMgr.StopCoroutine(onCheckGuideObject);
            }
            if (onShowGuide != null)
            {
                Util.ResourceMgr.StopCoroutine(onShowGuide);
            }
            if (waitUICor != null)
            {
                Util.ResourceMgr.StopCoroutine(waitUICor);
            }
        }

        /// <summary>
        /// 记录引导
        /// </summary>
        /// <param name="guideId">步骤</param>
        void SaveGuideRequest(uint guideId,uint stepId, uint finish)
        {

        }

        uint IsFinish(uint guideId, uint stepId,uint finish)
        {
            return 0;
        }

        /// <summary>
        /// 显示引导文字
        /// </summary>
        /// <param name="text"></param>
        public void ShowGuideText(string text,Vector3 pos) 
        {
            // The text is set on GuideTextPanelCtrl before the panel is found; on first use the
            // panel is shown and OnFindGuideTextPanel caches it over the next frames.
            if (!string.IsNullOrEmpty(text))
            {
                GuideTextPanelCtrl.ShowText(text,pos);
                if (m_guideTextPanel == null)
                {
                    Util.UIMgr.ShowPanel("GuideTextPanelCtrl",UILayerType.Top);
                    onFindGuideTextPanel = Util.ResourceMgr.StartCoroutine(OnFindGuideTextPanel());
                }
            }

            // Once cached, the panel's animation replays each step, and an empty text hides the
            // panel instead of showing it empty.
            if (m_guideTextPanel != null)
            {
                var anim = m_guideTextPanel.GetComponent<Animation>();
                if(anim != null){
                    anim.Play();
                }
                m_guideTextPanel.gameObject.SetActive(!string.IsNullOrEmpty(text));
            }
        }

        /// <summary>
        /// 隐藏引导文字
        /// </summary>
        public void CloseGuideText() 
        {
            // Falls back to a name lookup under the top layer when the view is not cached; nothing
            // is hidden if it is not found.
            if (m_guideTextView == null)
            {
                GameObject m_guideTopLayer = Util.UIMgr.GetLayer<GameObject>(UILayerType.Top);
                Transform t = m_guideTopLayer.transform.Find("GuideTextPanel");
                if (t != null)
                    m_guideTextView = t.gameObject;
            }

            if(m_guideTextView != null)
            {
                Util.UIMgr.HidePanel("GuideTextPanelCtrl");
            }
        }

        #region 点击事件
        void onDownData(GameObject go, BaseEventData eventData, ExecuteEvents.EventFunction<IPointerDownHandler> func)
        {
            OnGuideEvent(go, eventData, GuideEventType.Down);
        }

        void onUpData(GameObject go, BaseEventData eventData, ExecuteEvents.EventFunction<IPointerUpHandler> func)
        {
             OnGuideEvent(go,eventData, GuideEventType.Up);
        }

        void OnClickData(GameObject go, BaseEventData eventData, ExecuteEvents.EventFunction<IPointerClickHandler> func)
        {
            OnGuideEvent(go,eventData, GuideEventType.Click);
        }

        /// <summary>
        /// Ignores input when no guide is active; text-only steps move on for any press, while
        /// target steps need a press inside buttonRect.
        /// </summary>
        void OnGuideEvent(GameObject go, BaseEventData eventData,GuideEventType type) 
        {
            var pointData = eventData as PointerEventData;
            if (currGuide != null)
            {
                if (string.IsNullOrEmpty(m_currStep.ui))//如果没有Ui直接跳转
                {
                    // The listener is removed first so a second click cannot advance twice; the
                    // step may then open ctrlName as a panel, or else call the Lua function
                    // ctrlName.methodName.
                    EventListener.Get(m_guideMask.m_guideViewObj).onClickData = null;
                    if (!string.IsNullOrEmpty(m_currStep.ctrlName))
                    {
                        if (m_currStep.openPanel)
                        {
                            Util.UIMgr.ShowPanel(m_currStep.ctrlName, UILayerType.Common, true);
                        }
                        else if (!string.IsNullOrEmpty(m_currStep.methodName))
                        {
                            string item = Util.Concat(m_currStep.ctrlName, ".", m_currStep.methodName);
                            Util.LuaMgr.GetLuaFunction(item).Call();
                        }
                    }
                    PressNextGuide();
                }
                else if (pointData != null)
                {
                    // All four bounds are strict, so a press exactly on an edge is ignored and the
                    // step stays; pressPosition is the screen position of the press, matching
                    // buttonRect's units.
                    if (pointData.pressPosition.x > buttonRect.minX)
                    {
                        if (pointData.pressPosition.x < buttonRect.maxX)
                        {
                            if (pointData.pressPosition.y > buttonRect.minY)
                            {
                                if (pointData.pressPosition.y < buttonRect.maxY)
                                {
                                    if (currentButton != null)
                                    {
                                        switch (type)
                                        {
                                            case GuideEventType.Down:
                                                // OnCheckNextStep is a watchdog that closes the
                                                // guide after 90 frames while isExeNextStep stays
                                                // false; PressNextGuide below runs ExecuteGuideStep,
                                                // which stops it and sets the flag back to true.
                                                isExeNextStep = false;
                                                onCheckNextStep = Util.ResourceMgr.StartCoroutine(OnCheckNextStep());
                                                EventListener.Get(m_guideMask.m_guideViewObj).onDownData = null;
                                                // The mask receives the input, so it is passed to
                                                // the real target; the listener is removed first so
                                                // repeated input is not forwarded.
                                                ExecuteEvents.Execute(currentButton, eventData, ExecuteEvents.pointerDownHandler);
                                                break;
                                            case GuideEventType.Up:
                                                isExeNextStep = false;
                                                onCheckNextStep = Util.ResourceMgr.StartCoroutine(OnCheckNextStep());
                                                EventListener.Get(m_guideMask.m_guideViewObj).onUpData = null;
                                                ExecuteEvents.Execute(currentButton, eventData, ExecuteEvents.pointerUpHandler);
                                                break;
                                            case GuideEventType.Click:
                                                isExeNextStep = false;
                                                onCheckNextStep = Util.ResourceMgr.StartCoroutine(OnCheckNextStep());
                                                EventListener.Get(m_guideMask.m_guideViewObj).onClickData = null;
                                                ExecuteEvents.Execute(currentButton, eventData, ExecuteEvents.pointerClickHandler);
                                                break;
                                        }
                                        PressNextGuide();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 继续执行下一步
        /// </summary>
        public void PressNextGuide()
        {
            // Does nothing once the guide is closed, so a late callback cannot restart it.
            if (currGuide == null) return;
            ExecuteGuideStep();
        }

        /// <summary>
        /// 查找是否需要检测
        /// </summary>
        void TryWaitGuideAnimBehaviour()
        {
            bool isClose = false;
            if (m_currStep != null)
            {
                // The ui path must have at least two segments; the first two ("Layer/Panel") name
                // the panel that must exist before WaitShowGuide starts, and a missing panel
                // closes the guide.
                string[] msgs =  m_currStep.ui.Split('/');
                currentPanelName = msgs[1];
                string panelName = msgs[0] + "/" + msgs[1];
                var m_uiTransform = UICanvas.Find(panelName);
                if (m_uiTransform != null)
                {
                    waitShowGuide = Util.ResourceMgr.StartCoroutine(WaitShowGuide());
                }
                else
                {
                    isClose = true;
                    Debuger.LogError("panel名字为null:" + panelName);
                }
            }
            else
            {
                isClose = true;
                Debuger.LogError("m_currStep为null");
            }
            if (isClose)
                CloseGuide();
        }

        /// <summary>
        /// 显示指定界面的引导
        /// </summary>
        /// <param name="panelName"></param>
        public void ShowGuide(string panelName)
        {

            // Returns early when there is no target or panelName is another panel, so calls meant
            // for other panels do nothing.
            if (currentButton == null)
                return;
            if (panelName != currentPanelName)
                return;

            Debuger.Log("panelName:" + panelName);
            Vector2 posModify = GetGuideGameObjectPos(currentButton);

            var guideObject = currentButton.GetComponent<GuideObject>();
            // GuideObject marks a target that was already lifted, so the Canvas is not added
            // twice; its override sorting on "TopLayer" with order 9004 + 1000 = 10004 draws the
            // element above the mask.
            if (guideObject == null)
            {
                Canvas myCanvas =currentButton.AddComponent<Canvas>();
                myCanvas.overrideSorting = true;
                myCanvas.sortingLayerName = "TopLayer";
                myCanvas.sortingOrder = 9004 + 1000;
                currentButton.AddComponent<GuideObject>();
            }

            RectTransform rt = currentButton.GetComponent<RectTransform>();
            SetArrowPos();
            // Only the listener for the step's eventType is set; any other value sets none, and
            // presses on the mask then do nothing.
            if (m_currStep.eventType == "click")
            {
                EventListener.Get(m_guideMask.m_guideViewObj).onClickData = OnClickData;
            }
            else if (m_currStep.eventType == "down")
            {
                EventListener.Get(m_guideMask.m_guideViewObj).onDownData = onDownData;
            }
            else if (m_currStep.eventType == "up")
            {
                EventListener.Get(m_guideMask.m_guideViewObj).onUpData = onUpData;
            }

            ShowGuideMask();
            ShowGuideText(m_currStep.des, m_currStep.imgPos);
        }

        /// <summary>
        /// 设置箭头显示与否
        /// </summary>
        void SetArrowPos()
        {
            // An empty direction hides the arrow; "Top", "Right" and "Left" rotate it to 180, 270
            // and 0 degrees, and any other value is treated as down at 90 degrees before the arrow
            // is moved to arrowPos.
            if (m_currStep.arrowDirection == string.Empty)
            {
                RestoreArrow();
                return;
            }
            else if (m_currStep.arrowDirection == "Top") //箭头指向上
            {
                GuideArrow.localEulerAngles = new Vector3(0, 0, 180);
            }
            else if (m_currStep.arrowDirection == "Right") //箭头指向右
            {
                GuideArrow.localEulerAngles = new Vector3(0, 0, 270);
            }
            else if (m_currStep.arrowDirection == "Left")   //箭头指向左
            {
                GuideArrow.localEulerAngles = Vector3.zero;
            }
            else   //箭头指向下
            {
                GuideArrow.localEulerAngles = new Vector3(0, 0, 90);
            }
            GuideArrow.anchoredPosition = m_currStep.arrowPos;
            GuideArrow.gameObject.SetActive(true);
        }

        /// <summary>
        /// 定时检测GuideMaskPanelCtrl是否创建成功
        /// </summary>
        IEnumerator CheckMaskPanel()
        {
            
            // Polls once per frame for up to 90 frames for the mask view; on success it calls
            // TryExecute, otherwise it logs the frame count and closes the guide.
            int waitFrame = 0;
            while (waitFrame < 90)
            {
                waitFrame++;
                if (m_guideMask != null && m_guideMask.panelView != null)
                {
                    TryExecute();
                    yield break;
                }
                yield return null;
            }

            Debuger.Log(Util.Concat("引导获得GuideMaskPanelCtrl失败，等待了:", waitFrame.ToString(), "帧！"));
            CloseGuide();
        }

        /// <summary>
        /// 查找引导文字
        /// </summary>
        IEnumerator OnFindGuideTextPanel()
        {
            // Looks up "GuideTextPanel" under the top layer once per frame for up to 60 frames and
            // stops once cached; if not found in time, ShowGuideText simply keeps skipping its
            // panel updates.
            GameObject GuideTopLayerGo = Util.UIMgr.GetLayer<GameObject>(UILayerType.Top);
            int waitFrame = 0;
            while (waitFrame < 60)
            {
                waitFrame++;
                if (m_guideTextPanel != null)
                    yield break;
                m_guideTextPanel = GuideTopLayerGo.transform.Find("GuideTextPanel");
                yield return null;
            }
        }

        /// <summary>
        /// 检查引导是否有效
        /// </summary>
        IEnumerator OnCheckGuideObject(GameObject m_uiButton)
        {
            // Waits ten frames, then closes the guide if the target was destroyed or deactivated
            // in that time; otherwise it just ends.
            for (var i = 0; i < 10; i++)
            {
                yield return null;
            }

            if (m_uiButton == null || !m_uiButton.activeInHierarchy)
            {
                CloseGuide();
                yield break;
            }
        }

        /// <summary>
        /// 显示指定引导
        /// </summary>
        IEnumerator OnShowGuide(GuideStepItem step)
        {
            // Retries once per frame while findGameObjectFrame is below 90; when found, the step
            // is counted as found and shown as in ExecuteGuideStep.
            Transform m_uiButton = null;
            while (findGameObjectFrame < 90)
            {
                if (!m_isShowingGuide)
                    yield break;
                m_uiButton = UICanvas.Find(step.ui);
                if (m_uiButton != null && m_uiButton.gameObject.activeInHierarchy)
                {
                    currentButton = m_uiButton.gameObject;
                    SetGuideStep(true);
                    TryWaitGuideAnimBehaviour();
                    Debuger.Log("找到引导目标,目标路径:" + step.ui);
                    yield break;
                }
                findGameObjectFrame++;
                yield return null;
            }
            // After a failed search it waits one more frame and one second, then calls
            // SetGuideStep(false), whose finish code decides to end, jump or move on.
            yield return null;
            if (m_uiButton == null || !m_uiButton.gameObject.activeInHierarchy)
            {
                yield return new WaitForSeconds(1f);
                Debuger.Log("引导找不到目标,目标路径:" + step.ui);
                SetGuideStep(false);
            }
        }

        /// <summary>
        /// 检测引导事件是否触发,如果一直未触发则强制关闭系统引导
        /// </summary>
        /// <returns></returns>
        IEnumerator OnCheckNextStep()
        {
            // Counts frames only while isExeNextStep is false and ends as soon as it turns true;
            // 90 frames in a row close the guide.
            checkNextStepWaitFrame = 0;
            while (true)
            {
                if (isExeNextStep == false)
                {
                    checkNextStepWaitFrame++;
                    if (checkNextStepWaitFrame >= 90)
                    {
                        CloseGuide();
                        yield break;
                    }
                }
                else
                {
                    yield break;
                }
                yield return null;
            }
        }

        /// <summary>
        /// Skips one frame so the panel can settle; waitUI is "path,type", e.g. "Common/BagPanel,1"
        /// waits for that object's Animator and type 2 for a UITweenAnimation.
        /// </summary>
        IEnumerator WaitShowGuide()
        {
            yield return null;
            bool isShowGuide = true;
            if (m_currStep != null)
            {
                if (!string.IsNullOrEmpty(m_currStep.waitUI))
                {
                    string str = m_currStep.waitUI;
                    string[] strArr = str.Split(',');
                    // A waitUI without exactly two comma parts is ignored and the guide shows at
                    // once.
                    if (strArr.Length == 2)
                    {
                        Transform m_uiTransform = UICanvas.Find(strArr[0]);
                        int waitFrame = 0;
                        while (waitFrame < 90)
                        {
                            if (!m_isShowingGuide)
                                yield break;
                            waitFrame++;
                            m_uiTransform = UICanvas.Find(strArr[0]);
                            // The search stops at the first frame the object exists; if it lacks
                            // the matching component, or is never found within 90 frames,
                            // isShowGuide stays true and the guide shows now. int.Parse throws on
                            // a non-numeric type.
                            if (m_uiTransform != null)
                            {
                                if (int.Parse(strArr[1]) == (int) WaitUIType.Animator)
                                {
                                    Animator animator = m_uiTransform.GetComponent<Animator>();
                                    if (animator != null)
                                    {
                                        // The started coroutine calls ShowGuide itself when the
                                        // animation is done.
                                        isShowGuide = false;
                                        waitUICor = Util.ResourceMgr.StartCoroutine(WaitUI(animator));
                                    }
                                }
                                else if (int.Parse(strArr[1]) == (int) WaitUIType.UITweenAnimation)
                                {
                                    UITweenAnimation uiTextAnimation = m_uiTransform.GetComponent<UITweenAnimation>();
                                    if (uiTextAnimation != null)
                                    {
                                        isShowGuide = false;
                                        waitUICor = Util.ResourceMgr.StartCoroutine(CheckUIAnimation(uiTextAnimation));
                                    }
                                }

                                break;
                            }
                            yield return null;
                        }
                    }
                }

                // Skipped when no current step exists, so nothing is shown.
                if (isShowGuide)
                {
                    ShowGuide(currentPanelName);
                }
            }
        }

        /// <summary>
        /// Polls layer 0 each frame until normalizedTime reaches 1.0; after 90 frames of waiting
        /// the guide closes instead.
        /// </summary>
        IEnumerator WaitUI(Animator ani)
        {
            AnimatorStateInfo stateInfo = ani.GetCurrentAnimatorStateInfo(0);
            int waitFrame = 0;
            while (stateInfo.normalizedTime < 1.0f)
            {
                if (!m_isShowingGuide)
                    yield break;
                yield return null;
                stateInfo = ani.GetCurrentAnimatorStateInfo(0);
                waitFrame++;
                if (waitFrame >= 90)
                {
                    CloseGuide();
                    yield break;
                }
            }
            if (stateInfo.normalizedTime >= 1.0f)
            {
                // The Animator is disabled before ShowGuide so it stops updating the panel while
                // the guide is shown.
                ani.enabled = false;
                ShowGuide(currentPanelName);
            }
        }

        /// <summary>
        /// Waits the panel's opening time in seconds as reported by the tween, then shows the
        /// guide; unlike the other waits it does not check m_isShowingGuide.
        /// </summary>
        IEnumerator CheckUIAnimation(UITweenAnimation uiTwAnimation)
        {
            float time = uiTwAnimation.GetOpenPanelTime();
            yield return new WaitForSeconds(time);
            ShowGuide(currentPanelName);
        }

        /// <summary>
        /// 获取指定物体相对引导对象的位置
        /// 同时查找该物体长宽用于判断点击有效区域
        /// </summary>
        /// <param name="go">指定物体</param>
        /// <returns>返回相对位置</returns>
        Vector2 GetGuideGameObjectPos(GameObject go)
        {
            // The returned point is the target's position in canvas-local space, shifted by the
            // pivot difference between target and arrow.
            Vector2 posModify = Vector2.zero;
            Vector3 point = go.transform.position;

            //获取指定物体的屏幕位置
            Vector2 screenPos = RectTransformUtility.WorldToScreenPoint(UGUICamera, point); 

            //获取指定物体相对引导对象位置
            RectTransformUtility.ScreenPointToLocalPointInRectangle(UICanvas.GetComponent<RectTransform>(), screenPos, UGUICamera, out posModify);
            RectTransform targetRect = go.GetComponent<RectTransform>();
            RectTransform guideRect = GuideArrow.GetComponent<RectTransform>();
            // Example: a target 200 wide with pivot x 0.5 and an arrow with pivot x 0 shifts x by
            // 200 * (0 - 0.5) = -100.
            posModify.x = posModify.x + targetRect.rect.width * (guideRect.pivot.x - targetRect.pivot.x);
            posModify.y = posModify.y + targetRect.rect.height * (guideRect.pivot.y - targetRect.pivot.y);

            #region 引导按钮区域
            // Created once and reused; every call overwrites all four bounds.
            if (buttonRect == null)
                buttonRect = new GuideButtonRect();
            RectTransform rt = UICanvas.GetComponent<RectTransform>();
            var cs = rt.GetComponent<CanvasScaler>();

            // Scales from the CanvasScaler's reference resolution to screen pixels, separately per
            // axis; a 1920-wide screen with a 960 reference gives diffx = 2.
            float diffx = (float)Screen.width / cs.referenceResolution.x;
            float diffy = (float)Screen.height / cs.referenceResolution.y;
            Vector2 pivot = targetRect.pivot;

            Vector2 size = targetRect.sizeDelta;
            size.x *= diffx;
            size.y *= diffy;

            // Example: sizeDelta x 100 times diffx 2 gives 200; with pivot x 0.5 and screenPos.x
            // 500 this gives minX = 400 and maxX = 600.
            buttonRect.minX = screenPos.x - size.x * pivot.x;
            buttonRect.maxX = screenPos.x + size.x * (1 - pivot.x);
            buttonRect.minY = screenPos.y - size.y * pivot.y;
            buttonRect.maxY = screenPos.y + size.y * (1 - pivot.y);
            #endregion

            areaIsOk = true;
            return posModify;
        }
    }

    /// <summary>
    /// 系统引导UI的位置与区域
    /// 点击该区域，可执行点击,抬起,按下事件
    /// </summary>
    class GuideButtonRect
    {
        /// <summary>
        /// Screen-pixel bounds compared with PointerEventData.pressPosition in OnGuideEvent.
        /// </summary>
        public float minX;
        public float minY;
        public float maxX;
        public float maxY;
    }
}
