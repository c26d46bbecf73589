using UnityEngine;

namespace SceneUtil.Effect
{
    /// <summary>
    /// 特效粒子缩放：把特效下每个粒子系统按scale缩放(粒子按层级缩放)。
    /// The effect's own transform already carries its scale and is left as it is.
    /// </summary>
    public class ParticleScale : MonoBehaviour
    {
        public float scale = 1f;

        private void Start()
        {
            ParticleSystem[] systems = GetComponentsInChildren<ParticleSystem>(true);
            for (int i = 0; i < systems.Length; i++)
            {
                if (systems[i].transform == transform)
                {
                    continue;
                }
                systems[i].transform.localScale = Vector3.one * scale;
            }
        }
    }
}
