/*
 * Creates looped Spine animations at given positions under the map's player parent and keeps them
 * by a caller-chosen id for lookup and deletion. Add queues a creation request, and Create loads
 * the head of the queue. Each load callback instantiates and configures the object, stores it, and
 * then calls Create for the next queued request. Del destroys the object for one id, and Reset
 * destroys all stored objects.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using SceneUtil;
using ResourceLoad;
using Spine.Unity;
using Manager;
using UI.Proxy;
using Utils;

namespace Scene{
	public class SceneSpecialSpineManager {

		private class innerData{
			public uint onlyId;

			public string resourceName;

			public string actionName;

			public Vector2 pos;
		}

		private static SceneSpecialSpineManager _instance;

		private const string NAME_PREFIX = "Special_";

		public static uint ONLY_ID = 1;

		/// <summary>
		/// Created objects by id; an id appears here only after its prefab has finished loading.
		/// </summary>
		private DictionaryList<uint,GameObject>_dic;

		private List<innerData > willCreateData;

		private SceneSpecialSpineManager(){
			_dic = new DictionaryList<uint, GameObject> ();
			willCreateData = new List<innerData> ();
		}
		public static SceneSpecialSpineManager Instance{
			get{
				if (_instance == null) {
					_instance = new SceneSpecialSpineManager ();
				}
				return _instance;
			}
		}


		/// <summary>
		/// 添加一个特殊的骨骼
		/// </summary>
		/// <param name="onlyId">Only identifier.</param>
		/// <param name="pos">Position.</param>
		/// <param name="resourceName">resourceName</param>
		/// <param name="actionName">Action name.</param>
		public void Add(uint onlyId, Vector2 pos, string resourceName, string actionName) {
			// Only ids whose object already exists are rejected; the error is logged and the
			// request is dropped.
			if (_dic.HasKey (onlyId)) {
				Debug.LogError ("已经创建了当前唯一id的特殊spine,onlyId:"+onlyId);
				return;
			}

			ONLY_ID++;

			innerData tempData = new innerData () { onlyId = onlyId, resourceName = resourceName, actionName = actionName, pos = pos };
			willCreateData.Add (tempData);

			Create ();
		}


		/// <summary>
		/// 拿到对应唯一id的gameObject  如果没有则返回空
		/// </summary>
		/// <returns>The game object by only identifier.</returns>
		/// <param name="onlyId">Only identifier.</param>
		public GameObject GetGameObjectByOnlyId(uint onlyId){
			GameObject tempGameObject = null;
			if (_dic.HasKey (onlyId)) {
				tempGameObject = _dic.GetValue (onlyId);
			}
			return tempGameObject;
		}


		private void Create(){
			if (willCreateData.Count > 0) {
				innerData tempData = willCreateData [0];
				willCreateData.RemoveAt (0);

				Util.ResourceMgr.LoadPrefab (tempData.resourceName, tempData.resourceName, (objs) => {

					UnityEngine.Object obj = objs[0];
					if (obj != null) {
						GameObject go = UnityEngine.Object.Instantiate (obj) as GameObject;
						//保存
						_dic.Add (tempData.onlyId, go);

						// Names take the form Special_7 for id 7.
						go.name = Util.Concat (NAME_PREFIX, tempData.onlyId.ToString ());

						go.transform.SetParent (Util.MapMgr.PlayerParent);
						go.transform.position = tempData.pos;
						go.transform.localScale = Vector2.one;
						go.transform.rotation = Quaternion.identity;

						MeshRenderer tempMeshRenderer = go.GetComponent<MeshRenderer> ();
						if (tempMeshRenderer != null) {
							tempMeshRenderer.sortingLayerName = "ActiveLayer";
						}

						SkeletonAnimation animation = go.GetComponent<SkeletonAnimation> ();
						if (animation != null) {
							// The configured action plays in a loop, and the sorting layer above
							// places the object in the ActiveLayer.
							animation.loop = true;
							animation.AnimationName = tempData.actionName;
						}
						tempData = null;
						Create ();
					}

				});
			}
		}

		/// <summary>
		/// 删除对应id的骨骼
		/// </summary>
		public void Del(uint onlyId){
			if (_dic.HasKey (onlyId)) {
				GameObject tempGameObject = _dic.GetValue (onlyId);
				Util.SafeDestroy (tempGameObject);
				_dic.Remove (onlyId);
			}

		}


		public void Reset(){
			// Destroys each stored object by index before clearing the map.
			for (int i = 0, max = _dic.Count; i < max; i++) {
				GameObject tempGameObject = _dic.GetValueAt (i);
				Util.SafeDestroy (tempGameObject);
			}

			_dic.Clear ();
		}
	}
}
