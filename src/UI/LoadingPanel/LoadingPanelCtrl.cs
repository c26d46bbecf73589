/*
 * Controls the loading panel. Each public setter either applies at once to the view, or, while the
 * view or its GameObject is missing, saves its arguments and asks the UI manager to show the
 * panel. Show loads background sprites named by global set rows 198 and 199 once table data is
 * ready, then replays and clears any saved auto-load, progress and text. lastValue keeps the last
 * bar percentage so the next tween starts from it, and Hide clears saved requests and resets the
 * bar.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using Utils;

using Manager;

namespace UI.LoadingPanel {
	public class LoadingPanelCtrl:BaseCtrl {
		private GameObject _myGo;
		private LoadingPanelView _view;
		/// <summary>
		/// Last bar target as a percentage from 0 to 100; Show resets it to 0.
		/// </summary>
		private int lastValue = 0;
		/// <summary>
		/// Kept so Removed can drop both references before Resources.UnloadUnusedAssets.
		/// </summary>
		private Sprite _bigImg = null;
		private Sprite _bigImgBg = null;

        #region private vars
        private string _content;
        private AutoDoLoadingData _autoDoloadingData;
        private SetProgressData _setProgressData;
        #endregion

		#region public override funcs
		public override void Created(GameObject obj) {
			_myGo = obj;
			_view = obj.AddComponent<LoadingPanelView>();
		}
		public override void Removed() {
			Hide();
			_bigImg = null;
			_bigImgBg = null;
			// Runs after the sprite fields are cleared, so those sprites can count as unused.
			Resources.UnloadUnusedAssets();
			if (_view != null) {
				_view.m_loadingBar.Kill();
				_myGo.SetActive(false);
				_view.m_txtContent.gameObject.SetActive(false);
			}
		}
		public override void Hide() {
			_content = string.Empty;
			_autoDoloadingData = null;
			_setProgressData = null;
			if (_view != null) {
				_view.m_loadingBar.SetValue(0);
			}
		}
		public override void Show() {
			// Starts hidden. Replayed auto-load or progress turns it back on, but replayed text
			// alone only activates the text object.
			_myGo.SetActive(false);
			_view.m_txtContent.gameObject.SetActive(false);
			lastValue = 0;
			if (ConstDefine.AppConst.IsInitedTableData) {
                string backgroundResName = DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(198).name;
				if (backgroundResName != null && !String.IsNullOrEmpty(backgroundResName)) {
					_bigImg = Resources.Load<Sprite>("BigBg/" + backgroundResName);
                    Image imageBg = _view.transform.Find("Imagebg").GetComponent<Image>();
					imageBg.sprite = _bigImg;
				}
                DataManager.GlobalSetItem globalSet2 = DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(199);
                if (globalSet2 != null)
                {
                    string backgroundResName2 = globalSet2.name;
                    if (!String.IsNullOrEmpty(backgroundResName2))
                    {
                        _bigImgBg = Resources.Load<Sprite>("BigBg/" + backgroundResName2);
                        Image imageBg = _view.transform.Find("Imagebg222").GetComponent<Image>();
                        imageBg.sprite = _bigImgBg;
                    }
                }
            }
			if (_autoDoloadingData != null) {
				AutoDoLoading(_autoDoloadingData.seconds, _autoDoloadingData.callback);
				_autoDoloadingData = null;
			}
			if (_setProgressData != null) {
				// A stored time of 0 selects the two-argument overload, so a saved four-argument
				// request with time 0 replays as the simple form.
				if (_setProgressData.time == 0) {
					SetProgress(_setProgressData.curr, _setProgressData.total);
				} else {
					SetProgress(_setProgressData.curr, _setProgressData.target, _setProgressData.total, _setProgressData.time);
				}
				_setProgressData = null;
			}
			if (!string.IsNullOrEmpty(_content)) {
				SetContent(_content);
				_content = string.Empty;
			}
		}
		#endregion

		#region public funcs
		public void SetContent(string value) {
			if (_view != null && _myGo != null) {
				_view.m_txtContent.gameObject.SetActive(true);
				_view.m_txtContent.text = value;
			} else {
				_content = value;
				Util.UIMgr.ShowPanel("LoadingPanelCtrl", UILayerType.Top, false);
			}
		}
		public void AutoDoLoading(float seconds, Action callback) {
			if (_view != null && _myGo != null) {
				_myGo.SetActive(true);
				// Tweens the bar from 0 to 100 over the given seconds, then invokes callback.
				_view.m_loadingBar.SetTweenValue(0, 100, seconds, callback);
			} else {
				// Calls made before the view exists keep only the latest arguments.
				if (_autoDoloadingData == null) {
					_autoDoloadingData = new AutoDoLoadingData();
				}
				_autoDoloadingData.seconds = seconds;
				_autoDoloadingData.callback = callback;
				Util.UIMgr.ShowPanel("LoadingPanelCtrl", UILayerType.Top, false);
			}
		}
		public void SetProgress(int current, int total) {
			if (_view != null && _myGo != null) {
				_myGo.SetActive(true);
				// For example, current 3 and total 4 give 75; total must be above zero.
				int target = (int)((float)current / (float)total * 100);
				_view.m_loadingBar.SetTweenValue(lastValue, target, 0.2f);
				lastValue = target;
			} else {
				if (_setProgressData == null) {
					_setProgressData = new SetProgressData();
				}
				_setProgressData.curr = current;
				_setProgressData.total = total;
				Util.UIMgr.ShowPanel("LoadingPanelCtrl", UILayerType.Top, false);
			}
		}
		public void SetProgress(int current, int target, int total, float time) {
			if (_view != null && _myGo != null) {
				_myGo.SetActive(true);
				// Starts from current's own percentage instead of lastValue: current 2, target 5,
				// total 10 tweens 20 → 50 over time.
				lastValue = (int)((float)current / (float)total * 100);
				int target2 = (int)((float)target / (float)total * 100);
				_view.m_loadingBar.SetTweenValue(lastValue, target2, time);
				lastValue = target2;
			} else {
				if (_setProgressData == null) {
					_setProgressData = new SetProgressData();
				}
				_setProgressData.curr = current;
				_setProgressData.target = target;
				_setProgressData.total = total;
				_setProgressData.time = time;
				Util.UIMgr.ShowPanel("LoadingPanelCtrl", UILayerType.Top, false);
			}
		}
		#endregion

		#region public override properties
		public override string CtrlName {
			get { return "LoadingPanelCtrl"; }
		}
		public override string PanelName {
			get { return "LoadingPanel"; }
		}
		#endregion

        #region private class
        private class AutoDoLoadingData {
            public float seconds;
            public Action callback;
        }
        /// <summary>
        /// time stays 0 for requests saved by the two-argument SetProgress.
        /// </summary>
        private class SetProgressData {
            public int curr;
            public int total;
            public int target;
            public float time;
        }
        #endregion
    }
}
