/*
 * Exposes DOTween animations to Lua scripts. Most methods check their target for null, start a
 * tween on a transform, UI graphic, CanvasGroup, camera or material, and return it so Lua can keep
 * or stop it. Completion callbacks are Lua functions: the OnCompleted path calls them with the
 * animated GameObject and then disposes them, while some methods call them with no argument and
 * keep them. Two pieces of static state are shared between calls: blackscreen links
 * DoFadeBlackScreen to DoStopBlackScreen, and dissObjs links AddDissovle, StartDissovle,
 * OnUpdateValue and RemoveDissovle, so a node must be added before its dissolve is started.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using LuaInterface;
using System.Collections.Generic;
using DG.Tweening.Core;
using UI.HUD;
using Client;
using System;
using System.Globalization;

namespace LuaUtility
{
    /// <summary>
    /// Lua用的插件api
    /// </summary>
    public static class LuaTween
    {
        private const string alphaEndString = "(Alpha)";
        private static Tweener fadeTweener;
        private static ProgressBarView expProgressView;

        /// <summary>
        /// Kill(false) stops the tween where it is without jumping to its end, so its OnComplete,
        /// and any Lua callback attached there, does not run.
        /// </summary>
        public static void Kill(Tweener tweener)
        {
            tweener.Kill(false);
        }
        //移动
        public static Tweener DoMove(GameObject gameObj, Vector3 toPos, float duration)
        {
            return DoMove(gameObj, toPos, duration, null);
        }
        /// <summary>
        /// Tweens the world position; when the move ends, OnCompleted hands gameObj to func.
        /// </summary>
        public static Tweener DoMove(GameObject gameObj, Vector3 toPos, float duration, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            return gameObj.transform.DOMove(toPos, duration).OnComplete(()=>OnCompleted(gameObj, func));
        }

        public static DOTweenAnimation[] GetDotweenAnimations(GameObject dotweenAnimation)
        {
            if (dotweenAnimation == null)
                return null;
            // Gets every DOTweenAnimation component on the object, in the order GetComponents
            // returns them.
            DOTweenAnimation[] dotweenAnims = dotweenAnimation.GetComponents<DOTweenAnimation>();
            return dotweenAnims;
        }

        public static DOTweenAnimation GetDotweenAnimation(GameObject dotweenAnimation, string animationId)
        {
            if (dotweenAnimation == null)
                return null;

            DOTweenAnimation dotweenAnim = null;
            DOTweenAnimation[] dotweenAnims = dotweenAnimation.GetComponents<DOTweenAnimation>();
            if (dotweenAnims == null)
                return null;

            // Returns the first component whose id equals animationId by string equality; null
            // when none match.
            for (int i = 0; i < dotweenAnims.Length; i++)
            {
                if (dotweenAnims[i] != null && dotweenAnims[i].id == animationId)
                {
                    dotweenAnim = dotweenAnims[i];
                    break;
                }
            }
            return dotweenAnim;
        }

        public static void SetDotweenAnimationComplete(DOTweenAnimation dotweenAnimation, LuaFunction func)
        {
            if (dotweenAnimation == null)
                return;
            // The lambda captures func, so setting it to null after the first call makes later
            // completions of the same animation do nothing; the Lua function runs and is disposed
            // at most once. Each call adds another listener.
            dotweenAnimation.onComplete.AddListener(() =>
            {
                if (func != null)
                {
                    func.Call();
                    func.Dispose();
                    func = null;
                }
            });
        }

        public static void CompleteAnimation(DOTweenAnimation dotweenAnimation)
        {
            if (dotweenAnimation == null)
                return;
            // Sends the component's tween to its end state.
            dotweenAnimation.DOComplete();
        }

        public static void RestartAnimation(GameObject obj)
        {
            if (obj == null)
                return;
            // Restarts every tween whose target or id is obj; true means their delays play again.
            DOTween.Restart(obj, true);
        }

        public static void RewindAnimation(GameObject obj)
        {
            if (obj == null)
                return;
            // Rewinds every tween whose target or id is obj to its start; true includes the delay.
            DOTween.Rewind(obj, true);
        }

        public static void SetDotweenAnimationCompleteWithParm(DOTweenAnimation dotweenAnimation, LuaFunction func)
        {
            if (dotweenAnimation == null)
                return;
            // Unlike SetDotweenAnimationComplete, func is neither disposed nor cleared, so it is
            // called with the object on every completion of the animation, once per listener
            // added.
            dotweenAnimation.onComplete.AddListener(() =>
            {
                if (func != null)
                {
                    func.Call<GameObject>(dotweenAnimation.gameObject);
                }
            });
        }

        //注视
        public static Tween DoLookAt(GameObject gameObj, Vector3 toward, float duration)
        {
            // Rotates the transform so its forward axis points at the world position toward.
            return gameObj.transform.DOLookAt(toward, duration);
        }

        //镜头投影
        public static void DoFieldOfView(Camera camera, float from, float to, float duration, LuaFunction func)
        {
            if (camera == null)
                return;
            // The setter checks camera again on each step because the camera can be destroyed
            // while the tween runs; the completion then passes null as the object. The tween is
            // not returned, so Lua cannot stop it.
            DOTween.To((float v) => 
            {
                if (camera != null)
                    camera.fieldOfView = v;
            }, from, to, duration).OnComplete(()=> 
            {
                OnCompleted(camera != null ? camera.gameObject : null, func);
            });
        }


        //局部移动
        public static Tweener DoLocalMove(GameObject gameObj, Vector3 toPos, float duration)
        {
            return DoLocalMove(gameObj, toPos, duration, null);
        }
        public static Tweener DoLocalMove(GameObject gameObj, Vector3 toPos, float duration, LuaFunction func)
        {
            // Same as DoMove but on localPosition, relative to the parent.
            if (gameObj == null)
                return null;
            return gameObj.transform.DOLocalMove(toPos, duration).OnComplete(() => OnCompleted(gameObj, func));
        }

        public static Tweener DoLocalMove(GameObject gameObj, Vector3 toPos, float duration, Ease easeType, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            // easeType replaces DOTween's default ease.
            return gameObj.transform.DOLocalMove(toPos, duration).SetEase(easeType).OnComplete(() => OnCompleted(gameObj, func));
        }
        //UI局部移动
        public static Tweener DoAnchMove(GameObject gameObj, Vector3 toPos, float duration)
        {
            return DoAnchMove(gameObj, toPos, duration, null);
        }
        public static Tweener DoAnchMove(GameObject gameObj, Vector3 toPos, float duration, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            // Moves anchoredPosition; toPos is converted to a Vector2, so z is dropped. The object
            // must have a RectTransform.
            return gameObj.transform.GetComponent<RectTransform>().DOAnchorPos(toPos, duration).OnComplete(() => OnCompleted(gameObj, func));
        }
        public static Tweener DoAnchMove(GameObject gameObj, Vector3 toPos, float duration, float delay)
        {
            if (gameObj == null)
                return null;
            // With a delay the motion uses linear ease and has no completion callback; for
            // example, delay 0.5 and duration 1 arrive 1.5 s after the call.
            Tweener tweener = gameObj.transform.GetComponent<RectTransform>().DOAnchorPos(toPos, duration).SetDelay(delay).SetEase(Ease.Linear);
            return tweener;
        }

        public static Tweener DoAnchMove(GameObject gameObj, Vector3 toPos, float duration, float delay, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            Tweener tweener = gameObj.transform.GetComponent<RectTransform>().DOAnchorPos(toPos, duration).SetDelay(delay).SetEase(Ease.Linear).OnComplete(() => OnCompleted(gameObj, func));
            return tweener;
        }

        /// <summary>
        /// 曲线运动  index01_index02_index03 分别代表（xx,xx,xx）
        /// </summary>
        /// <param name="gameObj"></param>
        /// <param name="points"></param>
        /// <param name="speed"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public static TweenerCore<Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions> DoPath(GameObject gameObj, string points, float speed, Ease easeType, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            // points uses '_' between points and ',' between coordinates: "0,1,2_3,4,5" gives
            // (0,1,2) and (3,4,5). A segment with fewer than three parts leaves Vector3.zero in
            // its slot, and a coordinate that isn't a number makes float.Parse throw.
            string[] ss = points.Split('_');
            Vector3[] vss = new Vector3[ss.Length];

            for (int i = 0; i < ss.Length; i++)
            {
                string[] vs = ss[i].Split(',');
                if (vs.Length >= 3)
                {
                    // InvariantCulture makes '.' the decimal separator whatever the device locale.
                    float x = float.Parse(vs[0], CultureInfo.InvariantCulture);
                    float y = float.Parse(vs[1], CultureInfo.InvariantCulture);
                    float z = float.Parse(vs[2], CultureInfo.InvariantCulture);
                    vss[i] = new Vector3(x, y, z);
                }
            }

            // CatmullRom draws a curve through the points; speed goes in DOPath's duration
            // position, and SetAutoKill frees the tween once it ends.
            TweenerCore <Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions> twn = gameObj.transform.DOPath(vss, speed, PathType.CatmullRom, PathMode.Full3D).SetAutoKill().SetEase(easeType).OnComplete(() => OnCompleted(gameObj, func));
            return twn;
        }

        //缩放
        public static Tweener DoScale(GameObject gameObj, Vector3 newScale, float duration)
        {
            return DoScale(gameObj, newScale, duration, null);
        }
        public static Tweener DoScale(GameObject gameObj, Vector3 newScale, float duration, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            // Scales localScale to newScale.
            return gameObj.transform.DOScale(newScale, duration).OnComplete(() => OnCompleted(gameObj, func));
        }
        //旋转
        public static Tweener DoRotate(GameObject gameObj, Vector3 endValue, float duration)
        {
            return DoRotate(gameObj, endValue, duration, null);
        }
        public static Tweener DoRotate(GameObject gameObj, Vector3 endValue, float duration, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            // RotateMode.Fast takes the shortest way to endValue and never turns past 360 degrees.
            return gameObj.transform.DORotate(endValue, duration, RotateMode.Fast).OnComplete(() => OnCompleted(gameObj, func));
        }
        //震动
        public static Tweener DoShakePosition(GameObject gameObj, float duration, Vector3 strength, int vibrato, float randomness, bool snapping)
        {
            return DoShakePosition(gameObj, duration, strength, vibrato, randomness, snapping, null);
        }

        public static Tweener DoShakePosition(GameObject gameObj, float duration, Vector3 strength, int vibrato, float randomness, bool snapping, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            // strength is the per-axis amplitude, vibrato the number of shakes and randomness in
            // degrees; snapping rounds positions to whole numbers.
            return gameObj.transform.DOShakePosition(duration, strength, vibrato, randomness, snapping).OnComplete(() => OnCompleted(gameObj, func));
        }
        public static Tweener DoShakeRotate(GameObject gameObj, float duration, Vector3 strength, int vibrato, float randomness)
        {
            return DoShakeRotate(gameObj, duration, strength, vibrato, randomness, null);
        }
        public static Tweener DoShakeRotate(GameObject gameObj, float duration, Vector3 strength, int vibrato, float randomness, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            // Same parameters as the position shake, applied to rotation.
            return gameObj.transform.DOShakeRotation(duration, strength, vibrato, randomness).OnComplete(() => OnCompleted(gameObj, func));
        }
        public static Tweener DoShakeScale(GameObject gameObj, float duration, Vector3 strength, int vibrato, float randomness)
        {
            return DoShakeScale(gameObj, duration, strength, vibrato, randomness, null);
        }

        public static Tweener DoShakeScale(GameObject gameObj, float duration, Vector3 strength, int vibrato, float randomness, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            return gameObj.transform.DOShakeScale(duration, strength, vibrato, randomness).OnComplete(() => OnCompleted(gameObj, func));
        }
        static void OnCompleted(GameObject gameObj, LuaFunction func)
        {
            // This is the shared completion path: it calls the Lua function with the animated
            // object and disposes it.
            if (func != null)
            {
                // gameObj can be null when the target was destroyed mid-tween, as DoFieldOfView
                // and the second DoAlphaImage pass it.
                func.Call<GameObject>(gameObj);
                func.Dispose();
                func = null;
            }
        }
        //GameObj渐变
        public static Tweener FadeGameObject(GameObject gameObject, float from, float to, float duration)
        {
            return FadeGameObject(gameObject, from, to, duration, null);
        }

        public static Tweener FadeGameObject(GameObject gameObject, float from, float to, float duration, LuaFunction func)
        {
            if (gameObject == null)
                return null;
            // The object is activated first so a fade-in from 0 can be seen; nothing deactivates
            // it at the end, even when to is 0.
            gameObject.SetActive(true);
            // The completion goes through OnGameObjectFadeCompleted, which calls func with no
            // argument.
            return DOTween.To((float v) => OnGameObjectFadeValue(gameObject, v), from, to, duration).OnComplete(() =>  OnGameObjectFadeCompleted(func));
        }

        static void OnGameObjectFadeValue(GameObject go, float v)
        {
            if (go != null)
            {
                // Child components are looked up again on every step, so Image and Text components
                // activated during the fade are included, while inactive ones are skipped by
                // GetComponentsInChildren. Only alpha changes; RGB keeps its values.
                var imgs1 = go.GetComponentsInChildren<Image>();
                if (imgs1 != null)
                {
                    for (int i = 0; i < imgs1.Length; i++)
                    {
                        if (imgs1[i] != null)
                        {
                            var c1 = imgs1[i].color;
                            c1.a = v;
                            imgs1[i].color = c1;
                        }
                    }
                }

                var txts = go.GetComponentsInChildren<Text>();
                if (txts != null)
                {
                    for (int i = 0; i < txts.Length; i++)
                    {
                        if (txts[i] != null)
                        {
                            var c2 = txts[i].color;
                            c2.a = v;
                            txts[i].color = c2;
                        }
                    }
                }
            }
        }

        static void OnGameObjectFadeCompleted(LuaFunction func)
        {
            if (func != null)
            {
                // Unlike OnCompleted, the Lua function gets no arguments here.
                func.Call();
                func.Dispose();
                func = null;
            }
        }

        //CanvasGroup渐变
        public static Tweener DoFadeGroup(GameObject gameObj, float to, float duration, float delay)
        {
            return DoFadeGroup(gameObj, to, duration, delay, null);
        }
        public static Tweener DoFadeGroup(GameObject gameObj, float to, float duration, float delay, LuaFunction func)
        {
            if (gameObj == null)
                return null;
            // The object needs a CanvasGroup, whose alpha fades every child graphic together.
            CanvasGroup canvas = gameObj.GetComponent<CanvasGroup>();
            return ShortcutExtensions46.DOFade(canvas, to, duration).SetDelay(delay).OnComplete(() => OnCompleted(gameObj, func));
        }

        //Image单独渐变
        public static Tweener DoFadeImage(Image img, float to, float duration, float delay)
        {
            return DoFadeImage(img, to, duration, delay, null);
        }
        public static Tweener DoFadeImage(Image img, float to, float duration, float delay, LuaFunction func)
        {
            if (img == null)
                return null;
            // Fades only this Image's alpha; the callback receives the image's GameObject.
            return ShortcutExtensions46.DOFade(img, to, duration).SetDelay(delay).OnComplete(() => OnCompleted(img.gameObject, func));
        }


        /// <summary>
        /// 颜色
        /// </summary>
        /// <param name="img"></param>
        /// <param name="color"></param>
        /// <param name="duration"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public static Tween DoColorImage(Image img, Color color, float duration, LuaFunction func)
        {
            if (img == null)
                return null;
            // Tweens all four channels toward color.
            return ShortcutExtensions46.DOColor(img, color, duration).OnComplete(() => OnCompleted(img.gameObject, func));
        }

        /// <summary>
        /// 透明度
        /// </summary>
        /// <param name="img"></param>
        /// <param name="endAlpha"></param>
        /// <param name="duration"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public static Tween DoAlphaImage(Image img, int endAlpha, float duration, LuaFunction func)
        {
            if (img == null)
                return null;
            // endAlpha is written as-is on Unity's 0–1 alpha scale, so 0 gives transparent and 1
            // opaque.
            Color color = img.color;
            color.a = endAlpha;
            return ShortcutExtensions46.DOColor(img, color, duration).OnComplete(() => OnCompleted(img.gameObject, func));
        }
        /// <summary>
        /// 透明度(有btime有 又starttime 且 末尾函数)
        /// </summary>
        /// <param name="img"></param>
        /// <param name="btime"></param>
        /// <param name="etime"></param>
        /// <param name="delay"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public static Tweener DoAlphaImage(Image img, float btime, float etime, float delay, LuaFunction func)
        {
            if (img == null)
                return null;
            // Two tweens run in a row: val goes 0→1 over btime, then after delay it goes 1→0 over
            // etime. With btime 0.5, delay 2 and etime 0.5, the image is at full alpha at 0.5 s,
            // starts fading at 2.5 s and is gone at 3 s.
            float val = 0;
            Tweener t = null;
            t = DOTween.To(() => val, x => val = x, 1, btime)
            .OnUpdate(() => OnAlphaImage(img, val))
            .OnComplete(() =>
            {
                val = 1;
                // Reassigning t here does not change the value already returned, so the caller's
                // handle only controls the fade-in; killing it after completion leaves the
                // fade-out running.
                t = DOTween.To(() => val, x => val = x, 0, etime)
                .OnUpdate(() => OnAlphaImage(img, (float)val))
                .SetDelay(delay)
                .OnComplete(() => OnCompleted(img != null ? img.gameObject : null, func));
            });
            return t;
        }

        static void OnAlphaImage(Image img, float v)
        {
            if (img != null)
            {
                // RGB is overwritten with white, so any tint on the image is replaced during the
                // fade.
                img.color = new Color(1f,1f,1f, v);
            }
        }

        /// <summary>
        /// Holds the sequence currently playing from DoFadeBlackScreen, or null; DoStopBlackScreen
        /// reads it to know whether a black screen is active.
        /// </summary>
        static Sequence blackscreen = null;
        //淡入淡出逻辑,用于黑场等
        public static Sequence DoFadeBlackScreen(GameObject gameObj, float btime, float etime, float delay, bool allEffect, LuaFunction func = null)
        {
            if (gameObj == null)
                return null;
            CanvasGroup canvas = gameObj.GetComponent<CanvasGroup>();
            // Each call builds a new sequence and overwrites the reference, so DoStopBlackScreen
            // only reaches the most recent one.
            blackscreen = DOTween.Sequence();

            // allEffect true fades in to 1 over btime before fading out; false only fades out from
            // the group's current alpha.
            if (allEffect)
                blackscreen.Append(ShortcutExtensions46.DOFade(canvas, 1.0f, btime));
            blackscreen.Append(ShortcutExtensions46.DOFade(canvas, 0.0f, etime).SetDelay(delay));
            // Clearing the reference on completion makes a later DoStopBlackScreen return null.
            blackscreen.OnComplete(() => { blackscreen = null; if (func != null) func.Call(); });
            return blackscreen;
        }
        public static Tweener DoStopBlackScreen(GameObject gameObj, float etime, LuaFunction func)
        {
            if (gameObj == null || blackscreen == null)
                return null;

            // Killing without completion keeps the sequence's OnComplete, and its func, from
            // running; the new fade starts from whatever alpha the group reached and calls this
            // method's func instead.
            blackscreen.Kill(false);
            CanvasGroup canvas = gameObj.GetComponent<CanvasGroup>();
            Tweener t = ShortcutExtensions46.DOFade(canvas, 0.0f, etime).OnComplete(() => { blackscreen = null; if (func != null) func.Call(); });
            return t;
        }
        //数字逐渐改变
        public static Tweener DoTextNum(Text txt, float from, float to, float duration)
        {
            return DoTextNum(txt, from, to, duration, null);
        }

        public static Tweener DoTextNum(Text txt, float from, float to, float duration, LuaFunction func)
        {
            if (txt == null)
                return null;
            // Only the integer part is shown: at v = 57.9 the text reads "57". Values strictly
            // between 0 and 1 show "1", so counting up from 0 leaves "0" at once. OutCubic makes
            // most of the change happen early.
            Tweener t = DOTween.To((float v) =>
            {
                //v为0（0-1）时不计
                if (v > 0 && v < 1)
                    v = 1;
                txt.text = ((int)v).ToString();
            }, from, to, duration).SetEase(Ease.OutCubic); ;

            // func is called but not disposed.
            t.OnComplete(() =>
            {
                if (func != null)
                    func.Call();
            });
            return t;
        }

        //Texttween
        public static Tweener DoTextFade(Text txt, float btime, float etime, float delay, LuaFunction func1, LuaFunction func2)
        {
            // The fade-out only happens through func1's completion: with func1 null the text just
            // fades to 1 and func2 never runs. The returned tween is the fade-in.
            Tweener t = ShortcutExtensions46.DOFade(txt, 1, btime);
            if (func1 != null)
                t = t.OnComplete(() =>
                {
                    func1.Call();
                    // The fade-out waits delay seconds after func1 runs, then takes etime.
                    t = ShortcutExtensions46.DOFade(txt, 0, etime).SetDelay(delay).OnComplete(() =>
                    {
                        if (func2 != null)
                            func2.Call();
                    });
                });
            return t;
        }


        //顶层Tween在第二次重激活的时候需要
        public static void StopTween(object o, bool isCompleted)
        {
            // Dispatches on the exact runtime type, and a null o throws at GetType. Sequence is
            // not a Tweener, so it needs its own branch; any other Tweener falls to the last
            // branch, and objects of other types are ignored. isCompleted true sends the tween to
            // its end, running its OnComplete, before killing it.
            if (typeof(Sequence) == o.GetType())
            {
                Sequence seq = o as Sequence;
                if (seq != null)
                    seq.Kill(isCompleted);
            }
            else if (typeof(TweenerCore<Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions>) == o.GetType())
            {
                TweenerCore<Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions> twn = o as TweenerCore<Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions>;
                if (twn != null)
                    twn.Kill(isCompleted);
            }
            else
            {
                Tweener t = o as Tweener;
                if (t != null)
                    t.Kill(isCompleted);
            }
        }

        static List<Vector2> allExpTweens = new List<Vector2>();
        /// <summary>
        /// Dissolve registry keyed by node name. AddDissovle fills it, StartDissovle and
        /// OnUpdateValue read it, and completion, RemoveDissovle or a missing renderer remove
        /// entries.
        /// </summary>
        static DictionaryList<string, DissovleInfo> dissObjs = new DictionaryList<string, DissovleInfo>();
        public static void AddDissovle(string nodeName, Transform nodeObject, int nodeType)
        {
            // A name already present is ignored, so a second add does not replace the first
            // renderer.
            if (dissObjs.HasKey(nodeName))
                return;

            // nodeType 0 means MeshRenderer and anything else means SkinnedMeshRenderer; the node
            // must carry the matching one.
            Renderer r = null;
            if (nodeType == 0)
                r = nodeObject.GetComponent<MeshRenderer>();
            else
                r = nodeObject.GetComponent<SkinnedMeshRenderer>();

            // The original main texture is copied onto the dissolve material, and _Amount starts
            // at 0. Reading r.material gives the renderer its own material instance.
            var tt = r.material.mainTexture;
            r.material = Resources.Load<Material>("Material/Dissovle");
            r.material.mainTexture = tt;
            r.material.SetFloat("_Amount", 0);
            dissObjs.Add(nodeName, new DissovleInfo(nodeType, r));
        }

        public static Tweener StartDissovle(string nodeName,float time, float endValue, LuaFunction func)
        {
            DissovleInfo info = dissObjs.GetValue(nodeName);
            // The start value is 1 when endValue is 0 and 0 otherwise: endValue 1 runs 0→1,
            // endValue 0 runs 1→0, and endValue 0.5 runs 0→0.5.
            float val = (endValue == 0 ? 1 : 0);
            Tweener t = DOTween.To(() => val, x => val = x, endValue, time);
            // val is captured, so each update passes its current value, not the one at this line.
            // On completion the entry is removed and func gets nodeName.
            t.OnUpdate(()=>OnUpdateValue(nodeName,t,info,val))
                .OnComplete(() => 
                {
                    dissObjs.Remove(nodeName);
                    if (func != null)
                        func.Call<string>(nodeName);
                });
            return t;
        }

        public static void RemoveDissovle(string nodeName)
        {
            if (dissObjs.HasKey(nodeName))
                dissObjs.Remove(nodeName);
        }

        static void OnUpdateValue(string nodeName, Tweener tw, object o, float v)
        {
            // A null info, such as a name never added, makes updates do nothing.
            DissovleInfo info = o as DissovleInfo;
            if (info != null)
            {
                // If the renderer is gone, the tween is killed without completing, so func is not
                // called, and the entry is dropped.
                if (info.obj == null)
                {
                    tw.Kill();
                    dissObjs.Remove(nodeName);
                    return;
                }

                // typeid picks the renderer type the same way nodeType did in AddDissovle.
                if (info.typeid == 0)
                {
                    MeshRenderer m = info.obj as MeshRenderer;
                    if (m != null && m.material != null)
                        m.material.SetFloat("_Amount", v);
                }
                else
                {
                    SkinnedMeshRenderer m = info.obj as SkinnedMeshRenderer;
                    if (m != null && m.material != null)
                        m.material.SetFloat("_Amount", v);
                }
            }
        }

        /// <summary>
        ////直接设置动画播放速度
        /// </summary>
        /// <param name="gameObj"></param>
        /// <param name="speed"></param>
        public static void SetAnimatorSpeed(GameObject gameObj, float speed)
        {
            if (gameObj == null)
                return;
            // true includes inactive children.
            Animator[] a = gameObj.GetComponentsInChildren<Animator>(true);
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != null)
                {
                    a[i].speed = speed;
                    // UnscaledTime lets the animators keep running when Time.timeScale is 0, for
                    // example while the game is paused.
                    a[i].updateMode = AnimatorUpdateMode.UnscaledTime;
                }
            }
        }

        //通过参数控制角色透明度
        public static void SetRoleAlpha(GameObject gameObj, float from, float to, float duration, Action callback = null)
        {
            if (gameObj != null)
            {
                float m_roleAlpha = from;

                // Only active child renderers are found; with none, no tween starts and callback
                // never runs.
                Renderer[] renders = gameObj.GetComponentsInChildren<Renderer>();
                if (renders != null && renders.Length > 0)
                {
                    DOTween.To(() => m_roleAlpha, x =>
                    {
                        m_roleAlpha = x;
                    }, to, duration).OnUpdate(() =>
                    {
                        // Each step writes the alpha into _TintColor of every renderer's material
                        // that has that property, and materials without it are left unchanged.
                        // renders[i].material gives each renderer its own instance.
                        for (int i = 0; i < renders.Length; i++)
                        {
                            Material materials = renders[i].material;
                            if (materials.HasProperty("_TintColor"))
                            {
                                var color = materials.GetColor("_TintColor");
                                color.a = m_roleAlpha;
                                materials.SetColor("_TintColor", color);
                            }
                        }
                    }).OnComplete(() =>
                    {
                        // callback is captured, so clearing it makes it run at most once.
                        if(callback != null)
                        {
                            callback();
                            callback = null;
                        }
                    });
                }
            }
        }
    }
}
