/*
 * A map item built from ItemData. Its sprite comes from the item asset cache, a touch starts
 * pathfinding to it, and its death reports the serverUid to MapManager before the base teardown.
 */
using ConstDefine;
using Data.Scene;
using DataManager;
using UI.Proxy;
using UnityEngine;
using Manager;

namespace SceneUtil.Objects
{
    public class MapItemObject : MapObjectBase
    {
        private ItemData itemData;

        internal MapItemObject(ItemData item) {
            itemData = item;
            CreateObj(item);
        }

        internal protected override void Destroy() {
            base.Destroy();
        }
        /// <summary>
        /// Runs only when the item's data has isInteract set to 1 (see MapObjectBase.Load). It adds
        /// the base collider, touch handlers and a CollisionComponent.
        /// </summary>
        protected override void AddComponent() {
            base.AddComponent();

            PolygonEventListener.Get(_trans.gameObject).onDown = OnDownActive;
            PolygonEventListener.Get(_trans.gameObject).onUp = OnUpActive;

            _trans.gameObject.AddComponent<CollisionComponent>();
        }
        protected override void SetAssetName() {
            _assetName = itemData.itemItem.resource;
        }
        protected override void SetSprite(SpriteRenderer sr) {
            Sprite sp;
            // If no sprite is cached under the asset name, the renderer keeps whatever sprite it
            // already had.
            if (MapItemsManager.Instance.ItemAsset.TryGetValue(_assetName, out sp))
            {
                sr.sprite = sp;
            }
        }

        protected override void OnDownActive(GameObject go) {
            PlayerManager.Instance.SearchRoad(go,false);
        }
        internal override void ExecuteDeath(ExecuteDeathSourceType sourceType) {
            MapManager.Instance.DeathCallback(this.itemData.serverUid);
            base.ExecuteDeath(sourceType);
        }
    }
}
