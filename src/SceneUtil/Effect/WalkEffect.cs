/*
 * Tracks the walk effects attached to one Player's transform. There is a normal walk effect chosen
 * by id and, while on a vehicle, two vehicle effects. _heroWalkEffect is the one that
 * ShowWalkEffect and HideWalkEffect toggle. UpdateVechile points it at the vehicle effect and
 * back, keeping the normal one in _heroNormalWalkEffect. All effects are created asynchronously
 * through EffectUtil callbacks.
 */
using UnityEngine;
using Utils;

namespace SceneUtil.Effect
{
    public class WalkEffect
    {
        private GameObject _heroWalkEffect;
        private uint _effectId;

        /// <summary>
        /// Remembers the normal effect while the vehicle effect takes its place, so it can be
        /// restored when leaving the vehicle.
        /// </summary>
        private GameObject _heroVechileWalkEffect;
        private GameObject _heroVechileWorkEffect;
        private GameObject _heroNormalWalkEffect;

        private Player _player;

        public WalkEffect(Player player)
        {
            _player = player;
        }
        public uint EffectID
        {
            get
            {
                return _effectId;
            }
            set
            {
                _effectId = value;
            }
        }

        /// <summary>
        /// Destroys the active walk effect and both vehicle effects and drops the player.
        /// _heroNormalWalkEffect and _effectId are left as they are.
        /// </summary>
        public void Clear()
        {
            if (_heroWalkEffect != null)
            {
                Util.SafeDestroy(_heroWalkEffect);
            }
            if (_heroVechileWalkEffect != null)
            {
                Util.SafeDestroy(_heroVechileWalkEffect);
            }

            if (_heroVechileWorkEffect != null)
            {
                Util.SafeDestroy(_heroVechileWorkEffect);
            }

            _heroWalkEffect = null;
            _heroVechileWalkEffect = null;
            _heroVechileWorkEffect = null;
            _player = null;
        }

        /// <summary>
        /// A repeated id does nothing. Otherwise the old effect is released by id, and the
        /// reference stays null until the new one arrives, so Show and Hide do nothing meanwhile.
        /// </summary>
        public void SetWalkEffect(uint effectId)
        {
            if (_effectId != effectId)
            {
                EffectUtil.DestroyEffect(_effectId, _player.Transform);
                _effectId = effectId;
                _heroWalkEffect = null;
                EffectUtil.AddEffect(effectId, _player.Transform, (GameObject go) =>
                {
                    _heroWalkEffect = go;
                });
            }
        }

        public void UpdateVechile(bool up)
        {
            if (up)
            {
                if (_heroVechileWalkEffect == null)
                {
                    // The effect id is read from the hero held by PlayerMgr, not from _player. The
                    // effect starts at local position (-0.5, 0.5) with zero scale.
                    EffectUtil.AddEffect( Util.PlayerMgr.Hero.VechileData.VehicleItem.workAwaitEffect, _player.Transform, (GameObject go) =>
                    {
                        _heroVechileWalkEffect = go;
                        Vector3 pos = new Vector3(-0.5f, 0.5f, 0);
                        Vector3 scale = new Vector3(0f, 0f, 0f);
                        _heroVechileWalkEffect.transform.localScale = scale;
                        _heroVechileWalkEffect.transform.localPosition = pos;
                        _heroNormalWalkEffect = _heroWalkEffect;
                        _heroWalkEffect = _heroVechileWalkEffect;
                    });
                }
                else
                {
                    // Keeps a repeated call from overwriting the saved normal effect with the
                    // vehicle effect.
                    if (_heroWalkEffect != _heroVechileWalkEffect)
                    {
                        _heroNormalWalkEffect = _heroWalkEffect;
                    }
                    _heroWalkEffect = _heroVechileWalkEffect;
                }

                if (_heroVechileWorkEffect == null)
                {
                    EffectUtil.AddEffect(Util.PlayerMgr.Hero.VechileData.VehicleItem.workAwaitEffect, _player.Transform, (GameObject go) =>
                     {
                         _heroVechileWorkEffect = go;
                         Vector3 pos = new Vector3(-0.5f, 0.5f, 0);
                         Vector3 scale = new Vector3(0f, 0f, 0f);
                         _heroVechileWorkEffect.transform.localScale = scale;
                         _heroVechileWorkEffect.transform.localPosition = pos;
                     });
                }
            }
            else
            {
                // Restores the normal effect only if the vehicle effect was active. The Unity bool
                // checks below treat destroyed objects as false.
                if (_heroWalkEffect == _heroVechileWalkEffect)
                {
                    _heroWalkEffect = _heroNormalWalkEffect;
                }
                if (_heroVechileWalkEffect)
                {
                    Util.SafeDestroy(_heroVechileWalkEffect);
                }
                if (_heroVechileWorkEffect)
                {
                    Util.SafeDestroy(_heroVechileWorkEffect);
                }
            }
        }

        public void ShowWalkEffect()
        {
            if (_heroWalkEffect != null)
            {
                _heroWalkEffect.SetActive(true);
            }
        }
        public void HideWalkEffect()
        {
            if (_heroWalkEffect != null)
            {
                _heroWalkEffect.SetActive(false);
            }
        }
    }
}
