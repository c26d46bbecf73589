// Stand-in for the DOTween plug-in: DG.Tweening.Core.DOTweenComponent.
using UnityEngine;

namespace DG.Tweening.Core
{
    /// <summary>
    /// The hidden object that advances the tweens on every frame of the engine's loop.
    /// </summary>
    public class DOTweenComponent : MonoBehaviour
    {
        private static DOTweenComponent _instance;

        internal static void Create()
        {
            if (_instance != null)
            {
                return;
            }
            GameObject go = new GameObject("[DOTween]");
            Object.DontDestroyOnLoad(go);
            _instance = go.AddComponent<DOTweenComponent>();
        }

        private void Update()
        {
            TweenManager.Update(Time.deltaTime);
        }
    }
}
