/*
 * Drives startup loading as a chain of callbacks. After GameUnZip finishes, it requests the server
 * config and channel config together and waits for both. It then reads the local patch.info,
 * fetches version.xml, and hands off to GameStreamingAssets and then GamePatch. When patching
 * ends, it loads tables, preload, command and error data on an async task, then shared bundles,
 * common assets and the Lua manager in coroutines, moving the login panel's progress bar from 1
 * toward 80. It also owns patch.info, a tab-separated file holding patch version, name, time and a
 * streaming-assets flag, which GamePatch reads and rewrites.
 */
using UnityEngine;
using System.Collections;
using System;
using DataManager;
using Network;
using Scene;
using System.IO;
using Manager;
using ConfigData;
using Manager.Async;
using Nanager;
using UI.LoginPanel;

namespace Loading
{
    public class GameStartLoad
    {
        /// <summary>
        /// Created on first read of Instance; all loading steps run on this single object.
        /// </summary>
        private static GameStartLoad _instance;
        public static GameStartLoad Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameStartLoad();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Entry point: the whole chain below starts only after GameUnZip reports completion
        /// through OnResLoaded.
        /// </summary>
        public void Start()
        {
            GameUnZip.Instance.Start(OnResLoaded);
        }

        private const string RE_DOWNLOAD_CONF_TIMER = "RE_DOWNLOAD_CONF_TIMER";
        private int _downloadConfTryTime;
        /// <summary>
        /// Each config callback sets its own flag; whichever response arrives second triggers
        /// DoVersionConfig, so arrival order does not matter.
        /// </summary>
        private bool isServerConfigComplete = false;
        private bool isChannelInfoConfigComplete = false;
        /// <summary>
        /// Patch base URL ending in "/", built in InitConfig and passed to GamePatch.
        /// </summary>
        private string _downloadUrl;

        private void OnResLoaded()
        {
            Network.HttpManager.Instance.SendMisc(Utils.Util.GetLanguage(2229), Utils.Util.GetLanguage(2229), string.Empty);
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranCliLoadCreateRoleModule);
            _downloadConfTryTime = 0;
            InitServerConfig();
        }


        /// <summary>
        /// Chooses the server config by the region flag and serverType (0, 1, or anything else),
        /// and the channel config by isTestServer (0 for normal, otherwise test). It issues both
        /// requests at once and counts each call in _downloadConfTryTime.
        /// </summary>
        private void InitServerConfig()
        {
            string urlServerConf, urlUpdateConf;
            HttpLoadTextNormal textLoaderServerConf = new HttpLoadTextNormal();
            HttpLoadTextNormal textLoaderUpdateConf = new HttpLoadTextNormal();
            if (!WPlan.GameStart.Instance.isTW)
            {
                if (Config.Instance.LocalVerionInfo.serverType == 0)
                {
                    urlServerConf = "http://update.example/update/server_android.xml";
                }
                else if (Config.Instance.LocalVerionInfo.serverType == 1)
                {
                    urlServerConf = "http://update.example/update/server_ios.xml";
                }
                else
                {
                    urlServerConf = "http://update-test.example/update/server_win.xml";
                }
                textLoaderServerConf.GetText(urlServerConf, OnServerConfigComplete, null);

                if (Config.Instance.LocalVerionInfo.isTestServer == 0)
                {
                    urlUpdateConf = "http://update.example/update/channelInfo_normal.xml";
                }
                else
                {
                    urlUpdateConf = "http://update-test.example/update/channelInfo_test.xml";
                }
                textLoaderUpdateConf.GetText(urlUpdateConf, OnChannelInfoConfigComplete, null);
            }
            else
            {
                if (Config.Instance.LocalVerionInfo.serverType == 0)
                {
                    urlServerConf = "http://cdn-tw.example/update/server_android_tw_ob.xml";
                }
                else if (Config.Instance.LocalVerionInfo.serverType == 1)
                {
                    urlServerConf = "http://cdn-tw.example/update/server_ios_tw_ob.xml";
                }
                else
                {
                    urlServerConf = "http://cdn-tw.example/update/server_win_tw_ob.xml";
                }
                textLoaderServerConf.GetText(urlServerConf, OnServerConfigComplete, null);

                if (Config.Instance.LocalVerionInfo.isTestServer == 0)
                {
                    urlUpdateConf = "http://cdn-tw.example/update/channelInfo_normal_tw.xml";
                }
                else
                {
                    urlUpdateConf = "http://cdn-tw.example/update/channelInfo_test_tw.xml";
                }
                textLoaderUpdateConf.GetText(urlUpdateConf, OnChannelInfoConfigComplete, null);
            }
            _downloadConfTryTime++;
        }

