using System;
using System.Collections.Generic;
using Manager;
using UnityEngine;

namespace Utils
{
    /// <summary>
    /// Scripted moves and blinks driven by the game's own timers (TimerManager), one interval
    /// timer per tween, named "tween_timer_&lt;kind&gt;_&lt;object name&gt;" so that a caller can stop
    /// one with Kill. Durations are in seconds. A new tween of the same kind on the same object
    /// replaces the old one.
    /// </summary>
    public static class TweenUtil
    {
        private const string TIMER_PREFIX = "tween_timer_";
        /// <summary>
        /// Step of every tween timer, in milliseconds.
        /// </summary>
        private const int STEP_MS = 30;

        private class TweenInfo
        {
            public GameObject target;
            public Action onKill;
            public string timerName;
        }

        private static Dictionary<string, TweenInfo> _tweens = new Dictionary<string, TweenInfo>();
        /// <summary>
        /// Makes every timer name unique, so that a tween started from the complete callback of
        /// the one it replaces gets its own timer.
        /// </summary>
        private static uint _serial;

        /// <summary>
        /// Moves go from from to to in duration seconds along a parabola. With byHeight false,
        /// param is the downward acceleration: the arc is the path of a body thrown from from that
        /// lands on to after duration (0 gives a straight line). With byHeight true, param is the
        /// height of the top of the arc above the straight line.
        /// </summary>
        public static void ParabolaMove(GameObject go, float duration, float param, Vector3 from, Vector3 to, bool byHeight, Action<GameObject> complete)
        {
            if (go == null)
            {
                return;
            }
            Run(go, "parabola_", duration, delegate (float time, float rate)
            {
                Vector3 pos = Vector3.Lerp(from, to, rate);
                if (byHeight)
                {
                    pos.y += 4f * param * rate * (1f - rate);
                }
                else
                {
                    pos.y += param * time * (duration - time) / 2f;
                }
                go.transform.position = pos;
            }, complete, null);
        }

        /// <summary>
        /// Moves go for duration seconds from origin with the start speed speed and the vertical
        /// acceleration aspeed: position = origin + speed * t + (0, aspeed * t * t / 2).
        /// </summary>
        public static void ParabolaMove(GameObject go, float duration, Vector2 speed, Vector2 origin, double aspeed, bool byHeight, Action<GameObject> complete)
        {
            if (go == null)
            {
                return;
            }
            float z = go.transform.position.z;
            float acceleration = (float)aspeed;
            Run(go, "parabola_", duration, delegate (float time, float rate)
            {
                Vector2 pos = origin + speed * time;
                pos.y += acceleration * time * time / 2f;
                go.transform.position = new Vector3(pos.x, pos.y, z);
            }, complete, null);
        }

        /// <summary>
        /// Moves go in a straight line from from to to in duration seconds, turning it by rotate
        /// (Euler angles) on the way.
        /// </summary>
        public static void SlipMove(GameObject go, float duration, Vector3 from, Vector3 to, Vector3 rotate, Action<GameObject> complete)
        {
            if (go == null)
            {
                return;
            }
            Vector3 startAngles = go.transform.localEulerAngles;
            Run(go, "slip_", duration, delegate (float time, float rate)
            {
                go.transform.position = Vector3.Lerp(from, to, rate);
                if (rotate != Vector3.zero)
                {
                    go.transform.localEulerAngles = startAngles + rotate * rate;
                }
            }, complete, null);
        }

        /// <summary>
        /// Blinks the renderer colour of go between white and transparent, frequency times a
        /// second, for duration seconds; 0 blinks until Kill or KillAll. The colour is put back at
        /// the end.
        /// </summary>
        public static void BlinkColor(GameObject go, float duration, float frequency, Action<GameObject> complete = null)
        {
            BlinkColor(go, duration, frequency, Color.white, new Color(1f, 1f, 1f, 0f), complete);
        }

        /// <summary>
        /// Blinks between colorA and colorB, starting from colorA.
        /// </summary>
        public static void BlinkColor(GameObject go, float duration, float frequency, Color colorA, Color colorB, Action<GameObject> complete)
        {
            if (go == null)
            {
                return;
            }
            Renderer renderer = go.GetComponent<Renderer>();
            if (renderer == null)
            {
                if (complete != null)
                {
                    complete(go);
                }
                return;
            }
            Color original = GetColor(renderer);
            float period = frequency > 0 ? 1f / frequency : 1f;
            Run(go, "blink_color_", duration, delegate (float time, float rate)
            {
                // A triangle wave: colorA at the start of each period, colorB half way.
                float phase = (time % period) / period;
                float t = phase < 0.5f ? phase * 2f : (1f - phase) * 2f;
                SetColor(renderer, Color.Lerp(colorA, colorB, t));
            }, complete, delegate { SetColor(renderer, original); });
        }

