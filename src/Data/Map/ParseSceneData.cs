/*
 * Builds a MapItem.SceneData tree from scene XML. ParseScene loads the text and hands it to Parse.
 * Parse reads scene-wide attributes from each root child, then descends into phase elements, their
 * item elements and the items' object elements. UnpackPhase, UnpackItem and ParseObject each
 * create one node and append it to its parent, and items and objects also carry the ids of their
 * enclosing phase and item. An attribute is read only when AttributeUtil.AttributeVerification
 * accepts the element and name; otherwise the field keeps its default. Touch conditions and
 * results share one ';' / '-' / '|' string format, and ParseStringToVector2 reads every "x,y"
 * pair.
 */
using DataManager;
using Scene.Logic;
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;
using UnityEngine;

namespace Data.Map
{
	/// <summary>
	/// Stateless: every method is static and writes only to the SceneData it returns or to nodes
	/// passed in.
	/// </summary>
	public class ParseSceneData
	{
        /// <summary>
        /// 解码场景数据XML
        /// </summary>
		public static MapItem.SceneData ParseScene(string path, string fileName)
		{
			// No separator is inserted here, so path must end with one unless fileName starts with
			// one.
			string filePath = path + fileName;
			MapItem.SceneData result = new MapItem.SceneData();
			string xml = Utils.BattleDataLoader.LoadTextData(filePath);
			if (xml == null)
			{
				Debuger.LogError("场景数据为空" + filePath, null, null, null, null, null, null, null, null, null, null);
				// A failed load returns an empty SceneData rather than null; a null from
				// ParseScene can therefore come only from Parse.
				return result;
			}
			return ParseSceneData.Parse(xml);
		}

