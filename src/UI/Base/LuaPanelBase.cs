/*
 * Connects a Unity UI panel to Lua. Init stores the controller name and calls the Lua Awake and
 * OnViewCreated functions, and the Add* methods attach Lua functions to buttons, toggles, sliders,
 * input fields and dropdowns. Every function passed in is kept in funcList. Each control except
 * dropdowns is also kept in eventObjs with the kind of event used. On destroy, both lists are
 * walked to dispose the functions and strip the listeners. Lifecycle hooks look up '<GameObject
 * name>.<hook>' through Util.LuaMgr, while OnViewCreated uses the controller name given to Init.
 */
using Game.UI;
using ResourceLoad;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Utils;
using LuaInterface;
using System;
using System.Collections.Generic;
namespace UI.Base
{

    /// <summary>
    /// Record of one control that LuaPanelBase attached a handler to. ClearUIEvent uses evType to
    /// know which component's event to strip from gameObj.
    /// </summary>
    public class UIEventInfo
    {
        public UIEventType evType;  //事件类型
        public GameObject gameObj;  //gameObj
    }


    /// <summary>
    /// Also receives pointer clicks on the panel and forwards them to the single screen-click Lua
    /// function, if one is set.
    /// </summary>
    public class LuaPanelBase : PanelBase, IPointerClickHandler
    {
        /// <summary>
        /// Every Lua function handed to an Add* method, duplicates included. ClearClick disposes
        /// each entry when the panel is destroyed.
        /// </summary>
        List<LuaFunction> funcList = new List<LuaFunction>();

        /// <summary>
        /// Cached in Init. AddClick by name searches below it, so Init must run before that
        /// overload.
        /// </summary>
        Transform m_Trans;
        /// <summary>
        /// Only one screen-click handler is live at a time, and a later AddScreenClick replaces it.
        /// </summary>
        LuaFunction m_ScreenClick;
        //事件数组
        List<UIEventInfo> eventObjs = new List<UIEventInfo>();

        /// <summary>
        /// Lua controller name passed to Init. It is used only to find
        /// '&lt;ctrlName&gt;.OnViewCreated'.
        /// </summary>
        string ctrlName = string.Empty;

        /// <summary>
        /// Does nothing. The Lua Awake hook runs from Init instead, once the controller name is
        /// known.
        /// </summary>
        protected void Awake()
        {

        }

        /// <summary>
        /// Call this before any Add* method. It first runs '&lt;GameObject name&gt;.Awake' with the
        /// panel object, then '&lt;realCtrlName&gt;.OnViewCreated'. An empty name only logs an
        /// error and skips the second call.
        /// </summary>
        public void Init(string realCtrlName)
        {
            m_Trans = transform;
            ctrlName = realCtrlName;
            CallMethod("Awake", gameObject);

            if (!string.IsNullOrEmpty(ctrlName))
            {
                LuaFunction func = Util.LuaMgr.GetLuaFunction(Util.Concat(ctrlName, ".", "OnViewCreated"));
                if (func != null)
                {
                    func.Call(gameObject);
                }
            }
            else
            {
                Debug.LogError("LuaPanelBase ctrlName is null");
            }
        }

