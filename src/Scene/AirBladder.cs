/*
 * Tracks air-bladder scene spines and the players riding them, and counts each bladder the hero
 * rides down to an automatic burst. Init must run before Update, because Update reads the list
 * that Init creates. After Init, prefab-load callbacks add an entry for each loaded spine whose
 * npc table id matches the configured bladder id. Server notifications either attach a rider
 * through Enter or burst an entry, and the hero's own collisions and cut-tree events send floating
 * and burst requests. Update keeps each rider's bladder at the rider's position and, once per
 * accumulated second, runs the countdown in TryBurst. Destroy clears the list, the timer and the
 * cut-tree callback.
 */
using DataManager;
using System.Collections.Generic;
using UI.Proxy;
using UnityEngine;
using Utils;
using SceneUtil;
using Data.Map;
using Manager;

namespace Scene
{
	namespace SeaPlanet
	{
		public class AirBladder
		{
			/// <summary>
			/// Singleton backing field, created on first access to Instance.
			/// </summary>
			private static AirBladder _instance;

			private bool _isInit;

			/// <summary>
			/// Seconds accumulated across Update calls. It resets to zero after each one-second
			/// countdown tick and whenever the list is empty.
			/// </summary>
			private float _totalTime;

			/// <summary>
			/// Entries for loaded bladder spines. The list is null before Init and after Destroy,
			/// which is why the server callbacks and TryHeroAirBladderBurst check it.
			/// </summary>
			private List<AirBladderData> _list;

			/// <summary>
			/// Npc table id that marks a loaded spine as an air bladder. It is read in the
			/// constructor and stays 0 if that table row is missing.
			/// </summary>
			private uint _airBladderid;

			private string _burstTimerName = "burstTimerName";

			/// <summary>
			/// Three integers parsed from a comma-separated global-set entry; only indices 1 and 2
			/// are read, as the default and after-enter seconds. The array stays null unless the
			/// entry splits into exactly three parts, and while it is null no bladder is ever
			/// added.
			/// </summary>
			private int[] _timeConfig;

			/// <summary>
			/// Built from _timeConfig on the first matching prefab load. Every list entry is added
			/// after it exists, so Add and Enter read it without a null check.
			/// </summary>
			private BurstTimeData _timeData;

			private class AirBladderData
			{
				/// <summary>
				/// Remaining seconds. TryBurst decrements it once per tick, and only while a
				/// main-character player rides the bladder.
				/// </summary>
				public int burstTime;
				public uint uid;
				public InteractionSceneSpine spine;
				/// <summary>
				/// Rider, which stays null until a floating notification reaches Enter.
				/// </summary>
				public Player player;
			}
			private class BurstTimeData
			{
				public uint tableId;
				public int defaultTime;
				public int afterEnterTime;
			}

            public static AirBladder Instance
			{
				get
				{
					if (_instance == null)
					{
						_instance = new AirBladder();
					}
					return _instance;
				}
			}

			private AirBladder()
			{
				// Both rows keep their payload in the name column, and a missing row leaves the
				// matching field at its default.
				GlobalSetItem tempData = TableManager.GetInstance().GetGlobalSetDataByKey(41);
				if (tempData != null)
				{
					_airBladderid = StringUtil.StringToUint(tempData.name);
				}

				tempData = TableManager.GetInstance().GetGlobalSetDataByKey(39);
				if (tempData != null)
				{
					string str = tempData.name;
					string[] strs = str.Split(',');
					if (strs.Length == 3)
					{
						_timeConfig = new int[3];
						for (int i = 0; i < 3; i++)
						{
							_timeConfig[i] = StringUtil.StringToInt(strs[i]);
						}
					}
				}
			}

			public void Init()
			{
				// The cut-tree callback is registered only on the first Init after construction or
				// after Destroy. The list and the prefab callback are reset on every call.
				bool wasInit = _isInit;
				_isInit = true;
				_list = new List<AirBladderData>();

				Util.MapMgr.RegisterPrefabLoadCompleteCallback(PrefabLoadCompleteCallback);

				if (!wasInit)
				{
					SceneProtocolAgent.Instance.RegisterCutTreeCallback(InteractionStart);
				}
			}

			public void Destroy()
			{
				// Destroy only acts after Init, so repeated calls do nothing.
				if (_isInit)
				{
					_isInit = false;

					_list.Clear();
					_list = null;

					Util.TimerMgr.RemoveTimer(_burstTimerName);


					SceneProtocolAgent.Instance.RemvoeCutTreeCallback(InteractionStart);
				}
			}