		/// <summary>
		/// Returns null when GetXmlByMonoXML yields nothing or the root has no children; otherwise
		/// every root child writes into one shared SceneData.
		/// </summary>
		public static MapItem.SceneData Parse(string xml)
		{
			MapItem.SceneData result = null;
			SecurityElement securityElement = Utils.Util.GetXmlByMonoXML(xml, true);
			if (securityElement != null && securityElement.Children != null)
			{
				result = new MapItem.SceneData();
				int count = securityElement.Children.Count;
				bool isSuccess = false;
				string[] array = null;
				IList<int> target = new List<int>();
				// Each root child with an id overwrites the scalar scene fields, so when several
				// children carry attributes the last one wins, while phases from all children
				// accumulate.
				for (int i = 0; i < count; i++)
				{
					SecurityElement securityElement2 = securityElement.Children[i] as SecurityElement;
					isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "id");
					if (isSuccess)
					{
						uint num = Utils.StringUtil.StringToUint(securityElement2.Attribute("id"), string.Empty);
						result.id = num;
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "name");
						if (isSuccess)
						{
							result.name = securityElement2.Attribute("name");
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "playerlimit");
						if (isSuccess)
						{
							// Entries are split by ',' and each has the form
							// players|minLevel|maxLevel, e.g. "2|1|10,4|11|20" gives two limits,
							// (2,1,10) and (4,11,20).
							string text = securityElement2.Attribute("playerlimit");
							string[] array2 = text.Split(new char[]
							{
								','
							});
							int limitCount = array2.Length;
							// Split always returns at least one element, so the list is created
							// whenever the attribute is present, even if every entry is then
							// dropped.
							if (limitCount > 0)
							{
								result.playerLimits = new List<ScreenPlayerLimitItem.PlayerLimitITem>();
								for (int j = 0; j < limitCount; j++)
								{
									string limitEntry = array2[j];
									string[] array3 = limitEntry.Split(new char[]
									{
										'|'
									});
									int partCount = array3.Length;
									uint playerCounts;
									uint minLevel;
									uint maxLevel;
									// An entry without exactly three parts, or with any part
									// uint.TryParse rejects, is dropped silently; "2|-1|10" is
									// skipped because negatives fail uint parsing.
									if (partCount == 3 && uint.TryParse(array3[0], out playerCounts) && uint.TryParse(array3[1], out minLevel) && uint.TryParse(array3[2], out maxLevel))
									{
										result.playerLimits.Add(new ScreenPlayerLimitItem.PlayerLimitITem
										{
											playerCounts = playerCounts,
											minLevel = minLevel,
											maxLevel = maxLevel
										});
									}
								}
							}
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "resource");
						if (isSuccess)
						{
							string resource = securityElement2.Attribute("resource");
							string[] array4 = resource.Split(new char[]
							{
								','
							});
							// Stored as the raw split strings, with empty segments kept: "a,,b"
							// gives three entries with an empty middle one.
							result.resource = array4;
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "objectResource");
						if (isSuccess)
						{
							string objectResource = securityElement2.Attribute("objectResource");
							string[] array6 = objectResource.Split(new char[]
							{
								','
							});
							result.sceneObjectItem = array6;
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "bornPosition");
						if (isSuccess)
						{
							float bornX = 0f;
							float bornY = 0f;
							string tempString = securityElement2.Attribute("bornPosition");
							// Both coordinates stay 0 unless the value has at least two comma
							// parts.
							ParseSceneData.ParseStringToVector2(tempString, out bornX, out bornY);
							result.positionX = bornX;
							result.positionY = bornY;
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "bornScale");
						if (isSuccess)
						{
							float dataX = 1f;
							float dataY = 1f;
							// The 1f starting values do not survive a bad value:
							// ParseStringToVector2 assigns 0 to both outputs first, so a bornScale
							// with fewer than two parts gives scale (0,0).
							ParseSceneData.ParseStringToVector2(securityElement2.Attribute("bornScale"), out dataX, out dataY);
							result.scaleX = dataX;
							result.scaleY = dataY;
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "face");
						if (isSuccess)
						{
							float dataX2 = 0f;
							float dataY2 = 0f;
							ParseSceneData.ParseStringToVector2(securityElement2.Attribute("face"), out dataX2, out dataY2);
							result.vectorX = dataX2;
							result.vectorY = dataY2;
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "weather");
						if (isSuccess)
						{
							// Groups are split by ':' and each group's '-' parts go to
							// StringToIntList; "1-2:3" gives two groups, built from ["1","2"] and
							// ["3"].
							string[] array7 = securityElement2.Attribute("weather").Split(new char[]
							{
								':'
							});
							List<List<int>> list = new List<List<int>>();
							for (int k = 0; k < array7.Length; k++)
							{
								list.Add(Utils.StringUtil.StringToIntList(array7[k].Split(new char[]
								{
									'-'
								})));
							}
							result.weatherList = list;
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "bgm");
						if (isSuccess)
						{
							result.bgmID = Utils.StringUtil.StringToUint(securityElement2.Attribute("bgm"), string.Empty);
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "SceneTimeId");
						if (isSuccess)
						{
							uint sceneTimeId = Utils.StringUtil.StringToUint(securityElement2.Attribute("SceneTimeId"), string.Empty);
							// An id of 0 skips the table lookup and leaves dayNightType at its
							// default.
							if (sceneTimeId > 0u)
							{
								result.dayNightType = TableManager.GetInstance().GetSceneTimeDataByKey(sceneTimeId);
							}
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "cameraScale");
						if (isSuccess)
						{
							result.cameraScale = Utils.StringUtil.StringToFloat(securityElement2.Attribute("cameraScale"), string.Empty);
						}
						isSuccess = Utils.AttributeUtil.AttributeVerification(securityElement2, "recoverPosition");
						if (isSuccess)
						{
							float recoverX = 0f;
							float recoverY = 0f;
							// Pairs are split by ';' and each "x,y" becomes one Vector2; "1,2;3,4"
							// adds (1,2) and (3,4), and an entry without a y part adds (0,0)
							// instead of being skipped.
							array = securityElement2.Attribute("recoverPosition").Split(new char[]
							{
								';'
							});
							if (array.Length > 0)
							{
								for (int l = 0; l < array.Length; l++)
								{
									ParseSceneData.ParseStringToVector2(array[l], out recoverX, out recoverY);
									result.RecoverPositions.Add(new Vector2(recoverX, recoverY));
								}
							}
						}
					}
					// Phase children are read for every root child, including one without an id
					// attribute; only elements tagged exactly "phase" are unpacked.
					if (securityElement2.Children != null)
					{
						for (int m = 0; m < securityElement2.Children.Count; m++)
						{
							SecurityElement securityElement3 = securityElement2.Children[m] as SecurityElement;
							if (securityElement3 != null && securityElement3.Tag == "phase")
							{
								ParseSceneData.UnpackPhase(result, securityElement3);
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Fields other than id are read only when the id attribute verifies, but a phase without
		/// one is still built, gets its items and is added with default values.
		/// </summary>
		private static void UnpackPhase(MapItem.SceneData sceneData, SecurityElement element)
		{
			MapItem.ScenePhase scenePhase = new MapItem.ScenePhase();
			bool flag = Utils.AttributeUtil.AttributeVerification(element, "id");
			if (flag)
			{
				uint id = Utils.StringUtil.StringToUint(element.Attribute("id"), string.Empty);
				scenePhase.id = id;
				flag = Utils.AttributeUtil.AttributeVerification(element, "bornCondition");
				if (flag)
				{
					// Enum.Parse accepts a member name or a number; text that is neither throws
					// ArgumentException and aborts the whole parse.
					scenePhase.bornCondition = (MapItem.BornCondition)Enum.Parse(typeof(MapItem.BornCondition), element.Attribute("bornCondition"));
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "touchCondition");
				if (flag)
				{
					// The phase is passed as a SceneItemBase, so conditions and results are stored
					// the same way they are for items.
					ParseSceneData.PraseTouchCondition(id, element.Attribute("touchCondition"), scenePhase);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "touchResult");
				if (flag)
				{
					ParseSceneData.ParseTouchResult(id, element.Attribute("touchResult"), scenePhase);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "count");
				if (flag)
				{
					scenePhase.maxTouchNum = Utils.StringUtil.StringToInt(element.Attribute("count"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "PhaseTimeLimit");
				if (flag)
				{
					scenePhase.phaseTimeLimit = Utils.StringUtil.StringToInt(element.Attribute("PhaseTimeLimit"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "des");
				if (flag)
				{
					scenePhase.des = element.Attribute("des");
				}
			}
			if (element.Children != null)
			{
				for (int i = 0; i < element.Children.Count; i++)
				{
					SecurityElement securityElement = element.Children[i] as SecurityElement;
					// Only children tagged "item" become items; other tags are ignored.
					if (securityElement != null && securityElement.Tag == "item")
					{
						ParseSceneData.UnpackItem(scenePhase, securityElement);
					}
				}
			}
			// The phase is added after its items are attached, so AddPhase receives it complete.
			sceneData.AddPhase(scenePhase);
		}

		/// <summary>
		/// The phase id is copied first, so every item, and through it every object, records the
		/// phase it belongs to.
		/// </summary>
		private static void UnpackItem(MapItem.ScenePhase scenePhases, SecurityElement element)
		{
			MapItem.SceneItem sceneItem = new MapItem.SceneItem();
			sceneItem.phaseId = scenePhases.id;
			bool flag = Utils.AttributeUtil.AttributeVerification(element, "id");
			if (flag)
			{
				uint id = Utils.StringUtil.StringToUint(element.Attribute("id"), string.Empty);
				sceneItem.id = id;
				flag = Utils.AttributeUtil.AttributeVerification(element, "bornCondition");
				if (flag)
				{
					sceneItem.bornCondition = (MapItem.BornCondition)Enum.Parse(typeof(MapItem.BornCondition), element.Attribute("bornCondition"));
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "touchCondition");
				if (flag)
				{
					ParseSceneData.PraseTouchCondition(id, element.Attribute("touchCondition"), sceneItem);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "touchResult");
				if (flag)
				{
					ParseSceneData.ParseTouchResult(id, element.Attribute("touchResult"), sceneItem);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "count");
				if (flag)
				{
					sceneItem.maxTouchNum = Utils.StringUtil.StringToInt(element.Attribute("count"), string.Empty);
				}
			}
			if (element.Children != null)
			{
				for (int i = 0; i < element.Children.Count; i++)
				{
					SecurityElement securityElement = element.Children[i] as SecurityElement;
					// Every child element becomes an object whatever its tag, unlike the
					// tag-filtered phase and item lookups.
					if (securityElement != null)
					{
						ParseSceneData.ParseObject(sceneItem.id, securityElement, sceneItem);
					}
				}
			}
			// Appended straight to the phase's items list, in document order.
			scenePhases.items.Add(sceneItem);
		}

		/// <summary>
		/// Phase and item ids are stamped before the id check, so even an object without an id is
		/// added and linked to its item.
		/// </summary>
		private static void ParseObject(uint groupId, SecurityElement element, MapItem.SceneItem item)
		{
			MapItem.SceneObject sceneObject = new MapItem.SceneObject();
			sceneObject.phaseId = item.phaseId;
			sceneObject.itemId = item.id;
			bool flag = Utils.AttributeUtil.AttributeVerification(element, "id");
			if (flag)
			{
				uint id = Utils.StringUtil.StringToUint(element.Attribute("id"), string.Empty);
				sceneObject.id = id;
				flag = Utils.AttributeUtil.AttributeVerification(element, "npc");
				if (flag)
				{
					sceneObject.npcTableId = Utils.StringUtil.StringToUint(element.Attribute("npc"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "bossId");
				if (flag)
				{
					sceneObject.bossId = Utils.StringUtil.StringToUint(element.Attribute("bossId"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "type");
				if (flag)
				{
					// As with bornCondition, an unknown type name throws ArgumentException from
					// Enum.Parse.
					sceneObject.type = (Data.Scene.SceneObjectType)Enum.Parse(typeof(Data.Scene.SceneObjectType), element.Attribute("type"));
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "name");
				if (flag)
				{
					sceneObject.name = element.Attribute("name");
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "isInteract");
				if (flag)
				{
					sceneObject.isInteract = Utils.StringUtil.StringToUint(element.Attribute("isInteract"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "isCollision");
				if (flag)
				{
					sceneObject.isCollision = Utils.StringUtil.StringToBoolean(element.Attribute("isCollision"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "bornPosition");
				if (flag)
				{
					float bornX = 0f;
					float bornY = 0f;
					string tempString = element.Attribute("bornPosition");
					ParseSceneData.ParseStringToVector2(tempString, out bornX, out bornY);
					sceneObject.positionX = bornX;
					sceneObject.positionY = bornY;
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "range");
				if (flag)
				{
					sceneObject.range = Utils.StringUtil.StringToFloat(element.Attribute("range"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "activeGroup");
				if (flag)
				{
					string[] array = element.Attribute("activeGroup").Split(new char[]
					{
						','
					});
					// One uint per ',' part, empty parts included; "3,5" gives {3,5}.
					sceneObject.activeGroup = new uint[array.Length];
					for (int i = 0; i < array.Length; i++)
					{
						sceneObject.activeGroup[i] = Utils.StringUtil.StringToUint(array[i], string.Empty);
					}
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "isRemove");
				if (flag)
				{
					sceneObject.isRemove = Utils.StringUtil.StringToUint(element.Attribute("isRemove"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "probability");
				if (flag)
				{
					sceneObject.probability = Utils.StringUtil.StringToUint(element.Attribute("probability"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "isLoop");
				if (flag)
				{
					// isLoop is the result of StringIsValid on the raw text, not a parsed number
					// or boolean.
					sceneObject.isLoop = Utils.StringUtil.StringIsValid(element.Attribute("isLoop"));
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "bornScale");
				if (flag)
				{
					float dataX = 1f;
					float dataY = 1f;
					// As with the scene's bornScale, these 1f defaults become 0 when the value
					// lacks two parts.
					ParseSceneData.ParseStringToVector2(element.Attribute("bornScale"), out dataX, out dataY);
					sceneObject.scaleX = dataX;
					sceneObject.scaleY = dataY;
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "face");
				if (flag)
				{
					float dataX2 = 0f;
					float dataY2 = 0f;
					ParseSceneData.ParseStringToVector2(element.Attribute("face"), out dataX2, out dataY2);
					sceneObject.vectorX = dataX2;
					sceneObject.vectorY = dataY2;
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "ai");
				if (flag)
				{
					sceneObject.ai = Utils.StringUtil.StringToUint(element.Attribute("ai"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "hotArea");
				if (flag)
				{
					float x = 0f;
					float y = 0f;
					// Only the first two parts feed hotArea; the same string is split again below
					// for the optional extra parts.
					ParseSceneData.ParseStringToVector2(element.Attribute("hotArea"), out x, out y);
					sceneObject.hotArea = new Vector2(x, y);
					// Format is "x,y[,startLimit[,tips]]"; tips is read only when a fourth part
					// is present.
					string[] array2 = element.Attribute("hotArea").Split(new char[]
					{
						','
					});
					// With "1.5,2,3,4", hotArea is (1.5,2), the start limit 3 and the tips 4; with
					// "1.5,2" both extras keep their defaults.
					if (array2.Length > 2)
					{
						sceneObject.hotAreaStartLimit = Utils.StringUtil.StringToUint(array2[2], string.Empty);
						if (array2.Length > 3)
						{
							sceneObject.hotAreaTips = Utils.StringUtil.StringToUint(array2[3], string.Empty);
						}
					}
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "hotFunc");
				if (flag)
				{
					string[] array3 = element.Attribute("hotFunc").Split(new char[]
					{
						'|'
					});
					// Only the first '|' part is read; Split always returns at least one element,
					// so index 0 exists even without a '|'.
					sceneObject.HotFuncParameter = Utils.StringUtil.StringToUint(array3[0], string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "removeTime");
				if (flag)
				{
					string[] array4 = element.Attribute("removeTime").Split(new char[]
					{
						'|'
					});
					// Expects at least one '|': only the part after the first one is checked, and
					// a value without '|' makes this index throw IndexOutOfRangeException.
					sceneObject.isExecuteDeath = Utils.StringUtil.StringIsValid(array4[1]);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "isHaveStar");
				if (flag)
				{
					sceneObject.isHaveStar = Utils.StringUtil.StringToUint(element.Attribute("isHaveStar"), string.Empty);
				}
				flag = Utils.AttributeUtil.AttributeVerification(element, "isclick");
				if (flag)
				{
					sceneObject.isclick = Utils.StringUtil.StringToUint(element.Attribute("isclick"), string.Empty);
				}
			}
			// Added even when the id attribute was missing.
			item.objects.Add(sceneObject);
		}

		/// <summary>
		/// Entries are split by ';' and each is "type-params", with params split by '|';
		/// "1-a|b;2-c" adds condition 1 (type 1, [a,b]) and condition 2 (type 2, [c]).
		/// </summary>
		private static void PraseTouchCondition(uint id, string condition, MapItem.SceneItemBase item)
		{
			if (!string.IsNullOrEmpty(condition))
			{
				string[] array = condition.Split(new char[]
				{
					';'
				});
				for (int i = 0; i < array.Length; i++)
				{
					MapItem.SceneTouchCondition sceneTouchCondition = new MapItem.SceneTouchCondition();
					string[] array2 = array[i].Split(new char[]
					{
						'-'
					});
					// An entry with fewer than two '-' parts is skipped, yet ids come from the
					// entry's position, so "x;1-a" yields one condition, with id 2; parts after
					// the second are not read.
					if (array2 != null && array2.Length >= 2)
					{
						sceneTouchCondition.id = (uint)(i + 1);
						string value = array2[0];
						// An unknown type name throws ArgumentException from Enum.Parse.
						sceneTouchCondition.type = (MapItem.TouchConditionType)Enum.Parse(typeof(MapItem.TouchConditionType), value);
						string text = array2[1];
						// When StringIsValid rejects the parameter text, the condition is still
						// added, with parameters left unset.
						if (Utils.StringUtil.StringIsValid(text))
						{
							IList<string> list = new List<string>();
							string[] array3 = text.Split(new char[]
							{
								'|'
							});
							if (array3 != null && array3.Length > 0)
							{
								int j = 0;
								int num = array3.Length;
								while (j < num)
								{
									// Empty segments are dropped, so "a||b" gives [a,b].
									if (!string.IsNullOrEmpty(array3[j]))
									{
										list.Add(array3[j]);
									}
									j++;
								}
								sceneTouchCondition.parameters = list;
							}
							else
							{
								Debuger.LogError("场景参数错误：" + item.id, null, null, null, null, null, null, null, null, null, null);
							}
						}
						item.conditions.Add(sceneTouchCondition);
					}
				}
			}
		}

		/// <summary>
		/// Uses the same format as touch conditions, but an entry needs at least three '-' parts,
		/// e.g. "1-a|b-0"; the third part is never read, and "1-a" is skipped.
		/// </summary>
		private static void ParseTouchResult(uint id, string result, MapItem.SceneItemBase item)
		{
			if (!string.IsNullOrEmpty(result))
			{
				string[] array = result.Split(new char[]
				{
					';'
				});
				for (int i = 0; i < array.Length; i++)
				{
					MapItem.SceneTouchResult sceneTouchResult = new MapItem.SceneTouchResult();
					string[] array2 = array[i].Split(new char[]
					{
						'-'
					});
					if (array2 != null && array2.Length > 2)
					{
						// As with conditions, the id is the entry's position plus one, so a
						// skipped entry leaves a gap.
						sceneTouchResult.id = (uint)(i + 1);
						string value = array2[0];
						sceneTouchResult.type = (MapItem.SceneTouchResultType)Enum.Parse(typeof(MapItem.SceneTouchResultType), value);
						string text = array2[1];
						if (Utils.StringUtil.StringIsValid(text))
						{
							IList<string> list = new List<string>();
							string[] array3 = text.Split(new char[]
							{
								'|'
							});
							if (array3 != null && array3.Length > 0)
							{
								int j = 0;
								int num = array3.Length;
								while (j < num)
								{
									if (!string.IsNullOrEmpty(array3[j]))
									{
										list.Add(array3[j]);
									}
									j++;
								}
								sceneTouchResult.parameters = list;
							}
						}
						item.results.Add(sceneTouchResult);
					}
				}
			}
		}

		/// <summary>
		/// Both outputs are zeroed first, so any caller default is lost; "1.5,2,9" uses only the
		/// first two parts, and "1.5" or empty input leaves both at 0.
		/// </summary>
		private static void ParseStringToVector2(string tempString, out float dataX, out float dataY)
		{
			dataX = 0f;
			dataY = 0f;
			if (tempString == null || tempString == string.Empty)
			{
				return;
			}
			string[] array = tempString.Split(new char[]
			{
				','
			});
			if (array.Length >= 2)
			{
				// Each part is converted through StringToFloat.
				dataX = Utils.StringUtil.StringToFloat(array[0], string.Empty);
				dataY = Utils.StringUtil.StringToFloat(array[1], string.Empty);
			}
		}
	}
}