        private void OnServerConfigComplete(string txt)
        {
            isServerConfigComplete = true;
            // Both responses feed the same ServerConfig.Init, which then holds data from both
            // files.
            Config.Instance.ServerConfig.Init(txt);
            OnServerConfigLoaded();
        }

        private void OnChannelInfoConfigComplete(string txt)
        {
            isChannelInfoConfigComplete = true;
            Config.Instance.ServerConfig.Init(txt);
            OnServerConfigLoaded();
        }

        private void OnServerConfigLoaded()
        {
            // Continues only once both config responses have been received.
            if (isServerConfigComplete && isChannelInfoConfigComplete)
            {
                DoVersionConfig();
            }
        }


        private void DoVersionConfig()
        {
            // Resets the request counter, sets the channel ID from the package name, and passes
            // the channel's key to the AndroidCall SDK init when channel info exists.
            _downloadConfTryTime = 0;
            Utils.Util.SetChannelID(ConstDefine.AppConst.Package_Name);
            if (Config.Instance.ServerConfig.CurrServerChannelInfo != null)
            {
                AndroidCall.InitGaoDeSDK(Config.Instance.ServerConfig.CurrServerChannelInfo.gaoDeKey);
            }
            InitConfig();
        }

        /// <summary>
        /// Builds the patch base URL and loads version.xml from it.
        /// </summary>
        private void InitConfig()
        {
            string patchDownloadUrl = Config.Instance.ServerConfig.GetUpdateUrl(Config.Instance.LocalVerionInfo.isTestServer);
            string[] patchInfo = GetPatchInfo();
            if (patchInfo != null)
            {
                // Copies the first three patch.info fields into the local version info;
                // int.TryParse writes 0 when the version text is not a number.
                int.TryParse(patchInfo[0], out Config.Instance.LocalVerionInfo.patchVersion);
                Config.Instance.LocalVerionInfo.patchVersionName = patchInfo[1];
                Config.Instance.LocalVerionInfo.patchVersionTime = patchInfo[2];
            }
            UpdateApkChannelInfo channelInfo = Config.Instance.ServerConfig.CurrServerChannelInfo;
            if (channelInfo != null && !string.IsNullOrEmpty(channelInfo.patchVersionUrl))
            {
                // For example, update URL "u" and patchVersionUrl "p" give "u/p/", so a file name
                // can be appended directly, as with "version.xml" here and patch names in
                // GamePatch.
                _downloadUrl = string.Format("{0}/{1}/", patchDownloadUrl, channelInfo.patchVersionUrl);
            }
            else
            {
                // A missing channel entry is only logged; _downloadUrl keeps its previous value
                // and the request still goes out.
                Debuger.LogError("当前server文件配置信息错误：" + ConstDefine.AppConst.ChannelID);
            }
            string versionUrl = Utils.Util.Concat(_downloadUrl, "version.xml");
            HttpLoadTextNormal textLoader = new HttpLoadTextNormal();
            textLoader.GetText(versionUrl, OnConfigLoaded, null);
        }

        private void OnConfigLoaded(string txt)
        {
            Config.Instance.InitUpdateVersionInfo(txt);
            // Initializes version info from version.xml, then runs the streaming-assets step, with
            // CheckPatch as its continuation.
            GameStreamingAssets.Instance.Start(CheckPatch, Config.Instance.ServerConfig.GetUpdateUrl(Config.Instance.LocalVerionInfo.isTestServer));
        }

