/*
 * Wraps one home destroy-effect record from the server. Load builds a named host GameObject at the
 * record's position and asks EffectUtil to attach the effect, SetShow toggles the host, and
 * Destroy removes both the effect and the host. Calls made before Load or after Destroy find host
 * null and do nothing.
 */
using onlineproto;
using UnityEngine;
using Utils;

namespace Manager
{
    /// <summary>
    /// 海盗在家园留下的一处破坏特效，修理后由服务器删除。
    /// 特效挂在自己的节点上，销毁时连节点一起去掉。
    /// </summary>
    public class HomeDestoryEffect
    {
        public ulong uid;
        public home_destroy_effect_t data;
        public GameObject host;
        public GameObject effect;

        public HomeDestoryEffect(home_destroy_effect_t effectData)
        {
            data = effectData;
            uid = effectData.uid;
        }

        public void Load(Transform parent)
        {
            host = new GameObject(Util.Concat("home_destroy_effect_", uid.ToString()));
            host.transform.SetParent(parent, false);
            // Set after SetParent so the record's coordinates become the world position, whatever
            // the parent's transform is.
            host.transform.position = new Vector3(data.pos_x, data.pos_y, 0);
            EffectUtil.AddEffect(data.effect_id, host.transform, delegate (GameObject go)
            {
                effect = go;
            }, false, true);
        }

        public void SetShow(bool isShow)
        {
            if (host != null)
            {
                host.SetActive(isShow);
            }
        }

        public void Destroy()
        {
            if (host != null)
            {
                EffectUtil.DestroyEffect(data.effect_id, host.transform);
                UnityEngine.Object.Destroy(host);
                host = null;
            }
            effect = null;
        }
    }
}