        /// <summary>
        /// Unity Start. It runs the Lua '&lt;GameObject name&gt;.Start' with no arguments and
        /// ignores its result.
        /// </summary>
        protected void Start()
        {
            CallMethod("Start");
        }
        protected void OnClick()
        {
            CallMethod("OnClick");
        }
        /// <summary>
        /// Unity sends clicks here that hit this object, or hit children without a click handler of
        /// their own. With no screen handler set, they are ignored.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            if (m_ScreenClick != null)
            {
                m_ScreenClick.Call();
            }
        }
        /// <summary>
        /// The function also goes into funcList so it is disposed with the rest.
        /// </summary>
        public void AddScreenClick(LuaFunction func)
        {
            funcList.Add(func);
            m_ScreenClick = func;
        }
        /// <summary>
        /// Clears the screen handler whichever function is passed. Only that function is dropped
        /// from funcList, and it is not disposed.
        /// </summary>
        public void RemoveScreenClick(LuaFunction func)
        {
            funcList.Remove(func);
            m_ScreenClick = null;
        }
        /// <summary>
        /// Entries are never removed one by one; the list is emptied only by ClearUIEvent.
        /// </summary>
        void AddEventObject(UIEventType type, GameObject obj)
        {
            eventObjs.Add(new UIEventInfo{ evType = type, gameObj = obj });


        }
		/// <summary>
		/// Finds the child by a path relative to the panel root, e.g. 'Bottom/btn_ok'. A missing
		/// child is skipped without error, and the function is not recorded.
		/// </summary>
		public void AddClick(string buttonName, LuaFunction func)
        {
            Transform button = m_Trans.Find(buttonName);
            if (button == null)
            {
                return;
            }
            AddObjectClick(button.gameObject, func);
        }

        /// <summary>
        /// A button with a UIButtonExpand gets the function assigned straight to it, replacing any
        /// earlier one. A plain Button gets a listener that first plays the sound mapped to the
        /// button's path, then calls the function with the button object.
        /// </summary>
        public void AddClick(Button buttonObj, LuaFunction func)
        {
            funcList.Add(func);

            UIButtonExpand buttonExpand = buttonObj.GetComponent<UIButtonExpand>();
            if (buttonExpand != null)
            {
                buttonExpand.onClick = func;
                AddEventObject(UIEventType.BtnExpandClick, buttonObj.gameObject);
            }
            else
            {
                AddEventObject(UIEventType.BtnClick, buttonObj.gameObject);
                buttonObj.onClick.AddListener(delegate ()
                {
                    // The path is rebuilt on every click, so renaming or reparenting the button
                    // changes which sound is found.
                    string path = GetObjectPath(buttonObj.transform);
                    uint soundId = Util.AudioMgr.GetAudioIdByObjPath(path);
                    Util.AudioMgr.PlayAudioById(soundId);

                    if (func != null)
                    {
                        func.Call(buttonObj.gameObject);
                    }
                });
            }
        }

		/// <summary>
		/// Walks up from obj until it reaches a name ending in 'Panel', prefixing each name on the
		/// way. E.g. btn_ok under Content under BagPanel gives '/BagPanel/Content/btn_ok', and an
		/// object itself named BagPanel gives '/BagPanel'.
		/// </summary>
		public string GetObjectPath( Transform obj)
        {
            string path = "/" + obj.name;
			while (!obj.transform.name.EndsWith("Panel"))
            {
                obj = obj.transform.parent;
                path = "/" + obj.name + path;
            }
            return path;
        }

        /// <summary>
        /// The listener passes the newly selected option index to the Lua function.
        /// </summary>
        public void AddDropdownChange(Dropdown dd, LuaFunction func)
        {
            funcList.Add(func);
			dd.onValueChanged.AddListener(delegate(int index) {
				func.Call(index);
			});
        }

		/// <summary>
		/// Like AddClick(Button) but without the click sound. Without a UIButtonExpand, the object
		/// must carry a Button component.
		/// </summary>
		public void AddObjectClick( GameObject gameObj, LuaFunction func)
        {
            funcList.Add(func);

            UIButtonExpand buttonExpand = gameObj.GetComponent<UIButtonExpand>();
            if (buttonExpand != null)
            {
                buttonExpand.onClick = func;
                AddEventObject(UIEventType.BtnExpandClick, gameObj);
            }
            else
            {
                AddEventObject(UIEventType.BtnClick, gameObj);
                gameObj.GetComponent<Button>().onClick.AddListener(delegate ()
                {
                    if (func != null)
                    {
                        func.Call(gameObj);
                    }
                });
            }
        }