        private void CheckPatch()
        {
            PackageVersionInfo packInfo = Config.Instance.GetValidPackageVersionInfo();
            // With no valid package info, patching is skipped and resource loading starts
            // directly.
            if (packInfo == null)
            {
                OnResUpdated();
                return;
            }
            GamePatch.Instance.Start(OnResUpdated, packInfo, _downloadUrl);
        }

        /// <summary>
        /// Returns the four tab-separated fields only when the file exists, is non-empty and has
        /// exactly four; otherwise it returns null. "7\tp7\tt7\t1" gives ["7", "p7", "t7", "1"].
        /// </summary>
        public string[] GetPatchInfo()
        {
            string path = Utils.Util.DataPath + "Data/patch.info";
            if (File.Exists(path))
            {
                string txt = File.ReadAllText(path);
                if (!string.IsNullOrEmpty(txt))
                {
                    string[] txtArr = txt.Split('\t');
                    if (txtArr.Length == 4)
                    {
                        return txtArr;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            return null;
        }

        public void SavePatchInfo(int lastPatchVersion, string patchName, string patchTime, uint isSteamingAssets)
        {
            string path = Utils.Util.DataPath + "Data/patch.info";
            // Overwrites the whole file in the same four-field layout that GetPatchInfo expects.
            File.WriteAllText(path, string.Format("{0}\t{1}\t{2}\t{3}", lastPatchVersion, patchName, patchTime, isSteamingAssets));
        }

        private void OnResUpdated()
        {
            Network.HttpManager.Instance.SendMisc(Utils.Util.GetLanguage(2247), Utils.Util.GetLanguage(2247), string.Empty);
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranLoginSrvRecvCsCreateRole);
            // Debug mode skips the resource index build and continues at once; otherwise the index
            // is built first.
            if (ConstDefine.AppConst.DebugMode)
            {
                ExecuteResUpdated();
            }
            else
            {
                Utils.Util.ResourceMgr.InitIndex(delegate { ExecuteResUpdated(); });
            }
        }

        private int m_ResInitCurretnStep;
        private int m_ResInitStepTotalCount = 4;
        private int m_ResCountInConfig;

        /// <summary>
        /// Resets the step counter and runs InitDatas on the async manager with InitDataComplete
        /// and InitDataError as callbacks, while the panel shows the loading tip.
        /// </summary>
        private void ExecuteResUpdated()
        {
            Debuger.Log("开始时间:" + Time.time);
            m_ResInitCurretnStep = 0;
            AsyncManager.Instance.DoAsyncTask(InitDatas, InitDataComplete, true, InitDataError);
            LoginPanelCtrl.Instance.ShowTipText(true);
            LoginPanelCtrl.Instance.SetTipText(Utils.Util.GetLanguage(2248));
            LoginPanelCtrl.Instance.AutoDoLoading(2);
        }


        /// <summary>
        /// Tables load first because InitTableManager reads the global-set table and player manager
        /// data that later steps may use. An exception from any step ends the rest of this list.
        /// </summary>
        private void InitDatas()
        {
            InitTableManager();
            InitPreResConfig();
            InitCommantData();
            InitErrorData();
            Utils.BattleDataLoader.ResLoaderProxy = new Proxy.ResLoaderProxy();
        }

        private void InitCommantData()
        {
            string text = Utils.Util.ResourceMgr.LoadTextFileByPath("Data/command.xml");
            Network.Command.CommandConfig.Instance.Parse(text);
        }

        private void InitErrorData()
        {
            string text = Utils.Util.ResourceMgr.LoadTextFileByPath("Data/errno.xml");
            ErrorCode.Instance.Parse(text);
        }

        private void InitDataComplete()
        {
            Debuger.Log("结束时间:" + Time.time);
            Utils.Util.ResourceMgr.StartCoroutine(ResUpdated());
        }

        void InitDataError(object str)
        {
            LoginPanelCtrl.Instance.SetTipText(str.ToString());
        }

        /// <summary>
        /// Loads only the Language0 table from the app data; it does nothing if no loader is
        /// registered for that name.
        /// </summary>
        public IEnumerator InitLanguage()
        {
            Action<byte[]> actFun;
            string tableName = "Language0";
            DataManager.TableManager.GetInstance().TableLoadCallBacks.TryGetValue(tableName, out actFun);
            if (actFun != null)
            {
                string fileName = "Data/Table/" + tableName + ".dat";
                yield return Utils.Util.ResourceMgr.LoadDataFileFromApp(fileName, delegate (byte[] temp)
                {
                    actFun(temp);
                });
            }
        }

        /// <summary>
        /// Runs each registered table loader on its .dat file, then marks tables as loaded.
        /// </summary>
        private void InitTableManager()
        {
            TableManager tm = TableManager.GetInstance();
            string tableName = string.Empty;
            try
            {
                int cnt = tm.TableLoadCallBacks.Keys.Count;
                string[] keyArr = new string[cnt];
                // Keys are copied into an array before the loop, so the dictionary is not
                // enumerated while the loader callbacks run.
                tm.TableLoadCallBacks.Keys.CopyTo(keyArr, 0);
                for (int i = 0; i < cnt; i++)
                {
                    tableName = keyArr[i];
                    System.Action<byte[]> act;
                    tm.TableLoadCallBacks.TryGetValue(tableName, out act);
                    if (act != null)
                    {
                        string fileName = "Data/Table/" + tableName + ".dat";
                        act(Utils.Util.ResourceMgr.LoadDataFile(fileName));
                    }
                }
            }
            catch (System.Exception ex)
            {
                // tableName still holds the table being loaded when the error occurred, so the
                // rethrown message names it.
                string errorMessage = string.Format(Utils.Util.GetLanguage(2249), tableName, ex.Message);
                Debuger.LogError(errorMessage);
                throw new System.Exception(errorMessage);
            }

            // Set only after every table loaded without an exception.
            ConstDefine.AppConst.IsInitedTableData = true;
            Utils.Util.PlayerMgr.InitIgnoreDirectionNpc();
            // Reads global-set entry 2004's name field as an unsigned integer.
            ConstDefine.AppConst.MAX_PLAYER_NUM = Utils.StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(2004).name);
        }

        private void InitPreResConfig()
        {
            string text = Utils.Util.ResourceMgr.LoadTextFileByPath("Data/preloadRes.xml");
            Config.Instance.PreloadConf.Init(text);
        }


        private IEnumerator ResUpdated()
        {
            Network.HttpManager.Instance.SendMisc(Utils.Util.GetLanguage(2250), Utils.Util.GetLanguage(2250), string.Empty);
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranLoginSrvCheckNickSucc);
            LoginPanelCtrl.Instance.SetTipText(Utils.Util.GetLanguage(2250));
            LoginPanelCtrl.Instance.SetProgress(1, 100);
            // Waits one frame after setting the tip and progress before starting shared bundle
            // init.
            yield return null;
            Utils.Util.LoadObjectPoolMgr.InitSharedAssetBundle(OnBatchLoad);
            LoginPanelCtrl.Instance.SetProgress(2, 100);
        }

