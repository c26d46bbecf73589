/*
 * Tracks dropped items from the drop notification until they can be picked up, and chooses which
 * nearby drops to auto-collect. FallItemNoti wraps the notification in a FallObj and keeps it in a
 * pending list. PrefabLoadCompleteCallback hands the loaded GameObject to the matching pending
 * drop by uid. FallItemComplete then retires that drop and moves its MapItemObject into the landed
 * list and the check list. The check list is kept sorted by item quality, and IsCanSelect and
 * GetAutoPickUpNearFallItem read it. A successful pickup removes the item from the landed, check
 * and scene-created lists.
 */
using System.Collections.Generic;
using Data.Scene;
using DataManager;
using ConstDefine;
using UnityEngine;
using UI.Proxy;
using Scene;
using Manager;
using Utils;

namespace SceneUtil.Objects
{
	internal class FallObjManager
	{
		/// <summary>
		/// Drops that have finished falling and still lie on the map.
		/// </summary>
		private List<MapObjectBase> _fallObjs;
		/// <summary>
		/// Candidates for selection and auto pickup, sorted by ReadyCheckObjs with tableID 0 first
		/// and then by ascending item quality.
		/// </summary>
		private List<MapObjectBase> _checkFallObjs;
		/// <summary>
		/// Drops whose fall is still in progress; an entry leaves this list in FallItemComplete or
		/// Clear.
		/// </summary>
		private List<FallObj> _tempFallObjs;
		/// <summary>
		/// Items created by CreateSceneItem rather than by a drop notification.
		/// </summary>
		private List<MapObjectBase> _sceneCreateObjs;

		internal FallObjManager()
		{
			_fallObjs = new List<MapObjectBase>();
			_checkFallObjs = new List<MapObjectBase>();
			_tempFallObjs = new List<FallObj>();
			_sceneCreateObjs = new List<MapObjectBase>();
			Utils.Util.MapMgr.RegisterPrefabLoadCompleteCallback(PrefabLoadCompleteCallback);
		}

		public void Clear()
		{
			_fallObjs.Clear();
			_checkFallObjs.Clear();
			// Each pending drop is Reset before the list is emptied, so none keeps running after a
			// scene clear.
			int count = _tempFallObjs.Count;
			for (int i = 0; i < count; i++)
			{
				FallObj e = _tempFallObjs[i];
				e.Reset();
				e = null;
			}
			_tempFallObjs.Clear();
			_sceneCreateObjs.Clear();
		}

		/// <summary>
		/// After this call the check list is a fresh copy of the landed list, so a removal from
		/// one does not show in the other.
		/// </summary>
		public void ResetCheckFallObjs()
		{
			_checkFallObjs = new List<MapObjectBase>(_fallObjs);
		}


		/// <summary>
		/// Removes the item from the landed, check and scene-created lists; the pending list is not
		/// touched because only finished drops reach the others.
		/// </summary>
		public void PickUpSuccess(MapObjectBase item)
		{
			_fallObjs.Remove(item);
			_checkFallObjs.Remove(item);
			_sceneCreateObjs.Remove(item);
		}

		public void FallItemNoti(onlineproto.sc_drop_unit_noti data)
		{
			Utils.Util.MapMgr.RegisterPrefabLoadCompleteCallback(PrefabLoadCompleteCallback);
			FallObj newObj = new FallObj(data);
			_tempFallObjs.Add(newObj);
			newObj.Create();
		}

		/// <summary>
		/// The item is registered with MapItemsManager by CreateItem before Load runs, so it can
		/// already be found by serverUid.
		/// </summary>
		public void CreateSceneItem(ItemData itme)
		{
			MapItemObject obj = MapItemsManager.Instance.CreateItem(itme);
			_sceneCreateObjs.Add(obj);
			obj.Load();
		}

		/// <summary>
		/// Only the first pending drop with a matching uid receives the GameObject through
		/// StartPao; a uid that matches no pending drop is ignored.
		/// </summary>
		public void PrefabLoadCompleteCallback(GameObject go, uint uid)
		{
			int count = _tempFallObjs.Count;
			for (int i = 0; i < count; i++)
			{
				FallObj f = _tempFallObjs[i];
				if (f.Data.uid == uid)
				{
					f.StartPao(go);
					break;
				}
			}
		}

		/// <summary>
		/// Looks for the pending drop whose Data is this notification, Resets it and promotes the
		/// landed item; the loop breaks at once after removing, so the shrinking list is never
		/// indexed further.
		/// </summary>
		public void FallItemComplete(onlineproto.sc_drop_unit_noti data, MapItemObject itemObj)
		{
			int count = _tempFallObjs.Count;
			for (int i = 0; i < count; i++)
			{
				FallObj f1 = _tempFallObjs[i];
				if (f1.Data == data)
				{
					_tempFallObjs.Remove(f1);
					f1.Reset();
					f1 = null;
					ReadyCheckObjs(itemObj);
					break;
				}
			}
		}