        /// <summary>
        /// 添加子物体的点击事件
        /// </summary>
        public void AddChildObjectClick( GameObject gameObj, LuaFunction func)
        {
            funcList.Add(func);
            AddEventObject(UIEventType.BtnChildClick, gameObj);
            // Uses the first Button found on gameObj or below it, and passes gameObj, not the
            // button, to Lua.
            gameObj.GetComponentInChildren<Button>().onClick.AddListener(
                delegate ()
                {
                    if (func != null)
                    {
                        func.Call(gameObj);
                    }
                });
        }

        /// <summary>
        /// Unlike AddObjectClick, it adds a Button when none exists, so any object can be made
        /// clickable this way.
        /// </summary>
        public void AddButtonClick(GameObject gameObj,LuaFunction func)
        {
            gameObj.transform.SetAsLastSibling();//把关闭按钮设置层级最上方,排序在增加的时候添加

            funcList.Add(func);     //记录已添加
            UIButtonExpand buttonExpand = gameObj.GetComponent<UIButtonExpand>();
            if (buttonExpand != null)
            {
                buttonExpand.onClick = func;
                AddEventObject(UIEventType.BtnExpandClick, gameObj);
            }
            else
            {
                AddEventObject(UIEventType.BtnClick, gameObj);
                Button _btn = gameObj.GetComponent<Button>();
                if (_btn == null)
                {
                    _btn = gameObj.AddComponent<Button>();  //没有按键脚本，要给按键脚本
                }

                _btn.onClick.AddListener (
                    delegate () {
                        if (func != null)
                        {
                            func.Call(gameObj);
                        }
                    }
                    );
            }
        }

        /// <summary>
        /// 去除按钮点击事件
        /// </summary>
        /// <param name="gameObj"></param>
        public void RemoveObjectClick(GameObject gameObj)
        {
            // Removes every listener on the Button, including ones not added by this panel, and
            // clears a UIButtonExpand function. The Lua functions stay in funcList, and eventObjs
            // keeps its entry until destroy.
            Button _btn = gameObj.GetComponent<Button>();
            if (_btn != null)
            {
                _btn.onClick.RemoveAllListeners();
            }
            UIButtonExpand _buttonExpand = gameObj.GetComponent<UIButtonExpand>();
            if (_buttonExpand != null)
            {
                _buttonExpand.onClick = null;
            }
        }

        /// <summary>
        /// A null toggle still has func recorded in funcList. The listener passes the new checked
        /// state, then the toggle object.
        /// </summary>
        public void AddToggleClick(Toggle toggle, LuaFunction func)
        {
            funcList.Add(func);
            if (toggle != null)
            {
                AddEventObject(UIEventType.Toggle, toggle.gameObject);
                toggle.onValueChanged.AddListener(
                    delegate (bool check)
                    {
                        func.Invoke<bool, GameObject, int>(check, toggle.gameObject);
                    }
                    );
            }
        }

        /// <summary>
        /// Argument order differs from the toggle: the slider object comes first, then the new
        /// value.
        /// </summary>
        public void AddSlidrChange(Slider slider, LuaFunction func)
        {
            funcList.Add(func);
            if (slider != null)
            {
                AddEventObject(UIEventType.Slider, slider.gameObject);
                slider.onValueChanged.AddListener(
                    delegate (float value)
                    {
                        func.Invoke<GameObject, float, int>(slider.gameObject, value);
                    }
                    );
            }
        }

        /// <summary>
        /// Called on every edit with the input object and the full current text.
        /// </summary>
        public void AddInputChanged(InputField input, LuaFunction handler)
        {
            funcList.Add(handler);
            if (input != null)
            {
                AddEventObject(UIEventType.Input, input.gameObject);
                input.onValueChanged.AddListener(
                    delegate (string value) {
                        handler.Call(input.gameObject, value);
                    }
                    );
            }
        }

