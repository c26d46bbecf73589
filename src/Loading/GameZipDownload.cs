/*
 * Downloads one file over HTTP to a local path and passes the URL to the caller once the saved
 * file's length equals the expected size. Each attempt goes through Load. Completion checks that
 * the file exists and has that length; a mismatch deletes the file and is handled as an error.
 * Errors retry after 2 seconds until three retries are used, then a tip lets the player restart
 * the count. State is per instance, so a second DownloadFile call replaces the URL, path, size and
 * callback of one in progress.
 */
using Manager;
using System;
using System.IO;
using UI.LoginPanel;
using Utils;

namespace Loading
{
    public class GameZipDownload
    {
        private string url;

        private string saveToPath;

        private long size;

        private Action<string> callback;

        private string _fileName;

        /// <summary>
        /// Attempt counter starting at 1. A failure at 1–3 increments it and retries, and a failure
        /// above 3 prompts the player, so four downloads run before the prompt.
        /// </summary>
        private uint _currentLoadTimes = 1;

        private const string GAMEZIPDOWNLOAD_TIMERNAME = "GameZipDownload_timername";

        public GameZipDownload()
        {
        }

        public void DownloadFile(string url, string saveToPath, long size, Action<string> callback)
        {
            this._currentLoadTimes = 1;
            this.url = url;
            this._fileName = Path.GetFileName(url);
            this.saveToPath = saveToPath;
            this.size = size;
            this.callback = callback;
            this.Load();
        }

        private void Load()
        {
            LoginPanelCtrl.Instance.SetTipText(Util.GetLanguage(2678) + this._fileName);
            Network.HttpManager.Instance.DownloadFileTo(this.url, this.saveToPath, true, new Action<object>(this.OnUpdatePatchComplete), new Action<int>(this.OnUpdatePatchError), new Action<long, long>(this.OnUpdatePatchProgress), false, this.size, string.Empty);
        }

        private void OnUpdatePatchComplete(object obj)
        {
            UnityEngine.Debug.Log("下载完成一个热更文件：" + saveToPath);
            if (File.Exists(saveToPath))
            {
                FileInfo fileInfo = new FileInfo(saveToPath);
                // Needs an exact byte match; a partial or oversized file fails the same way as a
                // missing one.
                if (fileInfo.Length == size)
                {
                    UnityEngine.Debug.Log("热更文件大小检验通过：" + saveToPath);
                    callback(url);
                }
                else
                {
                    UnityEngine.Debug.Log("热更文件大小检验没有通过：" + saveToPath);
                    this.ReLoadPatch(saveToPath);
                }
            }
            else
            {
                UnityEngine.Debug.Log("热更文件名字检验没有通过：" + saveToPath);
                this.ReLoadPatch(saveToPath);
            }
        }

        private void ReLoadPatch(string file)
        {
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            // Size and existence failures reach the retry path with error code 0, which then
            // appears in the tip text.
            this.OnUpdatePatchError(0);
        }

        private void OnUpdatePatchError(int error)
        {
            if (this._currentLoadTimes > 3)
            {
                // From here the download waits until the player confirms; TryReLoad then resets
                // the counter to 1 and starts again.
                LoginPanelCtrl.Instance.ShowDownloadTip(Util.GetLanguage(2679), new Action(this.TryReLoad), null, true);
            }
            else
            {
                string fileName = Path.GetFileNameWithoutExtension(this.saveToPath);
                LoginPanelCtrl.Instance.SetTipText(string.Format(Util.GetLanguage(2680), fileName, error));
                _currentLoadTimes++;
                // Waits 2000 ms before the next attempt.
                Util.TimerMgr.SetTimeout(GAMEZIPDOWNLOAD_TIMERNAME, 2000, delegate (object obj)
                {
                    this.Load();
                }, null);
            }
        }

        private void TryReLoad()
        {
            this._currentLoadTimes = 1;
            this.Load();
        }

        private void OnUpdatePatchProgress(long cur, long total)
        {
            // Progress only touches the UI and is dropped when no login panel exists.
            if (LoginPanelCtrl.Instance != null)
            {
                LoginPanelCtrl.Instance.SetProgress((int)cur, (int)total);
            }
        }
    }
}