		private void ReadyCheckObjs(MapItemObject itemObj)
		{
			// A missing or already destroyed item is not tracked at all.
			if ((itemObj == null) || (itemObj.IsDestroy))
			{
				return;
			}
			_fallObjs.Add(itemObj);
			// The check list may already hold the item, so adding
			// is guarded against duplicates.
			if (_checkFallObjs.IndexOf(itemObj) < 0)
			{
				_checkFallObjs.Add(itemObj);
			}
			// Fall objects skip the visibility registration in MapObjectBase.OnBecameCallback, so
			// it is done here once the item has landed.
			Util.MapMgr.ChangeOnBecame(true, itemObj);

			// Example: qualities 3, 1 and an entry with tableID 0 sort as tableID 0, quality 1,
			// quality 3.
			_checkFallObjs.Sort(delegate(MapObjectBase data1, MapObjectBase data2)
			{
				if ((data1.CommonData.tableID == 0) && (data2.CommonData.tableID == 0))
				{
					return 0;
				}
				if (data1.CommonData.tableID == 0)
				{
					return -1;
				}
				if (data2.CommonData.tableID == 0)
				{
					return 1;
				}
				ItemItem item1 = TableManager.GetInstance().GetItemDataByKey(data1.CommonData.tableID);
				ItemItem item2 = TableManager.GetInstance().GetItemDataByKey(data2.CommonData.tableID);

				uint item1Colour = item1.quality;
				uint item2Colour = item2.quality;
				if (item1Colour > item2Colour)
				{
					return 1;
				}
				else if (item1Colour == item2Colour)
				{
					return 0;
				}
				else
				{
					return -1;
				}
			});
			// Refreshes the scene display after the check list has been reordered.
			MapManager.Instance.SceneShowing.Update();
		}


		/// <summary>
		/// Returns false when this item id is already reserved for the package, or when the first
		/// check-list entry with this id would not fit; with no matching entry it returns true.
		/// </summary>
		public bool IsCanSelect(uint itemId)
		{
			if (Util.MainCharacterData.PackageData.WillPutInPackage.HasKey(itemId))
			{
				return false;
			}

			for (int i = 0; i < _checkFallObjs.Count; i++)
			{
				CommonData data = _checkFallObjs[i].CommonData;
				if (data.tableID == itemId)
				{
					if (Util.MainCharacterModel.MainCharacterData.PackageData.PackageIsFull(data.tableID, 1))
					{
						return false;
					}
					else
					{
						break;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Returns check-list items within distance 5 of the hero that fit in the package,
		/// reserving a package slot for each one returned.
		/// </summary>
		public List<MapObjectBase> GetAutoPickUpNearFallItem()
		{
			List<MapObjectBase> autoPickUpItems = new List<MapObjectBase>();

			int checkCount = _checkFallObjs.Count;
			// Walks backwards so that removing stale entries does not shift the entries still to
			// be visited.
			for (int i = checkCount - 1; i >= 0; i--)
			{
				MapObjectBase fallObj = _checkFallObjs[i];
				// An entry whose Transform is gone is dropped from both lists instead of being
				// offered.
				if ((fallObj == null) || (fallObj.Transform == null))
				{
					_fallObjs.Remove(fallObj);
					_checkFallObjs.Remove(fallObj);
				}
				else
				{
					if ((fallObj.CommonData.distanceToHero <= 5) && (autoPickUpItems.IndexOf(fallObj) < 0))
					{
						autoPickUpItems.Add(fallObj);
					}
				}
			}

			bool isTip = true;
			checkCount = autoPickUpItems.Count;
			// Every item considered here leaves the check list, whether it is returned or
			// rejected.
			for (int i = checkCount - 1; i >= 0; i--)
			{
				MapObjectBase fallObj = autoPickUpItems[i];
				bool isFull = Util.MainCharacterModel.MainCharacterData.PackageData.PackageIsFull(fallObj.CommonData.tableID, 1);
				if (isFull)
				{
					if (isTip)
					{
						// The tip is shown at most once per call, however many items do not fit.
						Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2349));
						isTip = false;
					}
					autoPickUpItems.Remove(fallObj);
				}
				else
				{
					_fallObjs.Remove(fallObj);
					// This reservation is released again by MapItemsManager.PickUpSuccess when the
					// main character's pickup is confirmed.
					Util.MainCharacterData.PackageData.WillPutInPackage.Add(fallObj.CommonData.tableID, 1);
				}
				_checkFallObjs.Remove(fallObj);
			}
			return autoPickUpItems;
		}
	}
}