        private void OnBatchLoad()
        {
            LoginPanelCtrl.Instance.SetProgress(5, 100);
            Utils.Util.LoadObjectPoolMgr.PreloadCommonAssets(() =>
            {
                Scene.ShadowManager.Instance.LoadShadowSprite();
                Utils.Util.ResourceMgr.StartCoroutine(OnLoadAssetResources());
            }, (uint curr, uint total) =>
            {
                // Maps common-asset progress onto 5 to 80 of the bar: curr 2 of total 4 gives 5 +
                // 0.5 × 75 = 42.5, shown as 42.
                int r = 80 - 5;
                float p = (float)curr / (float)total;
                float c = 5 + p * r;
                LoginPanelCtrl.Instance.SetProgress((int)c, 100);
            });
        }


        /// <summary>
        /// Finishes startup in order: the Lua manager first, then player tables, message handlers,
        /// XML-driven managers, guide, audio and the first-enter preload, and finally marks
        /// resources as loaded.
        /// </summary>
        private IEnumerator OnLoadAssetResources()
        {
            Network.HttpManager.Instance.SendMisc(Utils.Util.GetLanguage(2251), Utils.Util.GetLanguage(2251), string.Empty);
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranLoginSrvCreateAccountSucc);

            Utils.Util.UIMgr.ShowPanel("LoadingPanelCtrl", UILayerType.Top, false);
            LoginPanelCtrl.Instance.SetProgress(80, 100, 2.0f);
            // Waits for the whole Lua startup coroutine before any manager below runs.
            yield return Utils.Util.ResourceMgr.StartCoroutine(OnInitLuaManager());
            yield return new WaitForSeconds(0.2f);

