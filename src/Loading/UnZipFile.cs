/*
 * Extracts a downloaded zip into a target folder through ZipUnzipManager, showing progress and
 * retrying on errors or stalls. Start stores the job and resets the retry count. Each progress
 * report re-arms a 5-second watchdog, registers the extracted files with ResourceMgr under the
 * given prefix, and updates the login panel. Completion cancels the watchdog and runs the
 * callback. An error or a watchdog timeout both go through UnzipPatchError. One shared instance
 * holds a single job, so a new Start replaces the fields of one still running.
 */
using Manager;
using System;
using System.Collections.Generic;
using System.IO;
using UI.LoginPanel;
using UnityEngine;
using Utils;

namespace Loading
{
    public class UnZipFile
    {
        private static UnZipFile _instance;

        private Action _callback;

        private string _zipFile;

        private string _desDir;

        private string _fileName;

        private long _zipSize;

        private int _currUnZipSize;

        private int _tryTimes;

        private string _unZipFilePrefix;

        private int _totalUnzipFileCount;

        /// <summary>
        /// Name of the stall watchdog timer. Only progress reports arm it, so a job that never
        /// reports progress is never timed out.
        /// </summary>
        private string _unZipTimeout = "unzipTimeout";

        public UnZipFile()
        {
        }

        public static UnZipFile Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UnZipFile();
                }
                return _instance;
            }
        }

        public void Start(Action callback, string zipFile, string desDir, long zipSize, string unZipFilePrefix)
        {
            this._callback = callback;
            this._zipFile = zipFile;
            this._zipSize = zipSize;
            this._desDir = desDir;
            this._unZipFilePrefix = unZipFilePrefix;
            this._fileName = Path.GetFileName(this._zipFile);
            // Each new job starts with a fresh retry count.
            this._tryTimes = 0;
            this.Unzip();
        }

        private void Unzip()
        {
            LoginPanelCtrl.Instance.SetTipText(Util.GetLanguage(2243) + this._fileName);
            ZipUnzipManager.Instance.UnzipFile(_zipFile, _desDir, UnzipPatchComplete, UnzipPatchProgress, UnzipPatchError);
        }

        private void UnzipPatchComplete(string file)
        {
            Util.TimerMgr.RemoveTimer(this._unZipTimeout);
            Debug.Log("解压完成了：" + this._zipFile);
            this._callback();
        }

        private void UnzipPatchError(ZipErrorCode error)
        {
            Debug.Log("解压出错了：" + this._zipFile);
            LoginPanelCtrl.Instance.SetTipText(string.Format(Util.GetLanguage(2245), _fileName, error));
            this._tryTimes++;
            // Retries stop once the count reaches 5; after that an error is logged and a tip asks
            // the player, whose confirm starts counting again from 0.
            if (this._tryTimes < 5)
            {
                this.Unzip();
            }
            else
            {
                Debug.LogError("解压补丁出错，已经重试了5次了" + this._zipFile);
                LoginPanelCtrl.Instance.ShowDownloadTip(string.Format(Util.GetLanguage(2245), _fileName, error), delegate { this._tryTimes = 0; this.Unzip(); }, null, true);
            }
        }

        private void UnzipPatchProgress(int cur, int total, List<string> files)
        {
            this._totalUnzipFileCount += files.Count;
            Util.TimerMgr.RemoveTimer(this._unZipTimeout);
            Util.TimerMgr.SetTimeout(this._unZipTimeout, 5000, UnZipTimeout, null);
            for (int i = 0, length = files.Count; i < length; i++)
            {
                // The prefix is written into the caller's list in place, e.g. "a/b.ab" becomes
                // "res/a/b.ab" with prefix "res/".
                files[i] = this._unZipFilePrefix + files[i];
            }
            Util.ResourceMgr.UpdateAssetFileInfos(files);

            this._currUnZipSize += cur;
            // A zero or negative total becomes 1 so the percentage below never divides by zero;
            // e.g. cur 30 of total 120 shows 25 of 100.
            total = total > 0 ? total : 1;
            this._zipSize = this._zipSize > 0 ? this._zipSize : 1;
            LoginPanelCtrl.Instance.SetProgress(cur, total);

            float progress = (float)cur / (float)total * 100f;
            LoginPanelCtrl.Instance.SetTipText(string.Format(Util.GetLanguage(2246), _fileName, Mathf.Floor(progress), 100));
        }

        private void UnZipTimeout(object data)
        {
            Debug.Log("解压超时了：" + this._zipFile);
            // A stall goes through the error path, so it counts toward the retry limit and
            // restarts extraction.
            UnzipPatchError(ZipErrorCode.Success);
        }
    }
}