			/// <summary>
			/// Any cut-tree event bursts the hero's bladder, whatever uid it carries.
			/// </summary>
			private void InteractionStart(uint uid)
			{
				TryHeroAirBladderBurst();
			}


			/// <summary>
			/// Scans newest first and stops at the first entry ridden by the main character. If
			/// that rider is destroyed the entry is simply dropped; otherwise the bladder bursts
			/// locally and the server is told.
			/// </summary>
			private void TryHeroAirBladderBurst()
			{
				if (_list == null)
				{
					return;
				}

				int max = _list.Count;

				if (max > 0)
				{
					for (int i = max - 1; i >= 0; i--)
					{
						AirBladderData data = _list[i];

						if (data == null)
						{
							_list.RemoveAt(i);
						}
						else
						{
							if (data.player != null && data.player.IsMainCharacter)
							{
								if (data.player.IsDestroy)
								{
									_list.RemoveAt(i);
								}
								else
								{
									Burst(data);

									SendBurst(data.uid);
								}

								break;
							}
						}
					}
				}
			}

			public void Update()
			{
				int max = _list.Count;

				if (max > 0)
				{
					for (int i = max - 1; i >= 0; i--)
					{
						AirBladderData data = _list[i];

						if (data == null || data.spine == null )
						{
							_list.RemoveAt(i);
						}
						else
						{
							// A rider who is visible to the camera drags their bladder spine to
							// their own position every frame.
							if (data.player != null && data.player.NpcData != null && data.player.NpcData.isShoingInCamera)
							{
								data.spine.Position = data.player.Position;
							}
						}
					}

					_totalTime += Time.deltaTime;

					// The countdown advances in whole ticks; at 60 fps about 60 frames add up to
					// 1.0 and one TryBurst runs. The leftover fraction is discarded because the
					// total resets to zero.
					if (_totalTime >= 1.0f)
					{
						TryBurst(null);

						_totalTime = 0;
					}
				}
				else
				{
					_totalTime = 0;
				}
			}

			/// <summary>
			/// Example: with afterEnterTime 5, ticks take burstTime to 4, 3 and then 2, which adds
			/// the countdown effect; the fifth tick reaches 0 and bursts the bladder. An entry
			/// whose spine has lost its npc data is dropped instead of bursting.
			/// </summary>
			private void TryBurst(object obj)
			{
				int max = _list.Count;

				if (max > 0)
				{
					for (int i = max - 1; i >= 0; i--)
					{
						AirBladderData data = _list[i];

						if (data == null)
						{
							_list.RemoveAt(i);
						}
						else
						{
							if (data.player != null && data.player.IsMainCharacter)
							{
								data.burstTime--;

								if (data.burstTime == 2)
								{
									//爆炸倒计时特效
									EffectUtil.AddEffect(104,data.spine.Transform,(go) =>
									{},true,"0");
								}

								if (data.burstTime <= 0)
								{
									//自动爆炸
									if (data.spine != null && data.spine.NpcData != null)
									{
										Burst(data);
										SendBurst(data.uid);
									}
									else
									{
										_list.RemoveAt(i);
									}
								}
							}
						}
					}
				}
			}

			/// <summary>
			/// Captures the spine position before removal so the burst effect plays where the
			/// bladder was. It then removes the entry matched by the spine's uid and the scene
			/// object. TriggerNpc passes isEnterNew true, which skips the walk-path restore because
			/// an enter request follows.
			/// </summary>
			private void Burst(AirBladderData data, bool isEnterNew = false)
			{
				Vector2 tempPos = data.spine.Position;
				//自动爆炸
				EffectUtil.AddEffect(105, SceneEffectManager.Instance.Parent,(go) =>
				 {
					 go.transform.position = tempPos;
				 }, true,"0");

				if (data.player != null && data.player.IsMainCharacter && !isEnterNew)
				{
					ExecuteHeroAirBladderBurst();
				}
				Remove(data.spine);

				Util.MapMgr.RemoveSceneObjectByUid(data.uid);

				data = null;
			}


