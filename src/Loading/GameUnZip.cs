/*
 * Reads the bundled version config, compares it with a copy in the persistent data path, and
 * decides whether the app's bundled resources must be unpacked to the device again. Start stores
 * the continuation and reads the bundled version file, through ResourceMgr on Android and with
 * File elsewhere. InitVersionInfo then loads the text into the config, sets the package name,
 * sends two reporting requests and compares versions. On a version change, or when no persisted
 * config exists, the patch info file is deleted and a full unzip runs with progress shown.
 * Otherwise UnZipAppToPhone runs with false and no progress handler.
 */
using System;
using System.IO;
using UnityEngine;
using Utils;
using WPlan;

namespace Loading
{
    public class GameUnZip
    {
        private const string VersionConfPath = "Data/version.xml";

        /// <summary>
        /// Patch info path relative to DataPath; deleted here whenever the bundled version differs
        /// from the persisted one, so patch state does not carry over to a new app version.
        /// </summary>
        public const string PatchInfoPath = "Data/patch.info";

        private static GameUnZip _instance;

        /// <summary>
        /// Continuation passed on to UnZipAppToPhone on both branches; it is not called directly
        /// here.
        /// </summary>
        private Action callback;

        public GameUnZip()
        {
        }

        public static GameUnZip Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameUnZip();
                }
                return _instance;
            }
        }

        public void Start(Action callback)
        {
            this.callback = callback;
            StartInitVersionInfo();
        }

        private void StartInitVersionInfo()
        {
            string filePath = Util.AppContentPath + VersionConfPath;
            if (Application.platform == RuntimePlatform.Android)
            {
                Util.ResourceMgr.DownloadVersion(filePath, (WWW www) =>
                {
                    string text = www.text;
                    this.InitVersionInfo(text);
                }, delegate (WWW www)
                {
                    // On Android a failed read only logs the error, so InitVersionInfo never runs
                    // and the continuation is never reached.
                    Debuger.LogError("加载版本信息失败" + www.error);
                });
            }
            else
            {
                string text = File.ReadAllText(filePath);
                this.InitVersionInfo(text);
            }
        }

        //初始化版本信息
        private void InitVersionInfo(string verStr)
        {
            ConfigData.Config.Instance.InitLocalVersionInfo(verStr);
            ConstDefine.AppConst.Package_Name = UnityEngine.Application.identifier;
            string channelPackagePath = string.Empty;
            // Only this one package name gets the channel ID appended, e.g. package "a.b" with
            // channel 7 gives "a.b_7".
            if (ConstDefine.AppConst.Package_Name == ConstDefine.AppConst.Garvobex_channel_packageName)
            {
                channelPackagePath = ConstDefine.AppConst.Package_Name + "_" + ConfigData.Config.Instance.LocalVerionInfo.channelID;
            }
            else
            {
                channelPackagePath = ConstDefine.AppConst.Package_Name;
            }
            Network.HttpManager.Instance.SendMisc(Util.GetLanguage(2227), Util.GetLanguage(2227), string.Empty);
            Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranCliRecvScLoginSrvSucc);
            string persistentConfPath = Util.DataPath + VersionConfPath;
            // An update is assumed unless a persisted version.xml exists and its version equals
            // the one just loaded, so a missing file forces the full unzip.
            bool isUpdated = true;
            if (File.Exists(persistentConfPath))
            {
                string updatedStr = Util.ResourceMgr.LoadTextFileByPath(VersionConfPath);
                ConfigData.VersionConfInfo updatedConfInfo = ConfigData.Config.Instance.CreateVersionInfo(updatedStr);
                if (ConfigData.Config.Instance.LocalVerionInfo.version == updatedConfInfo.version)
                {
                    isUpdated = false;
                }
            }
            if (isUpdated)
            {
                string patchInfoFilePath = Util.DataPath + PatchInfoPath;
                if (File.Exists(patchInfoFilePath))
                {
                    File.Delete(patchInfoFilePath);
                }
                this.UnZipRes();
            }
            else
            {
                // Versions match: the unzip call gets false and no progress handler.
                Util.ResourceMgr.UnZipAppToPhone(null, this.callback, false);
            }
        }

        //解压资源
        private void UnZipRes()
        {
            Util.ResourceMgr.UnZipAppToPhone(OnUnzipProgress, this.callback, true);
        }

        /// <summary>
        /// Progress handler for the full unzip. It is skipped while no login panel exists, so
        /// extraction does not depend on the UI.
        /// </summary>
        private void OnUnzipProgress(int currPos, int max)
        {
            if (UI.LoginPanel.LoginPanelCtrl.Instance != null)
            {
                UI.LoginPanel.LoginPanelCtrl.Instance.SetTipText(Util.GetLanguage(2228));
                UI.LoginPanel.LoginPanelCtrl.Instance.SetProgress(currPos, max);
            }
        }
    }
}
