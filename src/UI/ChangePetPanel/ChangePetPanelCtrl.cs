/*
 * Shows three pets on a carousel, lets the player rotate one into the front slot and sends that
 * pet's id as the choice. Created resets the slot data and starts LoadPetFeb, which loads one
 * animated prefab per container in sequence; only after the third does OnViewGameObjectCreated add
 * the view, start the repeating timer and hook up input. Rotation calls only reorder CurPetIndex
 * and set _isMove; the timer then scales and slides the containers until one arrives, when ShowPet
 * refreshes the info and snaps every container into place.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using DataManager;
using Utils;
using Manager;

namespace UI.ChangePetPanel
{
	public class ChangePetPanelCtrl : BaseCtrl
	{
		private GameObject _thisGo;

		/// <summary>
		/// Maps slot to container: CurPetIndex[s] is the number of the #container_pet child shown
		/// in slot s, slot 0 being the front. It is static, so every instance shares it and
		/// InitData has to reset it.
		/// </summary>
		static private uint[] CurPetIndex = { 0, 1, 2 };
		/// <summary>
		/// Static and set only by OnClickDeside; nothing in this class clears it, so after one
		/// confirm later clicks do nothing.
		/// </summary>
		public static bool HasChoose = false;
		private uint preFebIndex = 0;

		private GameObject _petPreFeb2;
		private GameObject _petPreFeb3;


		private GameObject[] _petPreFeb = new GameObject[3];
		/// <summary>
		/// Pet table key per container, indexed by container number rather than by slot.
		/// </summary>
		private uint[] PetIdArr = { 5, 1, 3 };
		/// <summary>
		/// Local position per slot: slot 0 is the front, and slots 1 and 2 sit to its left and
		/// right.
		/// </summary>
		private float[] PosX = { 0f, -298f, 307f};
		private float[] PosY = { -66f, 122f, 117f};
		private HandMoveManger _handMoveManger;
		/// <summary>
		/// Built from PosX and PosY in InitData; Move slides the container in slot i toward entry
		/// i.
		/// </summary>
		private Vector3[] _targetPos = new Vector3[3];
		private bool _isMove;
		/// <summary>
		/// Cleared by Removed, so a prefab load that finishes after the panel is gone is ignored.
		/// </summary>
		private bool _isShow;

		#region properties

		public override string CtrlName { get { return "ChangePetPanelCtrl"; } }

		public override string PanelName { get { return "ChangePetPanel"; } }

		#endregion

		// 场景被创建时被调用  
		public override void Created(GameObject obj)
		{
			_isShow = true;
			InitData();

			_thisGo = obj;

			// The static pet images are hidden because LoadPetFeb puts an animated prefab into
			// each container instead.
			for (int i = 0; i < 3; i++)
			{
				string petPath = "#container_pet/#container_pet" + i + "/#img_pet" + i;
				Transform tPet2 = _thisGo.transform.Find(petPath);
				tPet2.gameObject.SetActive(false);
			}

			LoadPetFeb();
		}

		/// <summary>
		/// Restores every table to its starting values; this is needed because CurPetIndex is
		/// static and would otherwise keep the order left by an earlier panel.
		/// </summary>
		private void InitData()
		{
			_isMove = false;
			preFebIndex = 0;
			CurPetIndex[0] = 0;
			CurPetIndex[1] = 1;
			CurPetIndex[2] = 2;
			
			PetIdArr[0] = 5;
			PetIdArr[1] = 1;
			PetIdArr[2] = 3;
			
			PosX[0] = 0f;
			PosX[1] = -298f;
			PosX[2] = 307f;
			
			PosY[0] = -66f;
			PosY[1] = 122f;
			PosY[2] = 117f;

			for (int i = 0; i < 3; i++)
			{
				_targetPos[i] = new Vector3(PosX[i], PosY[i]);
			}
		}

		/// <summary>
		/// Snaps each container to its slot, with the front one at scale 1 and the others at 0.8,
		/// discarding any drift left by Move and ChangeScale.
		/// </summary>
		private void resetPos()
		{
			for (int i = 0; i <3; i++)
			{
				string petPath1 = "#container_pet/#container_pet" + CurPetIndex[i];
				Transform tPet1 = _thisGo.transform.Find(petPath1);
				tPet1.gameObject.transform.localPosition = new Vector3(PosX[i],PosY[i], 0f);
				if (i == 0)
				{
					tPet1.gameObject.transform.localScale = new Vector3(1f,1f, 0f);
				}
				else
				{
					tPet1.gameObject.transform.localScale = new Vector3(0.8f, 0.8f, 0f);
				}
			}
		}

		/// <summary>
		/// Runs once, after the third prefab loads. The view must be added first: its Awake writes
		/// placeholder texts, which the ShowPet call at the end then overwrites with real pet data.
		/// </summary>
		private void OnViewGameObjectCreated(GameObject obj)
		{
			ChangePetPanelView view = obj.AddComponent<ChangePetPanelView>();
			TimerManager.Instance.SetInterval("ChangePetTimeFrame", 30, UpdateTime);
			_handMoveManger = obj.transform.Find("TouchBg").gameObject.AddComponent<HandMoveManger>();
			// Swipes map left to TrueRight and right to TrueLeft, while Button2 and Button3 call
			// TrueLeft and TrueRight directly.
			_handMoveManger.LeftAction = TrueRight;
			_handMoveManger.RightAction = TrueLeft;
			_handMoveManger.ClickAction = OnClick;

			obj.transform.Find("#btn_confirm").gameObject.GetComponent<Button>().onClick.AddListener(OnClickDeside);
			obj.transform.Find("Button2").gameObject.GetComponent<Button>().onClick.AddListener(TrueLeft);
			obj.transform.Find("Button3").gameObject.GetComponent<Button>().onClick.AddListener(TrueRight);

			// Any value other than the string "0" shows the share button.
			string shareOpen = Util.GetGlobesetValueByChannelId(194);
			bool open = shareOpen != "0";
			obj.transform.Find("#btn_sharepet").gameObject.SetActive(open);
			obj.transform.Find("#btn_sharepet").gameObject.GetComponent<Button>().onClick.AddListener(OnShare);

			ShowPet();
		}

		private void OnShare()
		{
			SharePictureManager.GetInstance().ShareCapture(4, 1, null, OnEnd);
		}

		private void OnEnd()
		{
			
		}

		private void UpdateTime(object obj)
		{
			if (_isMove)
			{
				ChangeScale();
				Move();
			}
		}

		/// <summary>
		/// Moves each container toward its slot by at most Time.deltaTime * 3000 units. Slots are
		/// checked in order, and as soon as one container sits exactly on its target, ShowPet snaps
		/// all three into place and the animation ends.
		/// </summary>
		private void Move()
		{
			for (int i = 0; i < 3; i++)
			{
				string petPath1 = "#container_pet/#container_pet" + CurPetIndex[i];
				Transform tPet1 = _thisGo.transform.Find(petPath1);

				Vector3 curPos = Vector3.MoveTowards(tPet1.gameObject.transform.localPosition, _targetPos[i],
					Time.deltaTime * 3000f);
				tPet1.gameObject.transform.localPosition = curPos;

				if (tPet1.gameObject.transform.localPosition == _targetPos[i])
				{
					ShowPet();
					_isMove = false;
					break;
				}
			}
		}

		/// <summary>
		/// Steps the scale by 0.05 per tick: the front container grows until its x scale reaches 1
		/// and the others shrink until 0.8, so going between 0.8 and 1 takes about four ticks.
		/// </summary>
		private void ChangeScale()
		{
			float x = 0;
			float y = 0;
			float z = 0;

			for (int i = 0; i < 3; i++)
			{
				string petPath1 = "#container_pet/#container_pet" + CurPetIndex[i];
				Transform tPet1 = _thisGo.transform.Find(petPath1);

				if (i == 0)
				{
					if (tPet1.gameObject.transform.localScale.x < 1f)
					{
						x = tPet1.gameObject.transform.localScale.x;
						y = tPet1.gameObject.transform.localScale.y;
						z = tPet1.gameObject.transform.localScale.z;
						tPet1.gameObject.transform.localScale = new Vector3(x + 0.05f, y + 0.05f, z + 0.05f);
					}
				}
				else
				{
					if (tPet1.gameObject.transform.localScale.x > 0.8f)
					{
						x = tPet1.gameObject.transform.localScale.x;
						y = tPet1.gameObject.transform.localScale.y;
						z = tPet1.gameObject.transform.localScale.z;
						tPet1.gameObject.transform.localScale = new Vector3(x - 0.05f, y - 0.05f, z - 0.05f);
					}
				}
			}
		}

		/// <summary>
		/// The front slot's container number picks the id. For example, after one TrueLeft,
		/// CurPetIndex is {1, 2, 0}, so PetIdArr[1] = 1 is sent.
		/// </summary>
		private void OnClickDeside()
		{
			if(HasChoose)
				return;

			HasChoose = true;

			onlineproto.cs_choose_pet cs_PetMsg = new onlineproto.cs_choose_pet();
			cs_PetMsg.pet_id   = PetIdArr[CurPetIndex[0]];
				Network.NetworkManager.Instance.SendCSharpProtoProtocal(cs_PetMsg);
			Network.HttpManager.Instance.SendMisc(
				Utils.Util.GetLanguage(2363),
				Utils.Util.GetLanguage(2363),
				string.Empty);
		}

		/// <summary>
		/// Fills Text4 to Text7 from the front pet's table row. It then shows only the front
		/// container's evolution group and background spin (z = 20), stops the spin on the others,
		/// and calls resetPos.
		/// </summary>
		private void ShowPet()
		{
			PetItem _curItem = TableManager.GetInstance().GetPetDataByKey(PetIdArr[CurPetIndex[0]]);

			Transform tPet2 = _thisGo.transform.Find("#container_petinfo1/Text4");
			Transform tPet3 = _thisGo.transform.Find("#container_petinfo1/Text5");
			Transform tPet4 = _thisGo.transform.Find("#container_petinfo1/Text6");
			Transform tPet5 = _thisGo.transform.Find("#container_petinfo1/Text7");

			tPet2.GetComponent<Text>().text = _curItem.high.ToString();
			tPet3.GetComponent<Text>().text = _curItem.weight.ToString();
			tPet4.GetComponent<Text>().text = _curItem.loaction;
			tPet5.GetComponent<Text>().text = _curItem.background;

			for (int i = 0; i < 3;i++ )
			{
				string petPath = "#container_petinfoEvo" + i;
				Transform tPet1 = _thisGo.transform.Find(petPath);
				tPet1.gameObject.SetActive(false);
				
				string petPath1 = "#container_pet/#container_pet" + i + "/pet_bg";
				Transform tPetBg = _thisGo.transform.Find(petPath1);
				tPetBg.GetComponent<EffectSelfRotate>().z = 0;

				if (CurPetIndex[0] == i)
				{
					tPetBg.GetComponent<EffectSelfRotate>().z = 20;
					tPet1.gameObject.SetActive(true);
				}
			}
			resetPos();

		}

		/// <summary>
		/// Rotates the slot order left, so {0, 1, 2} becomes {1, 2, 0} and slot 1's container comes
		/// to the front. It stops every background spin and sets _isMove, leaving the animation to
		/// the timer.
		/// </summary>
		private void TrueLeft()
		{
			if (_isMove)
			{
				return;
			}
			var curIndex = CurPetIndex[0];
			for (int i = 1; i < 3; i++)
			{
				CurPetIndex[i - 1] = CurPetIndex[i];
			}
			CurPetIndex[2] = curIndex;

			for (int i = 0; i < 3; i++)
			{
				string petPath = "#container_pet/#container_pet" + i + "/pet_bg";
				var bgRota = _thisGo.transform.Find(petPath);
				bgRota.GetComponent<EffectSelfRotate>().z = 0;
			}
			_isMove = true;
		}

		/// <summary>
		/// Rotates the slot order right, so {0, 1, 2} becomes {2, 0, 1} and slot 2's container
		/// comes to the front; otherwise it works like TrueLeft.
		/// </summary>
		private void TrueRight()
		{
			if (_isMove)
			{
				return;
			}
			var curIndex = CurPetIndex[2];
			for (int i = 1; i >= 0; i--)
			{
				CurPetIndex[i + 1] = CurPetIndex[i];
			}
			CurPetIndex[0] = curIndex;
			for (int i = 0; i < 3; i++)
			{
				string petPath = "#container_pet/#container_pet" + i + "/pet_bg";
				Transform bgRota = _thisGo.transform.Find(petPath);
				bgRota.GetComponent<EffectSelfRotate>().z = 0;
			}
			_isMove = true;
		}


		private void OnClick()
		{
		}

		// 场景被删除时被调用  
		public override void Removed()
		{
			// Clearing _isShow makes any pending LoadPetFeb callback return early. The timer is
			// removed by the name it was created under, and each instantiated prefab is destroyed.
			_isShow = false;
			TimerManager.Instance.RemoveTimer("ChangePetTimeFrame");

			for (int i = 0; i < 3; i++)
			{
				if (_petPreFeb[i] != null)
					GameObject.Destroy(_petPreFeb[i]);
			}
	
		}

		/// <summary>
		/// Loads the prefab for container preFebIndex; the callback instantiates it under that
		/// container at local (0, -50), scale 100, looping the animation named resName + "_1" on
		/// TopLayer, then continues with the next container. Because the chain is sequential, a
		/// null result stops it and the view is never wired.
		/// </summary>
		private void LoadPetFeb()
		{
			PetItem curItem = TableManager.GetInstance().GetPetDataByKey(PetIdArr[CurPetIndex[preFebIndex]]);
			
			ResourceLoad.ResourceManager.Instance.LoadPrefab(
				curItem.resName,
				curItem.resName,
				(objs) => {

					if (!_isShow)
					{
						return;
					}

					Object obj = objs[0];
					if (obj != null && _thisGo)
					{
						Vector3 pos = new Vector3(0,-50f,0f);
						Vector3 scale = new Vector3(100f,100f,0f);
						_petPreFeb[preFebIndex] = Object.Instantiate(obj) as GameObject;
						string petPath = "#container_pet/#container_pet" + preFebIndex.ToString();
						_petPreFeb[preFebIndex].transform.SetParent(_thisGo.transform.Find(petPath).transform, false);

						_petPreFeb[preFebIndex].transform.localScale = scale;
						_petPreFeb[preFebIndex].transform.localPosition = pos;
						string name = curItem.resName + "_1";
						_petPreFeb[preFebIndex].GetComponent<SkeletonAnimation>().AnimationName = name;
						_petPreFeb[preFebIndex].GetComponent<SkeletonAnimation>().SetAnimation(name, true, false);
						_petPreFeb[preFebIndex].GetComponent<SkeletonAnimation>().loop = true;
						_petPreFeb[preFebIndex].GetComponent<SkeletonAnimation>().gameObject.GetComponent<MeshRenderer>().sortingLayerName ="TopLayer";
						_petPreFeb[preFebIndex].SetActive(true);

						preFebIndex++;
						if (preFebIndex >= 3)
						{
							OnViewGameObjectCreated(_thisGo);
						}
						else
						{
							LoadPetFeb();
						}
					}
				});
		}


	}
}