			/// <summary>
			/// Reverses the ChangeWalkPath(5, 4) made in Enter by resuming node type 5. If the
			/// hero's current grid cell is not walkable, it then runs map path handling again.
			/// </summary>
			private void ExecuteHeroAirBladderBurst()
			{
				Util.PlayerMgr.ResumeNodeType(5);
				if (!AStarUtil.AStar.Instance.IsWalkable(Util.PlayerMgr.Hero.CurrentGrid))
				{
					MapPathManager.Instance.MapPathHandle();
				}
			}

			/// <summary>
			/// Reacts only when the hero's collider touches a bladder spine that is listed and
			/// currently on camera. If an entry with a rider exists, that bladder bursts locally
			/// without a burst request, and then an enter request is sent for the touched bladder.
			/// With no such entry, the enter request is sent directly.
			/// </summary>
			public void TriggerNpc(Transform target, Collider2D coll)
			{
				if (coll.name == Util.PlayerMgr.Hero.Transform.name)
				{
					InteractionSceneSpine tempSpine = Util.PlayerMgr.GetSpineByName<InteractionSceneSpine>(target.name);

					if (tempSpine != null && IsExist(tempSpine))
					{
						AirBladderData currentData = GetHeroAirBladderData();
						if (currentData != null)
						{
							if (currentData.player.IsMainCharacter)
							{
								if (currentData.spine != null)
								{
									Burst(currentData, true);

									if (tempSpine.NpcData != null)
									{
										SendEnterAirBladder(tempSpine.NpcData.serverUid);
									}
								}
							}
						}

						if (currentData == null && tempSpine.NpcData != null)
						{
							SendEnterAirBladder(tempSpine.NpcData.serverUid);
						}
					}
				}
			}

			/// <summary>
			/// Returns the newest entry that has any rider set; TriggerNpc checks IsMainCharacter
			/// on the result itself.
			/// </summary>
			private AirBladderData GetHeroAirBladderData()
			{
				int max = _list.Count;

				for (int i = max - 1; i >= 0; i--)
				{
					AirBladderData tempData = _list[i];

					if (tempData.player != null)
					{
						return tempData;
					}
				}

				return null;
			}

			/// <summary>
			/// Runs on the floating notification. For a bladder found in the list and on camera, it
			/// binds the rider, moves them onto the bladder, draws the bladder above them and
			/// restarts the countdown from afterEnterTime.
			/// </summary>
			private void Enter(Player player, InteractionSceneSpine spine)
			{
				AirBladderData data = GetShowingAirBladder(spine);

				if (data != null)
				{
					data.player = player;

					player.Position = spine.Position;
					SetSpineLayer(player, spine);

					data.burstTime = _timeData.afterEnterTime;

					if (player.NpcData.isMainCharacter)
					{
						Util.PlayerMgr.ChangeWalkPath(5, 4);
						//飘字
						InfoTipsManager.Instance.ShowInfo(1004);
					}
				}
			}

			/// <summary>
			/// Copies the rider's sorting layer and places the spine one order above; a rider at
			/// order 10 puts the spine at order 11.
			/// </summary>
			private void SetSpineLayer(Player player, InteractionSceneSpine spine)
			{
				Renderer tempPlayerRenderer = player.Transform.GetComponent<Renderer>();

				Renderer tempSpineRenderer = spine.Transform.GetComponent<Renderer>();


				spine.FixedOrder(true, 0);
                tempSpineRenderer.sortingLayerName = tempPlayerRenderer.sortingLayerName;
                tempSpineRenderer.sortingOrder = tempPlayerRenderer.sortingOrder + 1;
			}


			

			private void PrefabLoadCompleteCallback(GameObject go, uint uid)
			{
				if (!_isInit)
				{
					return;
				}

				// Spines that load before the map reaches the resource-complete state are ignored.
				if (Util.MapMgr.EnterState == MapManager.CurrEnterState.ResourceComplte)
				{

					InteractionSceneSpine tempSceneSpine = Util.PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(uid);

					if (tempSceneSpine != null)
					{
						uint tableId = tempSceneSpine.NpcData.npcItem.id;

						if (tableId == _airBladderid)
						{
							if (_timeData == null && _timeConfig != null)
							{
								_timeData = new BurstTimeData();

								_timeData.defaultTime = _timeConfig[1];
								_timeData.afterEnterTime = _timeConfig[2];
							}

							if (_timeData != null)
							{
								Add(tempSceneSpine);
							}
						}
					}
				}
			}