            yield return new WaitForSeconds(0.2f);

            Utils.Util.PlayerMgr.TableInitComplete();

            new Network.Handle.MsgHandlerReg().Init();

            Manager.PrizeXmlItemManager.Instance.InitPrizeXml();
            Manager.RechargeItemManager.Instance.InitPayXml();
            if (ConstDefine.AppConst.isTW)
            {
                GooglePay.Instance.InitializePurchasing();
            }
            Manager.WelfareXmlItemManager.Instance.InitWelfareXml();
            Manager.ActiveConditionXmlItemManager.Instance.InitActiveConditionXml();
            Manager.DescriptionManager.Instance.InitDescriptionXml();
            LoginPanelCtrl.Instance.Loaded();
            Manager.GuideManager.Instance.InitGuide();
            Manager.AutoWalkManager.Instance.InitAutoWalkeXml();
            Nanager.AudioManager.Instance.InitParent();
            Nanager.AudioManager.Instance.PlayBgm(null, "Sound_login");
            // Set only after every manager above has initialized.
            ConstDefine.AppConst.Res_Loaded = true;
            Utils.Util.LoadObjectPoolMgr.PreLoadObjects("firstEnter");

            Network.HttpManager.Instance.SendMisc(Utils.Util.GetLanguage(2252), Utils.Util.GetLanguage(2252), string.Empty);
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranLoginSrvCreateRoleSucc);
        }

        void SetProgress(int curr, int total, float time)
        {
        }

        /// <summary>
        /// Starts Lua, runs Logic/GameManager, then calls GameManager.OnInitOK with isDebugLua 0,
        /// yielding a frame between steps.
        /// </summary>
        private IEnumerator OnInitLuaManager()
        {
            LuaManager luaMgr = Utils.Util.LuaMgr;
            luaMgr.InitStart();
            yield return null;
            luaMgr.DoFile("Logic/GameManager");
            yield return null;
            uint isDebugLua = 0;

            Utils.Util.LuaMgr.GetLuaFunction("GameManager.OnInitOK").Call<uint>(isDebugLua);
            ConstDefine.AppConst.IsInitedLuaManager = true;
            yield return null;
        }

        /// <summary>
        /// Runs the same Lua startup as OnInitLuaManager, but synchronously with no frame yields.
        /// </summary>
        public void LogoutInitLuaManager()
        {
            LuaManager luaMgr = Utils.Util.LuaMgr;
            luaMgr.InitStart();
            luaMgr.DoFile("Logic/GameManager");
            uint isDebugLua = 0;
            Utils.Util.LuaMgr.GetLuaFunction("GameManager.OnInitOK").Call<uint>(isDebugLua);
            ConstDefine.AppConst.IsInitedLuaManager = true;
        }

        /// <summary>
        /// On Android this returns the channel's download URL when one is set; on every other path
        /// it returns null.
        /// </summary>
        public string GetDownLoadAddress()
        {
            string downloadUrl = null;
            if (Application.platform == RuntimePlatform.Android)
            {
                UpdateApkChannelInfo channelInfo = Config.Instance.ServerConfig.CurrServerChannelInfo;
                if (channelInfo != null && !string.IsNullOrEmpty(channelInfo.downloadUrl))
                {
                    return channelInfo.downloadUrl;
                }
            }
            return downloadUrl;
        }
    }
}
