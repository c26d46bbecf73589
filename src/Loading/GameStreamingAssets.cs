/*
 * Decides at startup whether a separately packaged resource zip must be fetched. If it must, the
 * zip is downloaded, unzipped into the data path's res/ folder, and recorded in the patch info
 * before loading continues. Start stores the continuation and runs it at once in debug mode, when
 * the config's isStreamingAssets flag is not 1, or when the patch info already marks the pack as
 * present. Otherwise control runs Download → GameZipDownload → DownloadComplete → UnZipFile →
 * UnzipPatchComplete, which saves the patch info and then calls the continuation.
 */
using Loading;
using System;
using System.IO;
using UnityEngine;
using Utils;
using WPlan;

namespace Loading
{
    public class GameStreamingAssets
    {
        private static GameStreamingAssets _instance;

        /// <summary>
        /// Continuation given to Start; called either directly by Start or by UnzipPatchComplete
        /// after extraction finishes.
        /// </summary>
        private Action callback;

        /// <summary>
        /// Created on the first Download and reused by later ones.
        /// </summary>
        private GameZipDownload _download;

        private string _downloadUrl;
        /// <summary>
        /// Local path of the downloaded zip, kept so DownloadComplete can hand the same file to the
        /// unzipper.
        /// </summary>
        private string _desUrl;

        public GameStreamingAssets()
        {
        }

        public static GameStreamingAssets Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameStreamingAssets();
                }
                return _instance;
            }
        }

        public void Start(Action callback, string downloadUrl)
        {
            this.callback = callback;
            this._downloadUrl = downloadUrl;
            var isStreamingAssets = ConfigData.Config.Instance.LocalVerionInfo.isStreamingAssets;
            if (!GameStart.Instance.isDebugMode && isStreamingAssets == 1)
            {
                if (CheckIsGetSplitPack())
                {
                    callback();
                }
                else
                {
                    Download();
                }
            }
            else
            {
                callback();
            }
        }

        private bool CheckIsGetSplitPack()
        {
            var info = GameStartLoad.Instance.GetPatchInfo();
            if (info == null)
            {
                return false;
            }
            // Index 3 of the patch info must parse to 1 for the pack to count as present; any
            // other value, or no patch info at all, leads to a download.
            return StringUtil.StringToUint(info[3]) == 1 ? true : false;
        }

        private void Download()
        {
            // The configured pack name is appended both to the patch temp dir and to the download
            // URL, so the remote and local file names match.
            _desUrl = Util.Concat(GamePatch.Instance.patchTmpDir, ConfigData.Config.Instance.streamingAssetsName);
            if (_download == null)
            {
                _download = new GameZipDownload();
            }
            _download.DownloadFile(Util.Concat(_downloadUrl, ConfigData.Config.Instance.streamingAssetsName), _desUrl, ConfigData.Config.Instance.streamingAssetsSize, DownloadComplete);
        }

        private void DownloadComplete(string url)
        {
            Debug.Log("解压开始：" + url);
            UI.LoginPanel.LoginPanelCtrl.Instance.SetTipText(Util.GetLanguage(2243) + Path.GetFileName(url));
            // Extracted into DataPath + "res/" with "res/" as the prefix, so the asset paths
            // registered during extraction keep that folder.
            UnZipFile.Instance.Start(UnzipPatchComplete, _desUrl, Util.DataPath + "res/", ConfigData.Config.Instance.streamingAssetsSize, "res/");
        }

        private void UnzipPatchComplete()
        {
            // Saves the local patch version fields with a final argument of 1 before the
            // continuation runs.
            GameStartLoad.Instance.SavePatchInfo(ConfigData.Config.Instance.LocalVerionInfo.patchVersion, ConfigData.Config.Instance.LocalVerionInfo.patchVersionName, ConfigData.Config.Instance.LocalVerionInfo.patchVersionTime, 1);
            callback();
        }
    }
}
