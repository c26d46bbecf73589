/*
 * Drives a percentage loading bar. SetValue maps 0–100 onto the fill image and moves an optional
 * marker, and SetTweenValue animates that value with DOTween. Children are looked up lazily on
 * first use, and stored Lua and C# callbacks fire once the value reaches 100.
 */
using System;
using UnityEngine;
using DG.Tweening;
namespace UI.HUD
{
    public class LoadingBarView : MonoBehaviour
    {
        public int value = 0;
        private int offset_x = -15;
        private bool m_Initialize = false;
        private UnityEngine.UI.Image m_fillArea;
        private float m_fillAreaWid;
        private Transform m_Trans;
        private RectTransform m_background;
        private Transform m_animation;
        private Vector3 _animationOldPos;
        LuaInterface.LuaFunction callback;
        LuaInterface.LuaTable callbackParam;
        Action cSharpCallback;
        /// <summary>
        /// Requires a "Background/FillArea" child with an Image, while the Animation child is
        /// optional. The fill width is read only once, so later resizing is not picked up.
        /// </summary>
        private void Init()
        {
            if (m_Initialize) return;
            m_Trans = this.transform;
            if (m_Trans.Find("Background/FillArea/Animation") != null)
            {
                m_animation = m_Trans.Find("Background/FillArea/Animation").transform;
                _animationOldPos = m_animation.localPosition;
            }
            m_fillArea = m_Trans.Find("Background/FillArea").GetComponent<UnityEngine.UI.Image>();
            m_fillAreaWid = (m_fillArea.transform as RectTransform).rect.width;
            m_background = m_fillArea.GetComponent<RectTransform>();
            m_Initialize = true;
        }
        public void SetValue(int currValue)
        {
            if (currValue > 100) currValue = 100;
            Init();
            value = currValue;
            // Width 400 and value 50 give fillAmount 0.5 and move the marker 400 * 0.5 - 15 = 185
            // to the right of its original x.
            float v = currValue / 100f;
            m_fillArea.fillAmount = v;
            float len = (m_fillAreaWid) * v + offset_x;
            if (m_animation)
            {
                var t = _animationOldPos;
                t.x += len;
                m_animation.localPosition = t;
            }
            if (v >= 1f)
            {
                // The Lua callback runs once and is released. The C# callback stays set and runs
                // on every call that reaches 100.
                if (callback != null)
                {
                    callback.Call(callbackParam);
                    callback.Dispose();
                    callback = null;
                }
                if (cSharpCallback != null) cSharpCallback();
            }
        }

        Tweener tweener = null;
        public void Kill()
        {
            if (tweener != null)
            {
                tweener.Kill(false);
                tweener = null;
            }
        }

        public void SetTweenValue(int from, int to, float time, Action calback)
        {
            SetTweenValue(from, to, time, null, null, calback);
        }

        public void SetTweenValue(int from, int to, float time)
        {
            SetTweenValue(from, to, time, null, null);
        }

        /// <summary>
        /// A running tween is killed without completing, and the new callbacks replace the old
        /// ones, so the shorter overloads clear any Lua callback. Because SetValue(from) runs
        /// first, a start of 100 fires the callbacks immediately.
        /// </summary>
        public void SetTweenValue(int from, int to, float time, LuaInterface.LuaFunction func, LuaInterface.LuaTable funp, Action calback = null)
        {
            Kill();
            Init();
            callback = func;
            callbackParam = funp;
            cSharpCallback = calback;
            SetValue(from);
            tweener = DOTween.To(OnValue, from, to, time);
        }

        void OnValue(float v)
        {
            // Values are truncated, so 99.9 shows as 99 and the callbacks fire only when the
            // tweened value reaches 100 itself.
            if (m_fillArea != null)
                SetValue((int)v);
        }
    }
}