        /// <summary>
        /// Disposes the screen handler and then every stored function. Any listeners still attached
        /// are removed separately by ClearUIEvent.
        /// </summary>
        public void ClearClick()
        {
            if (m_ScreenClick != null)
            {
                m_ScreenClick.Dispose();
                m_ScreenClick = null;
            }
            if (funcList.Count == 0) return;
            for (int i = 0; i < funcList.Count; i++)
            {
                if (funcList[i] != null)
                {
                    funcList[i].Dispose();
                }
                funcList[i] = null;
            }
            funcList.Clear();
        }

        //释放事件
        void ClearUIEvent()
        {
            // For each recorded control still alive, finds the component that matches its event
            // kind and removes its listeners. Destroyed objects compare equal to null and are
            // skipped.
            for (int i = 0;i < eventObjs.Count; i++)
            {
                UIEventInfo _eventInfo  = eventObjs[i];
                if (_eventInfo != null && _eventInfo.gameObj != null)
                {
                    switch (_eventInfo.evType)
                    {
                        case UIEventType.BtnClick:
                            {
                                Button _btn = _eventInfo.gameObj.GetComponent<Button>();
                                if (_btn != null && _btn.onClick != null)
                                {
                                    _btn.onClick.RemoveAllListeners();
                                }
                                break;
                            }
                        case UIEventType.BtnChildClick:
                            {
                                Button _childBtn = _eventInfo.gameObj.GetComponentInChildren<Button>();
                                if (_childBtn != null && _childBtn.onClick != null)
                                {
                                    _childBtn.onClick.RemoveAllListeners();
                                }
                                break;
                            }
                        case UIEventType.Slider:
                            {
                                Slider _slider = _eventInfo.gameObj.GetComponent<Slider>();
                                if (_slider != null && _slider.onValueChanged != null)
                                {
                                    _slider.onValueChanged.RemoveAllListeners();
                                }
                                break;
                            }
                        case UIEventType.Input:
                            {
                                InputField _input = _eventInfo.gameObj.GetComponent<InputField>();
                                if (_input != null && _input.onValueChanged  != null)
                                {
                                    _input.onValueChanged.RemoveAllListeners();
                                }
                                break;
                            }
                        case UIEventType.Toggle:
                            {
                                Toggle _toggle = _eventInfo.gameObj.GetComponent<Toggle>();
                                if (_toggle != null && _toggle.onValueChanged != null)
                                {
                                    _toggle.onValueChanged.RemoveAllListeners();
                                }
                                break;
                            }
                        // Expand buttons hold the function in a field rather than an event, so
                        // clearing them means setting it to null.
                        case UIEventType.BtnExpandClick:
                            {
                                UIButtonExpand _expandBtn = _eventInfo.gameObj.GetComponent<UIButtonExpand>();
                                if (_expandBtn != null)
                                {
                                    _expandBtn.onClick = null;
                                }
                                break;
                            }
                    }
                }
            }

            eventObjs.Clear();
        }
        /// <summary>
        /// Looks up '&lt;GameObject name&gt;.&lt;funcName&gt;' (the object's name, not ctrlName)
        /// and returns the Lua function's result as an object array. Returns null when the Lua
        /// manager or the function is missing.
        /// </summary>
        protected object[] CallMethod(string funcName)
        {
			if (null == Util.LuaMgr)
				return null;
			string funcStr = Util.Concat(name, ".", funcName);
            LuaFunction func = Util.LuaMgr.GetLuaFunction(funcStr);
            if (func != null)
            {
                return func.Invoke<object[]>();
            }
            return null;
        }

        /// <summary>
        /// Same lookup as above, but passes go to the function and drops any result.
        /// </summary>
        protected void CallMethod(string funcName, GameObject go)
        {
            if (null == Util.LuaMgr)
                return;
            string funcStr = Util.Concat(name, ".", funcName);
            LuaFunction func = Util.LuaMgr.GetLuaFunction(funcStr);
            if (func != null)
            {
                func.Call(go);
            }
        }

        /// <summary>
        /// Disposes the Lua functions first, then removes listeners from the recorded controls.
        /// </summary>
        protected void OnDestroy()
        {
            ClearClick();
            ClearUIEvent();
        }
    }
}
