/*
 * Runs the patch step of startup, first comparing the local package version with the server's
 * package info, then either offering a newer package or checking for a newer patch for the current
 * package. Patches move through two queues: m_updatePatchQueue is downloaded one item at a time
 * into patchTmpDir, and each finished download adds its temp path to m_unzipPatchQueue, which is
 * extracted into DataPath only after every download is done. When extraction ends, the patch
 * version, name and time are written through GameStartLoad.SavePatchInfo and the callback given to
 * Start runs. All state lives on the one shared instance, and Start must run first because it
 * stores the callback and base URL.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Network;
using Scene;
using UI.LoginPanel;
using ConfigData;

namespace Loading
{
    /// <summary>
    /// 游戏补丁下载
    /// </summary>
    public class GamePatch
    {
        /// <summary>
        /// Created on first read of Instance; TestUpdatePatch clears the queues and patch fields
        /// before each patch check, so the instance can be reused.
        /// </summary>
        private static GamePatch _instance;

        public static GamePatch Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GamePatch();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The head stays queued while it downloads (Peek) and is removed only in
        /// OnDownloadFileComplete, so the head is always the patch in progress.
        /// </summary>
        private Queue<PatchItem> m_updatePatchQueue = new Queue<PatchItem>();
        private string _downloadUrl = string.Empty;
        private string m_newestPatchName = string.Empty;
        private string m_newestPatchTime = string.Empty;
        /// <summary>
        /// Continuation from Start; called when no patch is needed, when an optional update is
        /// declined, or after all patches are extracted.
        /// </summary>
        private System.Action callback;

        /// <summary>
        /// Byte size of the newest patch, set by TestUpdatePatch to size the prompt;
        /// UnzipPatchProgress raises it to at least 1.
        /// </summary>
        private int m_patchTotalSize;
        private Queue<string> m_unzipPatchQueue = new Queue<string>();
        /// <summary>
        /// Key of the five-second auto-confirm timer; ConfirmToUpdatePatch and
        /// CancelUpdateEnterGame remove it so it cannot fire after the player has chosen.
        /// </summary>
        private string _autoUpdatePatchTimerName = "autoUpdatePatchTimerName";
        private PatchItem m_currentLoadingPatch;
        private string m_curPatchFile = string.Empty;
        /// <summary>
        /// Key of the extraction watchdog: UnzipPatchProgress re-arms it for five seconds on each
        /// report, and if none arrives UnZipTimeout restarts extraction.
        /// </summary>
        private string _unZipTimeout = "unzipTimeout";
        private string _patchTmpDir;
        private GameZipDownload _zipDownload;
        private PatchItem _currPatchItem;
        private int m_patchUnzipedSize;
        /// <summary>
        /// Summed over all progress reports and logged once extraction finishes.
        /// </summary>
        private int _totalUnzipFileCount;

        /// <summary>
        /// Stores the callback and patch base URL first, because every later branch depends on
        /// them.
        /// </summary>
        public void Start(System.Action callback, PackageVersionInfo packageVersionInfo, string downloadUrl)
        {
            this.callback = callback;
            _downloadUrl = downloadUrl;
            // A newer server package wins over patching. For example, local version 3 and server
            // version 4 shows the package prompt, while 4 and 4 goes on to the patch check.
            if (Config.Instance.LocalVerionInfo.version < packageVersionInfo.version)
            {
                if (packageVersionInfo.forceUpdate)
                {
                    // Forced package update: no cancel action is passed, so the prompt offers no
                    // way into the game.
                    LoginPanelCtrl.Instance.ShowDownloadTip(Utils.Util.GetLanguage(2231), ConfirmToUpdatePackage, null);
                }
                else
                {
                    // Optional package update: cancelling continues startup through
                    // CancelUpdateEnterGame.
                    LoginPanelCtrl.Instance.ShowDownloadTip(Utils.Util.GetLanguage(2232), ConfirmToUpdatePackage, CancelUpdateEnterGame, true);
                }
            }
            else
            {
                // Package is current, so look for a patch with the size prompt enabled, then
                // report this step through HttpManager.
                TestUpdatePatch(true);
                Network.HttpManager.Instance.SendMisc(Utils.Util.GetLanguage(2230), Utils.Util.GetLanguage(2230), string.Empty);
                HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranCliReqCsCreateRole);
            }
        }

        /// <summary>
        /// Sends the player to the channel's package source. Nothing happens in the Windows editor
        /// or when no channel info is loaded, and this method never calls callback, so startup does
        /// not continue from here.
        /// </summary>
        private void ConfirmToUpdatePackage()
        {
            if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                return;
            }
            UpdateApkChannelInfo channelInfo = Config.Instance.ServerConfig.CurrServerChannelInfo;
            if (channelInfo != null)
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    // An empty URL does nothing; type 0 opens the URL directly, and any other type
                    // hands URL, app name and tip to AndroidCall.OpenOtherAppByUrl.
                    if (string.IsNullOrEmpty(channelInfo.url))
                    {
                    }
                    else if (channelInfo.type == 0)
                    {
                        Application.OpenURL(channelInfo.url);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(channelInfo.tips))
                        {
                            // The default tip is written onto the shared channel info object, so
                            // later calls see it too.
                            channelInfo.tips = Utils.Util.GetLanguage(2233);
                        }
                        if (string.IsNullOrEmpty(channelInfo.appName))
                        {
                            // A missing appName is only logged; the open call below still runs.
                            Debuger.LogError("请配置appName＞＞＞" + channelInfo.url);
                        }
                        AndroidCall.OpenOtherAppByUrl(channelInfo.url, channelInfo.appName, channelInfo.tips);
                    }
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    Application.OpenURL(channelInfo.url);
                }
            }
        }

        private void OnUpdatePackageComplete(object obj)
        {
        }

        private void OnUpdatePackageError(int error)
        {
        }

        private void OnUpdatePackageProgress(long cur, long total)
        {
        }

        /// <summary>
        /// Removes the auto-confirm timer before continuing, so the patch is not started after the
        /// player chose to skip it.
        /// </summary>
        private void CancelUpdateEnterGame()
        {
            Utils.Util.TimerMgr.RemoveTimer(_autoUpdatePatchTimerName);
            callback();
        }

        /// <summary>
        /// Cached on first read as DataPath plus "tmp/"; each patch downloads to tmp/ followed by
        /// its own name.
        /// </summary>
        public string patchTmpDir
        {
            get
            {
                if (string.IsNullOrEmpty(_patchTmpDir))
                {
                    _patchTmpDir = Utils.Util.DataPath + "tmp/";
                }
                return _patchTmpDir;
            }
        }

        private void TestUpdatePatch(bool isShowTip = true)
        {
            // Resets every patch field so a repeated check starts from empty queues.
            m_updatePatchQueue.Clear();
            m_patchTotalSize = 0;
            m_newestPatchName = string.Empty;
            m_newestPatchTime = string.Empty;
            m_currentLoadingPatch = null;
            m_unzipPatchQueue.Clear();
            _currPatchItem = Config.Instance.GetCurrPatchItem(Config.Instance.LocalVerionInfo.version, Config.Instance.LocalVerionInfo.patchVersion);
            if (_currPatchItem != null)
            {
                bool force = false;
                // A patch is needed when the server version is higher, or the version matches but
                // the time or name differs. For example, local 5/"a"/"t1" against server
                // 5/"a"/"t2" updates, while 5/"a"/"t1" against 5/"a"/"t1" goes straight to
                // callback.
                if (_currPatchItem.version > Config.Instance.LocalVerionInfo.patchVersion ||
                   (_currPatchItem.version == Config.Instance.LocalVerionInfo.patchVersion && (_currPatchItem.time != Config.Instance.LocalVerionInfo.patchVersionTime)) ||
                   (_currPatchItem.version == Config.Instance.LocalVerionInfo.patchVersion && (_currPatchItem.name != Config.Instance.LocalVerionInfo.patchVersionName)))
                {
                    if (_currPatchItem.forceUpdate)
                    {
                        force = true;
                    }
                    m_newestPatchName = _currPatchItem.name;
                    m_newestPatchTime = _currPatchItem.time;
                    m_patchTotalSize = _currPatchItem.size;
                    // Only this one item is ever queued, so at most one patch is downloaded per
                    // check.
                    m_updatePatchQueue.Enqueue(_currPatchItem);
                    if (isShowTip)
                    {
                        // Bytes to megabytes: 3145728 gives 3.00 and "3.00M"; 524288 gives 0.5,
                        // which is not above 1, so the text is round(512) and "512KB".
                        float val = m_patchTotalSize / 1048576.0f;
                        string pStrM = val > 1 ? val.ToString("0.00") + "M" : System.Math.Round(val * 1024).ToString() + "KB";
                        // Armed before any branch; where ConfirmToUpdatePatch runs at once it
                        // removes the timer again straight away.
                        Utils.Util.TimerMgr.SetTimeout(_autoUpdatePatchTimerName, 5000, OnAutoUpdatePatch);
                        if (force)
                        {
                            // Patches of 1 MB or less start without a prompt; larger forced
                            // patches get a prompt with no cancel action.
                            if (val > 1f)
                            {
                                LoginPanelCtrl.Instance.ShowDownloadTip(string.Format(Utils.Util.GetLanguage(2235), 1, pStrM), ConfirmToUpdatePatch, null, true);
                            }
                            else
                            {
                                ConfirmToUpdatePatch();
                            }
                        }
                        else
                        {
                            // Larger optional patches get a prompt whose cancel action skips into
                            // the game.
                            if (val > 1f)
                            {
                                LoginPanelCtrl.Instance.ShowDownloadTip(string.Format(Utils.Util.GetLanguage(2236), 1, pStrM), ConfirmToUpdatePatch, CancelUpdateEnterGame, true);
                            }
                            else
                            {
                                ConfirmToUpdatePatch();
                            }
                        }
                    }
                    else
                    {
                        ConfirmToUpdatePatch();
                    }
                }
                else
                {
                    // Local patch already matches the server item.
                    callback();
                }
            }
            else
            {
                // No patch item exists for this package and patch version.
                callback();
            }
        }

        /// <summary>
        /// Fires after 5000 ms without a choice: hides the prompt and proceeds as if the player had
        /// confirmed.
        /// </summary>
        private void OnAutoUpdatePatch(object data)
        {
            LoginPanelCtrl.Instance.HideDownloadContainer();
            ConfirmToUpdatePatch();
        }

        private void ConfirmToUpdatePatch()
        {
            Utils.Util.TimerMgr.RemoveTimer(_autoUpdatePatchTimerName);
            Network.HttpManager.Instance.SendMisc(Utils.Util.GetLanguage(2237), Utils.Util.GetLanguage(2237), string.Empty);
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList);
            DoUpdatePatch();
        }

        /// <summary>
        /// Downloads the queue head from _downloadUrl plus its name, so _downloadUrl must end in a
        /// slash. Once the queue is empty, it moves on to extraction.
        /// </summary>
        private void DoUpdatePatch()
        {
            if (m_updatePatchQueue.Count > 0)
            {
                m_currentLoadingPatch = m_updatePatchQueue.Peek();
                Debug.Log("开始更新补丁：" + m_currentLoadingPatch.name);
                if (m_currentLoadingPatch != null)
                {
                    string tmpFilePath = patchTmpDir + m_currentLoadingPatch.name;
                    // Resets the bar to 1 of 100 for each new download.
                    LoginPanelCtrl.Instance.SetProgress(1, 100);
                    if (_zipDownload == null)
                    {
                        // Created once and reused for later patches.
                        _zipDownload = new GameZipDownload();
                    }
                    string downloadUrl = _downloadUrl + m_currentLoadingPatch.name;
                    _zipDownload.DownloadFile(downloadUrl, tmpFilePath, m_currentLoadingPatch.size, OnDownloadFileComplete);
                }
            }
            else
            {
                Network.HttpManager.Instance.SendMisc(Utils.Util.GetLanguage(2241), Utils.Util.GetLanguage(2241), string.Empty);
                Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranLoginSvrRecvGateList);
                // Resets the extracted-byte counter before the first extraction.
                m_patchUnzipedSize = 0;
                DoUnzipPatch();
            }
        }

        /// <summary>
        /// The duplicate check compares updateFile with queued paths, but the value enqueued is
        /// built from patchTmpDir and the current patch name. The head is then dequeued and the
        /// next download starts.
        /// </summary>
        private void OnDownloadFileComplete(string updateFile)
        {
            if (!m_unzipPatchQueue.Contains(updateFile))
            {
                m_unzipPatchQueue.Enqueue(patchTmpDir + m_currentLoadingPatch.name);
            }
            m_updatePatchQueue.Dequeue();
            DoUpdatePatch();
        }

        private void OnUpdatePatchProgress(long cur, long total)
        {
            LoginPanelCtrl.Instance.SetProgress((int)cur, (int)total);
        }

        /// <summary>
        /// Extracts the queue head into DataPath. The head is dequeued only in UnzipPatchComplete,
        /// so the error and timeout handlers, which call back here without dequeuing, start the
        /// same file again.
        /// </summary>
        private void DoUnzipPatch()
        {
            // Clears the watchdog so a timeout left from the previous file cannot restart this
            // one.
            Utils.Util.TimerMgr.RemoveTimer(_unZipTimeout);
            if (m_unzipPatchQueue.Count > 0)
            {
                m_curPatchFile = m_unzipPatchQueue.Peek();
                Debug.Log("解压补丁开始：" + m_curPatchFile);
                LoginPanelCtrl.Instance.SetTipText(Utils.Util.GetLanguage(2243) + Path.GetFileName(m_curPatchFile));
                Manager.ZipUnzipManager.Instance.UnzipFile(m_curPatchFile, Utils.Util.DataPath, UnzipPatchComplete, UnzipPatchProgress, UnzipPatchError);
            }
            else
            {
                Manager.ZipUnzipManager.Instance.Dispose();
                Debug.Log("解压补丁全部完成,文件个数：" + _totalUnzipFileCount);
                string[] infoArr = GameStartLoad.Instance.GetPatchInfo();
                // Keeps the fourth patch.info field across the save, defaulting to "0" when the
                // file is missing or malformed.
                string isSteamingAssets = "0";
                if (infoArr != null)
                {
                    isSteamingAssets = infoArr[3];
                }
                uint isSteaming = Utils.StringUtil.StringToUint(isSteamingAssets, string.Empty);
                // Records the highest patch item for this package; if there is none, it falls back
                // to the current item with the name and time noted by TestUpdatePatch.
                PatchItem pItem = Config.Instance.GetMaxPatchItem(Config.Instance.LocalVerionInfo.version);
                if (pItem != null)
                {
                    GameStartLoad.Instance.SavePatchInfo(pItem.version, pItem.name, pItem.time, isSteaming);
                }
                else
                {
                    GameStartLoad.Instance.SavePatchInfo(_currPatchItem.version, m_newestPatchName, m_newestPatchTime, isSteaming);
                }
                LoginPanelCtrl.Instance.SetTipText(Utils.Util.GetLanguage(2244));
                callback();
            }
        }

        private void UnzipPatchComplete(string file)
        {
            Debug.Log("解压补丁完成了：" + m_curPatchFile);
            m_curPatchFile = string.Empty;
            // Only a successful extraction removes the file from the queue.
            m_unzipPatchQueue.Dequeue();
            DoUnzipPatch();
        }

        private void UnzipPatchError(Manager.ZipErrorCode error)
        {
            Debug.Log("解压补丁出错了：" + m_curPatchFile);
            // Shows the file name and error code, then calls DoUnzipPatch, which starts this same
            // head file again.
            LoginPanelCtrl.Instance.SetTipText(string.Format(Utils.Util.GetLanguage(2245), Path.GetFileName(m_curPatchFile), error));
            DoUnzipPatch();
        }


        /// <summary>
        /// 解压成功文件列表
        /// </summary>
        private void UnzipPatchProgress(int cur, int total, System.Collections.Generic.List<string> files)
        {
            _totalUnzipFileCount += files.Count;
            // Replaces the watchdog on every report, so only five seconds without any progress
            // triggers UnZipTimeout.
            Utils.Util.TimerMgr.RemoveTimer(_unZipTimeout);
            Utils.Util.TimerMgr.SetTimeout(_unZipTimeout, 5000, UnZipTimeout);
            // Registers the newly extracted files with the resource manager as they arrive.
            Utils.Util.ResourceMgr.UpdateAssetFileInfos(files);
            m_patchUnzipedSize += cur;
            // Forces both totals to at least 1 so the percentage below never divides by zero.
            total = total > 0 ? total : 1;
            m_patchTotalSize = m_patchTotalSize > 0 ? m_patchTotalSize : 1;
            LoginPanelCtrl.Instance.SetProgress(cur, total);
            // Percent of the current file: cur 30 of total 120 gives 25, floored for display.
            float progress = (float)cur / (float)total * 100;
            LoginPanelCtrl.Instance.SetTipText(string.Format(Utils.Util.GetLanguage(2246), Path.GetFileName(m_curPatchFile), Mathf.Floor(progress), 100));
        }

        /// <summary>
        /// No progress for five seconds: restarts extraction of the current head file.
        /// </summary>
        private void UnZipTimeout(object data)
        {
            Debug.Log("解压补丁超时了：" + m_curPatchFile);
            DoUnzipPatch();
        }


    }
}
