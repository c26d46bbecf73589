/*
 * Shows one item dropped by the server as a map item that flies on a parabola from its old
 * position to its drop position. Create builds the item data from the notification, creates the
 * map item and loads it; it also builds the timer name, so it must run before StartPao or Reset.
 * StartPao draws the item on an upper layer during flight. After it lands, a 500 ms timer records
 * the landed position, moves the item back to the map layer and reports completion to
 * MapItemsManager. Reset stops that timer.
 */
using Data.Scene;
using Manager;
using UnityEngine;
using Utils;

namespace SceneUtil.Objects
{
    public class FallObj
    {
        const float DROP_SPEED = 2f;
        float G = 9.8f;

        onlineproto.sc_drop_unit_noti _data;
        Vector2 _speed;
        Vector2 _gravity;
        float _dTime;
        bool _isUpdate;
        MapItemObject _itemObjs;

        string _timerName;



        public FallObj(onlineproto.sc_drop_unit_noti data)
        {
            _data = data;
        }

        public onlineproto.sc_drop_unit_noti Data
        {
            get { return _data; }
        }

        public void Create()
        {
            // The timer name is unique per drop uid, so drops do not cancel each other's timers.
            _timerName = "add_auto_pickup_" + _data.uid;
            ItemData itemData = new ItemData();
            itemData.serverUid = _data.uid;
            itemData.npcType = (SceneObjectType)_data.type;
            itemData.tableID = _data.id;
            itemData.itemItem = DataManager.TableManager.GetInstance().GetItemDataByKey(_data.id);
            _itemObjs = MapItemsManager.Instance.CreateItem(itemData);
            _itemObjs.IsFallObj = true;
            _itemObjs.Load();
        }
        public void Reset()
        {
            _isUpdate = false;
            Util.TimerMgr.RemoveTimer(_timerName);
        }

		/// <summary>
		/// 开始抛物线
		/// </summary>
		public void StartPao(GameObject go)
        {
            //抛物线动画中物体显示在上层
			if (_itemObjs.Transform != null)
			{
				_itemObjs.Transform.GetComponent<SpriteRenderer>().sortingLayerName = "UpperLayer";
			}

			// The name field of global setting 50 is split by commas, and its first two values are
			// passed to ParabolaMove as floats.
			string[] data = DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(50).name.Split(new char[] { ',' });
            TweenUtil.ParabolaMove(go, StringUtil.StringToFloat(data[0]), StringUtil.StringToFloat(data[1]), new Vector3(_data.old_x, _data.old_y), new Vector3(_data.drop_x, _data.drop_y), true, (GameObject goHeart) =>
            {
                Util.TimerMgr.SetTimeout(_timerName, 500, dd =>
                {
					//抛物线动画中物体显示在下层
					if (_itemObjs.Transform != null)
					{
						// The landed transform position is copied into the item's common data
						// before completion is reported.
						_itemObjs.CommonData.pos = _itemObjs.Transform.position;
						_itemObjs.Transform.GetComponent<SpriteRenderer>().sortingLayerName = "MapTopLayer";
					}

					MapItemsManager.Instance.FallItemComplete(_data, _itemObjs);
                }, null);
            });

            _isUpdate = true;
        }
    }
}