        /// <summary>
        /// Pulses the scale of go up to 1.2 times and back, frequency times a second, for duration
        /// seconds; the scale is put back at the end.
        /// </summary>
        public static void BlinkScale(GameObject go, float duration, float frequency, Action<GameObject> complete = null)
        {
            if (go == null)
            {
                return;
            }
            Vector3 original = go.transform.localScale;
            float period = frequency > 0 ? 1f / frequency : 1f;
            Run(go, "blink_scale_", duration, delegate (float time, float rate)
            {
                float phase = (time % period) / period;
                float t = phase < 0.5f ? phase * 2f : (1f - phase) * 2f;
                go.transform.localScale = original * (1f + 0.2f * t);
            }, complete, delegate { go.transform.localScale = original; });
        }

        /// <summary>
        /// Stops the tween with this timer name (see the class summary); its end state is not
        /// applied and its complete callback does not run.
        /// </summary>
        public static void Kill(string id)
        {
            TweenInfo info;
            if (!_tweens.TryGetValue(id, out info))
            {
                return;
            }
            _tweens.Remove(id);
            Util.TimerMgr.RemoveTimer(info.timerName);
            if (info.onKill != null)
            {
                info.onKill();
            }
        }

        /// <summary>
        /// Stops every tween, or only those on target.
        /// </summary>
        public static void KillAll(GameObject target = null)
        {
            List<string> ids = new List<string>();
            foreach (KeyValuePair<string, TweenInfo> pair in _tweens)
            {
                if (target == null || pair.Value.target == target)
                {
                    ids.Add(pair.Key);
                }
            }
            for (int i = 0; i < ids.Count; i++)
            {
                Kill(ids[i]);
            }
        }

        /// <summary>
        /// Calls step(time, rate) on every timer step, rate going from 0 to 1 over duration
        /// seconds, then applies the end (rate 1), runs onEnd and complete. A duration of 0 or
        /// less runs until killed, unless the tween is a move, which then jumps to its end.
        /// </summary>
        private static void Run(GameObject go, string kind, float duration, Action<float, float> step, Action<GameObject> complete, Action onEnd)
        {
            string id = TIMER_PREFIX + kind + go.name;
            Kill(id);
            bool endless = duration <= 0 && onEnd != null;
            if (duration <= 0 && !endless)
            {
                step(0f, 1f);
                if (complete != null)
                {
                    complete(go);
                }
                return;
            }
            int steps = 0;
            int durationMs = endless ? 0 : Mathf.Max(STEP_MS, (int)(duration * 1000));
            TweenInfo info = new TweenInfo();
            info.target = go;
            info.onKill = onEnd;
            info.timerName = id + "#" + (++_serial);
            _tweens[id] = info;
            step(0f, 0f);
            Util.TimerMgr.SetInterval(info.timerName, STEP_MS, delegate (object data)
            {
                if (go == null)
                {
                    Kill(id);
                    return;
                }
                steps++;
                float time = steps * STEP_MS / 1000f;
                step(time, endless ? 0f : Mathf.Min(1f, time / duration));
            }, delegate (object data)
            {
                TweenInfo current;
                if (_tweens.TryGetValue(id, out current) && current == info)
                {
                    _tweens.Remove(id);
                }
                if (go == null)
                {
                    return;
                }
                step(duration, 1f);
                if (onEnd != null)
                {
                    onEnd();
                }
                if (complete != null)
                {
                    complete(go);
                }
            }, durationMs);
        }

        private static Color GetColor(Renderer renderer)
        {
            SpriteRenderer sprite = renderer as SpriteRenderer;
            if (sprite != null)
            {
                return sprite.color;
            }
            return renderer.material.color;
        }

        private static void SetColor(Renderer renderer, Color color)
        {
            SpriteRenderer sprite = renderer as SpriteRenderer;
            if (sprite != null)
            {
                sprite.color = color;
            }
            else
            {
                renderer.material.color = color;
            }
        }
    }
}