			/// <summary>
			/// Removing first keeps at most one entry per server uid. Reloading the same spine
			/// therefore resets its countdown to defaultTime and clears its rider.
			/// </summary>
			private void Add(InteractionSceneSpine spine)
			{
				if (spine != null)
				{
					Remove(spine);

					AirBladderData data = new AirBladderData()
					{
						uid = spine.NpcData.serverUid,
						spine = spine,
						burstTime = _timeData.defaultTime
					};

					_list.Add(data);
				}
			}

			/// <summary>
			/// Matches by server uid and removes only the first match found from the end.
			/// </summary>
			private void Remove(InteractionSceneSpine spine)
			{
				if (spine == null || spine.NpcData == null)
				{
					return;
				}

				for (int i = _list.Count - 1; i >= 0; i--)
				{
					AirBladderData tempData = _list[i];

					if (tempData.uid == spine.NpcData.serverUid)
					{
						_list.Remove(tempData);
						break;
					}
				}
			}


			/// <summary>
			/// 获取正在显示的气泡
			/// </summary>
			/// <returns>The airshowing Bladder.</returns>
			private AirBladderData GetShowingAirBladder(InteractionSceneSpine spine)
			{
				if (_list == null)
				{
					return null;
				}

				int max = _list.Count;

				for (int i = max - 1; i >= 0; i--)
				{
					AirBladderData tempData = _list[i];
					if (tempData == null || tempData.spine == null || tempData.spine.NpcData == null)
					{
						_list.Remove(tempData);
					}
					else
					{
						if (tempData.spine.NpcData.isShoingInCamera && spine.NpcData != null)
						{
							if (tempData.uid == spine.NpcData.serverUid)
							{
								return tempData;
							}
						}
					}
				}

				return null;
			}

			private bool IsExist(InteractionSceneSpine spine)
			{
				AirBladderData data = GetShowingAirBladder(spine);

				return data == null ? false : true;
			}


			private void SendEnterAirBladder(uint uid)
			{
				onlineproto.cs_scene_bubble_floating bubbleFloating = new onlineproto.cs_scene_bubble_floating();
				bubbleFloating.uid = uid;
				Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_scene_bubble_floating>(bubbleFloating);
			}

			private void SendBurst(uint uid)
			{
				onlineproto.cs_scene_bubble_burst bubbleBurst = new onlineproto.cs_scene_bubble_burst();
				bubbleBurst.uid = uid;
				Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_scene_bubble_burst>(bubbleBurst);
			}


			#region 服务器推送

			/// <summary>
			/// The notification is dropped unless both the player and the spine are known locally.
			/// </summary>
			public void OnEnterAirBladderNoti(onlineproto.sc_scene_bubble_floating_noti data)
			{
				Player player = Util.PlayerMgr.GetPlayerByUserId(data.userid);
				InteractionSceneSpine spine = Util.PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(data.uid);

				if (player != null && spine != null)
				{
					Enter(player, spine);
				}
			}

			/// <summary>
			/// Bursts the matching entry if its spine object still exists. The scene object with
			/// that uid is removed whether or not a list entry was found.
			/// </summary>
			public void OnAirBladderBurstNoti(onlineproto.sc_scene_bubble_burst_noti data)
			{
				if (_list != null)
				{
					AirBladderData targetData = null;

					for (int i = _list.Count - 1; i >= 0; i--)
					{
						AirBladderData temp = _list[i];

						if (temp != null)
						{
							if (temp.uid == data.uid)
							{
								targetData = temp;
								break;
							}
						}
						else
						{
							_list.RemoveAt(i);
						}
					}

					if (targetData != null)
					{
						if (targetData.spine != null)
						{
							if (targetData.spine.Transform != null)
							{
								Burst(targetData);
							}
							else
							{
								_list.Remove(targetData);
							}
						}
					}

					Util.MapMgr.RemoveSceneObjectByUid(data.uid);
				}
			}

			/// <summary>
			/// Unless the id is the main character's, removes every entry whose uid equals it.
			/// </summary>
			public void RemoveVision(uint UserID)
			{
				if (Util.MainCharacterModel.MainCharacterData != null)
				{
					if (UserID != Util.MainCharacterModel.MainCharacterData.charid)
					{
						for (int i = _list.Count - 1; i >= 0; i--)
						{
							AirBladderData tempData = _list[i];
							
							if (tempData != null)
							{
								if (tempData.uid == UserID) 
								{
									_list.RemoveAt(i);
								}
							}
						}
					}
				}
			}
			#endregion

		}
	}
}
