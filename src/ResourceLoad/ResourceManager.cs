/*
 * Loads Unity asset bundles and the assets inside them for C# and Lua callers, and tracks how many
 * holders each loaded bundle has so it can be unloaded later. Start-up runs in order: packaged
 * files are copied or extracted into the data path, files.txt is read into an index of where each
 * bundle file lives, and the "res" manifest is loaded to build the map from bundle names to paths.
 * Loads then go from LoadAssetCSharp through the preloaded-sprite cache to a per-bundle request
 * queue. A coroutine loads the bundle and its dependencies, fetches the assets and invokes the
 * queued callbacks. Unloading decrements reference counts and releases dependencies only once the
 * bundle itself is gone.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Collections.Generic;

namespace ResourceLoad
{
	/// <summary>
	/// Every coroutine is started on this component, so deactivating or destroying its GameObject
	/// stops all pending loads, index builds and extraction in progress.
	/// </summary>
	public class ResourceManager : MonoBehaviour
	{
        /// <summary>
        /// Assigned in Awake, so it is null until this component has woken; a second instance that
        /// wakes later replaces it.
        /// </summary>
        public static ResourceManager Instance;

        /// <summary>
        /// Receives the objects loaded for one request; for most asset types the array has one slot
        /// per requested name, and a slot is null when that asset was not found.
        /// </summary>
        public delegate void LoadAssetDelegate(Object[] assetObj);
        /// <summary>
        /// 资源清单数据
        /// </summary>
        private AssetBundleManifest _assetBundleManifest;
        /// <summary>
        /// 正在下载
        /// </summary>
        private List<string> _downloading = new List<string>();
        /// <summary>
        /// 资源清单
        /// </summary>
        private List<AssetFileInfo> _assetFileInfos = new List<AssetFileInfo>();
        /// <summary>
        /// 资源包的原始路径
        /// </summary>
        private DictionaryList<string, string> _assetBundlePaths = new DictionaryList<string, string>();
        ///常驻数据
        private List<Object> _sharedAssetResult = new List<Object>();
        /// <summary>
        /// 存放缓存的资源信息
        /// </summary>
        private DictionaryList<string, ResAssetInfo> _resAssets = new DictionaryList<string, ResAssetInfo>();
        /// <summary>
        /// 存放资源包所有依赖的资源包 key:资源包 value：依赖项
        /// </summary>
        private DictionaryList<string, string[]> _dependencies = new DictionaryList<string, string[]>();
        /// <summary>
        /// 常驻资源
        /// </summary>
        private DictionaryList<string, DictionaryList<string, byte[]>> _shareScriptAssets = new DictionaryList<string, DictionaryList<string, byte[]>>();
        /// <summary>
        /// Filled only by ResidentAssets preloads and keyed by the name the preload was given (not
        /// the resolved path); the inner key is the sprite name. TryGetSharedAsset looks up with
        /// the abName passed to LoadAssetCSharp, so both names must match exactly.
        /// </summary>
        private DictionaryList<string, DictionaryList<string, Object>> _shareAssets = new DictionaryList<string, DictionaryList<string, Object>>();
        /// <summary>
        /// 加载过的资源包 key:资源包，value:已加载的资源包信息
        /// </summary>
        private DictionaryList<string, AssetBundleInfo> _loadedAssetBundles = new DictionaryList<string, AssetBundleInfo>();
        /// <summary>
        /// 加载中的资源请求
        /// </summary>
        private DictionaryList<string, List<LoadAssetRequest>> _loadRequests = new DictionaryList<string, List<LoadAssetRequest>>();
        /// <summary>
        /// manifest名称
        /// </summary>
        private const string AB_MANIFEST = "AssetBundleManifest";
        /// <summary>
        /// Bundles whose path contains this suffix are loaded as GameObjects in OnLoadAsset and are
        /// never recorded as map bundles.
        /// </summary>
        private const string SUFFIX_PANEL = "panel.unity3d";
        /// <summary>
        /// LoadSprite appends "_asset" and GetRealAssetPath then adds ".unity3d", so sprite bundles
        /// end with this suffix and are kept out of the map-bundle list.
        /// </summary>
        private const string SUFFIX_ASSET = "_asset.unity3d";
        /// <summary>
        /// 定时回收缓存的bundle
        /// </summary>
        private List<string> _mapBundles = new List<string>();
        /// <summary>
        /// 是否需要下载最新的资源，用于重设资源清单文件
        /// </summary>
        private bool _isHotUpdate = false;

        /// <summary>
        /// Sets the singleton before any other component can call in; the debug set-up runs only
        /// when DebugMode is on.
        /// </summary>
        void Awake()
        {
            Instance = this;

            if (ConstDefine.AppConst.DebugMode)
            {
                InitDebugData();
            }
        }

		/// <summary>
		/// Releases only the bundles recorded as map bundles; preloaded, shared and other loaded
		/// bundles stay.
		/// </summary>
		public void Clear()
		{
			UnloadMapBundles();
		}

        /// <summary>
        /// 卸载掉缓存的资源包
        /// </summary>
        public void UnloadMapBundles()
        {
            // In debug mode no bundles are loaded or recorded, so there is nothing to release.
            if (ConstDefine.AppConst.DebugMode)
            {
                return;
            }
            // Each recorded name gives back one reference, and a bundle is unloaded only when its
            // count reaches zero. With unloadNow false, objects already taken from it stay alive.
            int size = _mapBundles.Count;
            for (int i = 0; i < size; i++)
            {
                string realName = GetRealAssetPath(_mapBundles[i]);
                UnloadAssetBundle(realName, false);
            }
            // The list is emptied whether or not each bundle was actually unloaded, so a bundle
            // still held elsewhere is not retried here.
            _mapBundles.Clear();
            Utils.Util.ClearMemory(false);
        }
        /// <summary>
        /// 添加地图资源包名称
        /// </summary>
        /// <param name="abName"></param>
        public void AddMapBundleName(string abName)
        {
            // Lower-cased so the suffix tests and the Contains check below match the lower-cased
            // paths from GetRealAssetPath; "res", sprite, panel and already-listed bundles are
            // skipped.
            abName = abName.ToLower();
            if (ConstDefine.AppConst.DebugMode || abName == "res" || abName.EndsWith(SUFFIX_ASSET) || abName.EndsWith(SUFFIX_PANEL) || _mapBundles.Contains(abName))
            {
                return;
            }
			// Bundles loaded before the connection reports IsLoaded are never recorded, so
			// UnloadMapBundles will not release them.
			if (Network.NetConnection.Instance.IsLoaded == false)
			{
				return;
			}
			// Bundles the pool manager preloads are meant to stay resident, so they are not queued
			// for periodic release.
			if (IsPreLoadAsset(abName))
			{
				return;
			}
            _mapBundles.Add(abName);
        }
        /// <summary>
        /// 下载服务端资源管理文件
        /// </summary>
        /// <param name="url"></param>
        /// <param name="success"></param>
        /// <param name="error"></param>
        public void DownloadVersion(string url, System.Action<WWW> success, System.Action<WWW> error)
        {
            // Fire-and-forget wrapper; the result arrives only through the success or error
            // callback.
            StartCoroutine(StartDownloadVersion(url, success, error));
        }
        IEnumerator StartDownloadVersion(string url, System.Action<WWW> success, System.Action<WWW> error)
        {
            WWW www = new WWW(url);
            yield return www;

            if (!string.IsNullOrEmpty(www.error))
            {
                if (error != null)
                {
                    error(www);
                }
            }
            else
            {
                if (success != null)
                {
                    success(www);
                }
                www.Dispose();
                www = null;
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="progressFunc"></param>
        /// <param name="overfunc"></param>
        public void UnZipAppToPhone(System.Action<int, int> progressFunc, System.Action overfunc, bool needUnzipData = false)
        {
            // In debug mode no files are prepared and overfunc is invoked at once without a null
            // check, so callers must pass one in that mode.
            if (ConstDefine.AppConst.DebugMode)
            {
                overfunc();
                return;
            }
            // A full extraction wipes the data directory first; OnUnZipAppToPhone deletes and
            // recreates it again before copying.
            if (needUnzipData)
            {
                if (Directory.Exists(Utils.Util.DataPath))
                {
                    Directory.Delete(Utils.Util.DataPath, true);
                }
                StartCoroutine(OnUnZipAppToPhone(progressFunc, overfunc));
            }
            else
            {
                // Without extraction, only the index is rebuilt from the files.txt already in the
                // data path.
                StartCoroutine(InitAssetIndex(delegate () 
                {
                    if (overfunc != null)
                    {
                        overfunc();
                    }
                }));
            }
        }
        /// <summary>
        /// 更新AssetFiles
        /// </summary>
        /// <param name="files"></param>
        public void UpdateAssetFileInfos(List<string> files)
        {
            // Does nothing until InitAssetIndex has filled the index, so it must run after
            // start-up. Only entries under "res/" are considered, and ".meta" files are skipped.
            if (_assetFileInfos == null || _assetFileInfos.Count == 0)
            {
                return;
            }
            if (files != null)
            {
                int fLen = files.Count;
                for (int m = 0; m < fLen; m++)
                {
                    string file = files[m];
                    if (file.EndsWith(".meta"))
                    {
                        continue;
                    }
                    // A known file is switched to DataDisk so GetAbsolutePath reads it from the
                    // data path. An unknown file is added with its "res/" prefix stripped, for
                    // example "res/ui/login.unity3d" becomes assetFile "ui/login.unity3d", and its
                    // crc and size are left unset.
                    if (file.StartsWith("res/"))
                    {
                        bool isNewFile = true;
                        int aLen = _assetFileInfos.Count;
                        for (int i = 0; i < aLen; i++)
                        {
                            AssetFileInfo info = _assetFileInfos[i];
                            if (info.fileName == file)
                            {
                                // The flag makes InitIndex rewrite files.txt with the updated
                                // positions.
                                _isHotUpdate = true;
                                info.posType = AssetPosType.DataDisk;
                                isNewFile = false;
                                break;
                            }
                        }
                        if (isNewFile)
                        {
                            var info = new AssetFileInfo();
                            info.fileName = file;
                            if (file.StartsWith("res/"))
                            {
                                info.assetFile = file.Remove(0, 4);
                            }
                            else
                            {
                                info.assetFile = file;
                            }
                            info.posType = AssetPosType.DataDisk;
                            _assetFileInfos.Add(info);
                            _isHotUpdate = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The manifest load runs as a coroutine, so overfunc fires later. files.txt is rewritten
        /// synchronously and only after UpdateAssetFileInfos has changed the index.
        /// </summary>
        public void InitIndex(System.Action overfunc)
        {
            StartCoroutine(Initialize("res", overfunc));

            if (_assetFileInfos == null || _assetFileInfos.Count == 0)
            {
                return;
            }
            if (!_isHotUpdate)
            {
                return;
            }
            // The old file is deleted first because FileMode.CreateNew fails if the file already
            // exists. Each line is written as "fileName|crcValue|posType-as-int|m_FileSize".
            string outfile = Utils.Util.DataPath + "files.txt";
            File.Delete(outfile);
            FileStream fs = new FileStream(outfile, FileMode.CreateNew);
            StreamWriter sw = new StreamWriter(fs);
            int fLen = _assetFileInfos.Count;
            for (int i = 0; i < fLen; i++)
            {
                AssetFileInfo info = _assetFileInfos[i];
                sw.WriteLine(info.fileName + "|" + info.crcValue + "|" + ((int)info.posType).ToString() + "|" + info.m_FileSize);
            }
            sw.Close(); fs.Close();
        }
        /// <summary>
        /// The index is rebuilt by a background Index task that parses files.txt and hands back an
        /// AssetFileInfo array, which the callback appends to the list.
        /// </summary>
        IEnumerator InitAssetIndex(System.Action overfunc)
        {
            _assetFileInfos.Clear();
            string outfile = Utils.Util.DataPath + "files.txt";
            Utility.ResTheadHelper.StartTask(Utility.ResThreadTaskType.Index, outfile, delegate (object param1, object param2, object param3)
            {
                AssetFileInfo[] infos = param1 as AssetFileInfo[];
                _assetFileInfos.AddRange(infos);
            });
            // Completion is detected by polling each frame until the list is non-empty. If the
            // task yields no entries, the loop keeps waiting and overfunc is never called.
            while (_assetFileInfos.Count == 0)
            {
                yield return null;
            }
            Debug.Log("InitAssetIndex OK!!!>" + _assetFileInfos.Count);
            if (overfunc != null)
            {
                overfunc();
            }
        }
        /// <summary>
        /// Copies files.txt out of the app package, then copies and extracts Lua.zip and Data.zip
        /// into sibling folders named without ".zip". It deletes each archive, copies
        /// Data/version.xml and finally rebuilds the index.
        /// </summary>
        IEnumerator OnUnZipAppToPhone(System.Action<int, int> progressFunc, System.Action overfunc)
        {
            string dataPath = Utils.Util.DataPath;
            string resPath = Application.streamingAssetsPath + "/";

            if (Directory.Exists(dataPath))
            {
                Directory.Delete(dataPath, true);
            }
            Directory.CreateDirectory(dataPath);

            yield return StartCoroutine(OnUnZipAppToPhoneFile(resPath, dataPath, "files.txt"));

            // The progress total is UnZIP_MAX_COUNT plus one for every files.txt line starting
            // with "Datas/". For example, with 10 as the constant and 3 such lines, progress is
            // reported against 13.
            int currZipIndex = 0;
            int unzipTotal = ConstDefine.AppConst.UnZIP_MAX_COUNT;
            string filesName = dataPath + "files.txt";
            foreach (string str in File.ReadAllLines(filesName))
            {
                if (str.StartsWith("Datas/"))
                {
                    unzipTotal++;
                }
            }
            yield return null;

            string[] dirNames = new string[] { "Lua.zip", "Data.zip" };
            for (int i = 0; i < dirNames.Length; i++)
            {
                string zipfile = dataPath + dirNames[i];
                // The directory of dataPath + "Lua.zip" is dataPath itself, which was just
                // created, so this only matters if the archive names gain subfolders.
                string dir = Path.GetDirectoryName(zipfile);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                yield return StartCoroutine(OnUnZipAppToPhoneFile(resPath, dataPath, dirNames[i]));

                // Every ".zip" in the path is removed, so "…/Data.zip" extracts into "…/Data".
                string outpath = zipfile.Replace(".zip", string.Empty);
                if (!Directory.Exists(outpath))
                {
                    Directory.CreateDirectory(outpath);
                }

                // In the Windows editor extraction runs synchronously. Elsewhere a background
                // Unzip task receives "zipfile|outpath|version.xml" as one pipe-separated string.
                if (Application.platform == RuntimePlatform.WindowsEditor)
                {
                    Utils.Util.UnZipDir(zipfile, outpath);
                }
                else
                {
                    bool isExecuteOK = false;
                    string paramStr = zipfile + "|" + outpath + "|version.xml";
                    Utility.ResTheadHelper.StartTask(Utility.ResThreadTaskType.Unzip, paramStr, delegate(object param1, object param2, object param3)
                    {
                        // The task calls back with false to report progress, which advances
                        // currZipIndex, and with true when the archive is done, which ends the
                        // wait loop below.
                        isExecuteOK = (bool)param1;
                        if (!isExecuteOK)
                        {
                            currZipIndex++;
                        }
                        
                    });
                    while (!isExecuteOK)
                    {
                        // progressFunc is called every frame without a null check, so it must be
                        // supplied whenever extraction runs off the Windows editor.
                        progressFunc(currZipIndex, unzipTotal);
                        yield return null;
                    }
                }
                Debug.Log("OnResExtract OK!!!>" + zipfile);
                File.Delete(zipfile);
                yield return null;
            }
            // After a one-second pause, Data/version.xml is copied over whatever the Data.zip
            // extraction produced at that path; the Data folder must exist by then.
            yield return new WaitForSeconds(1f);
            yield return StartCoroutine(OnUnZipAppToPhoneFile(resPath, dataPath, "Data/version.xml"));

            //初始化XX资源文件清单
            StartCoroutine(InitAssetIndex(overfunc));
        }
        IEnumerator OnUnZipAppToPhoneFile(string resPath, string dataPath, string file)
        {
            string infile = resPath + file;
            string outfile = dataPath + file;

            if (Application.platform == RuntimePlatform.Android)
            {
                WWW www = new WWW(infile);
                yield return www;
                if (www.isDone)
                {
                    File.WriteAllBytes(outfile, www.bytes);
                    www.Dispose();
                }
                yield return 0;
            }
            else
            {
                File.Copy(infile, outfile, true);
            }
        }

        /// <summary>
        /// 初始化，加载AssetBundleManifest资源文件清单
        /// </summary>
        /// <returns></returns>
        IEnumerator Initialize(string manifestName, System.Action initOK)
        {
            // Passes "res" as the bundle name, which GetRealAssetPath returns unchanged, so this
            // load works before _assetBundlePaths has any entries.
            bool isCompleted = false;
            LoadAsset(manifestName, new string[] { AB_MANIFEST }, AssetType.Manifest, delegate (Object[] objs)
            {
                if (objs.Length > 0)
                {
                    _assetBundleManifest = objs[0] as AssetBundleManifest;
                    string[] arr = _assetBundleManifest.GetAllAssetBundles();
                    // A background Init task resolves every bundle name in the manifest and calls
                    // back once per bundle with (name, path, isLast). Each call adds to
                    // _assetBundlePaths, and the final one ends the wait below.
                    Utility.ResTheadHelper.StartTask(Utility.ResThreadTaskType.Init, arr, delegate (object param1, object param2, object param3)
                    {
                        isCompleted = (bool)param3;
                        _assetBundlePaths.Add(param1.ToString(), param2.ToString());
                    });
                }
            });

            // If the manifest callback gets no objects, isCompleted is never set and this
            // coroutine waits forever without calling initOK.
            while (!isCompleted)
            {
                yield return null;
            }
            Debug.Log("Initialize OK!!!>" + _assetBundlePaths.Count);
            if (initOK != null)
            {
                initOK();
            }
        }

        /// <summary>
        /// 加载资源文件
        /// </summary>
        /// <param name="abName"></param>
        /// <param name="assetNames"></param>
        /// <param name="action"></param>

        void LoadAsset(string abName, string[] assetNames, AssetType assetType, LoadAssetDelegate action = null, LuaAssetDelegate luaFunc = null)
        {
            string realName = GetRealAssetPath(abName);
            if (string.IsNullOrEmpty(realName))
            {
                return;
            }

            LoadAssetRequest request = new LoadAssetRequest();
            request.assetType = GetType(assetType);
            request.assetNames = assetNames;
            request.sharpFunc = action;
            request.luaFunc = luaFunc;
            request.abNameWithoutExtension = abName;

            // Requests are coalesced per resolved path: the first one creates the queue and starts
            // OnLoadAsset, and later ones join that queue. The loading branch in OnLoadAsset is
            // chosen by the first request's type, so a later request with another AssetType for
            // the same bundle goes through that branch.
            List<LoadAssetRequest> requests = _loadRequests.GetValue(realName);
            if (requests == null)
            {
                requests = new List<LoadAssetRequest>();
                requests.Add(request);
                _loadRequests.Add(realName, requests);
                StartCoroutine(OnLoadAsset(realName, request.assetType));
            }
            else
            {
                requests.Add(request);
            }
        }

        /// <summary>
        /// Makes sure the bundle and every recorded dependency are loaded, then serves each queued
        /// request in turn. The loop re-reads list.Count after every yield, so requests added while
        /// assets are loading are served by this same pass.
        /// </summary>
        IEnumerator OnLoadAsset(string abName, System.Type type)
        {
            AssetBundleInfo bundleInfo = GetLoadedAssetBundle(abName);
            if (bundleInfo == null)
            {
                // The progress callback here does nothing; it only satisfies OnLoadAssetBundle's
                // signature.
                yield return StartCoroutine(OnLoadAssetBundle(abName, type, delegate(string depName)
                {

                }));

                // Checked again because the bundle may have failed to load or a dependency may be
                // missing, and GetLoadedAssetBundle returns null in both cases. The whole queue is
                // then discarded without invoking any callback.
                bundleInfo = GetLoadedAssetBundle(abName);
                if (bundleInfo == null)
                {
                    _loadRequests.Remove(abName);
                    Debuger.LogError("OnLoadAsset bundleInfo = null--------->>" + abName);
                    yield break;
                }
            }
            List<LoadAssetRequest> list = _loadRequests.GetValue(abName);
            if (list == null)
            {
                _loadRequests.Remove(abName);
                yield break;
            }
            AssetBundle ab = bundleInfo.m_AssetBundle;
            // While this flag is set, UnloadAssetBundleInternal only marks isWillUnload instead of
            // decrementing, so the bundle is not torn down between asynchronous loads.
            bundleInfo.isLoadingAsset = true;
            bundleInfo.isWillUnload = false;
            
            for (int i = 0; i < list.Count; i++)
            {
                string[] assetNames = list[i].assetNames;
                // One slot per requested name. Names that are not found, or a null bundle, leave
                // null entries, and callbacks still receive the array.
                Object[] result = new Object[assetNames.Length];
                if (ab != null)
                {    //为了AssetBundlemanifest不直接通过LoadAllAssets方法进行加载,不然后面的GetAllDependencies方法会报错，返回空值
                    if (type == typeof(Sprite))
                    {
                        // A single sprite name contained in the bundle path is treated as a
                        // request for the whole atlas. For example, "ui/icon_asset.unity3d" with
                        // ["Icon"] returns every sprite in the bundle, and the array length
                        // becomes the number of loaded objects instead of 1.
                        if (assetNames.Length == 1 && abName.Contains(assetNames[0].ToLower()))
                        {
                            AssetBundleRequest bundleRuest = ab.LoadAllAssetsAsync(list[i].assetType);
                            yield return bundleRuest;
                            Object[] objs = bundleRuest.allAssets;
                            int objsLen = objs.Length;
                            result = new Object[objsLen];
                            for (int k = 0; k < objsLen; k++)
                            {
                                Sprite sprite = objs[k] as Sprite;
                                if (sprite != null)
                                {
                                    result[k] = sprite;
                                }
                            }
                        }
                        else
                        {
                            int assetMamesLen = assetNames.Length;
                            for (int k = 0; k < assetMamesLen; k++)
                            {
                                string tempAassetName = assetNames[k];
                                // Here the requested name is used with its original case, unlike
                                // the other branches, which lower-case it.
                                AssetBundleRequest bundleRuest = ab.LoadAssetAsync(tempAassetName, list[i].assetType);
                                yield return bundleRuest;
                                result[k] = bundleRuest.asset as Sprite;
                            }
                        }
                    }
                    else if (type == typeof(AudioClip))
                    {
                        for (int k = 0; k < assetNames.Length; k++)
                        {
                            string assetPath = assetNames[k].ToLower();
                            AssetBundleRequest bundleRuest = ab.LoadAssetAsync<AudioClip>(assetPath);
                            yield return bundleRuest;
                            result[k] = bundleRuest.asset;
                        }
                    }
                    else if (type == typeof(Object))
                    {
                    }
                    else if (type == typeof(Shader))
                    {
                        for (int k = 0; k < assetNames.Length; k++)
                        {
                            string temp = assetNames[k].ToLower();
                            // Shader names are turned into full asset paths, for example
                            // "UnlitColor" becomes "assets/res/shader/unlitcolor.shader".
                            string assetPath = "assets/res/shader/" + temp + ".shader";
                            AssetBundleRequest bundleRuest = ab.LoadAssetAsync<Shader>(assetPath);
                            yield return bundleRuest;
                            result[k] = bundleRuest.asset;
                        }
                    }
                    else
                    {
                        // Panel bundles are loaded as GameObjects; any other type loads each
                        // lower-cased name with the request's own type.
                        if (abName.IndexOf(SUFFIX_PANEL) > 0)
                        {
                            for (int k = 0; k < assetNames.Length; k++)
                            {
                                string assetPath = assetNames[k].ToLower();
                                AssetBundleRequest bundleRuest = ab.LoadAssetAsync<GameObject>(assetPath);
                                yield return bundleRuest;
                                result[k] = bundleRuest.asset;
                            }
                        }
                        else
                        {
                            for (int k = 0; k < assetNames.Length; k++)
                            {
                                string assetPath = assetNames[k].ToLower();
                                AssetBundleRequest bundleRuest = ab.LoadAssetAsync(assetPath, list[i].assetType);
                                yield return bundleRuest;
                                result[k] = bundleRuest.asset;
                            }
                        }
                    }
                }

                bundleInfo.isLoadingAsset = false;
                // The queue disappears only when RemoveLoadRequest drops it mid-load. The
                // remaining requests are then abandoned, and an unload deferred while loading is
                // carried out now.
                if (!_loadRequests.HasKey(abName))
                {
                    if (bundleInfo.isWillUnload)
                    {
                        UnloadAssetBundle(abName, true);
                    }
                    _loadRequests.Remove(abName);
                    yield break;
                }
                // The reference taken when the bundle was first loaded is handed to the first
                // request, and the flag is cleared; every later request adds one reference.
                if (bundleInfo.m_IsLoadNew)
                {
                    bundleInfo.m_IsLoadNew = false;
                }
                else
                {
                    bundleInfo.m_ReferencedCount++;
                }
                // After logout the C# callback is discarded and the reference just taken is given
                // back through UnloadAssetBundle. The Lua callback below is still attempted.
                if (Network.NetConnection.Instance.IsLogout)
                {
                    //断线时，清空回调函数
                    list[i].sharpFunc = null;
                    UnloadAssetBundle(abName);
                }
                else if (list[i].sharpFunc != null)
                {
                    list[i].sharpFunc(result);
                    list[i].sharpFunc = null;
                }

                // The Lua callback runs only while its Lua state is still alive. It receives the
                // results, their count and the bundle name exactly as the caller passed it.
                if (list[i].luaFunc != null && list[i].luaFunc.func.GetLuaState() != null)
                {
                    list[i].luaFunc.func.Call<Object[], int, string>(result, result.Length, list[i].abNameWithoutExtension);
                    list[i].luaFunc = null;
                }
            }
            _loadRequests.Remove(abName);
        }

        #region 常驻资源加载

        /// <summary>
        /// 预加载资源
        /// </summary>
        /// <param name="type"></param>
        /// <param name="list"></param>
        /// <param name="initOK"></param>
        public void PreLoadAsset(SharedAssetType type, string[] list, LoadAssetDelegate initOK)
        {
            // Fire-and-forget wrapper around OnPreLoadAsset.
            StartCoroutine(OnPreLoadAsset(type, list, initOK));
        }
        /// <summary>
        /// 预加载不释放资源
        /// </summary>
        /// <param name="type"></param>
        /// <param name="list"></param>
        /// <param name="initOK"></param>
        /// <returns></returns>
        public IEnumerator OnPreLoadAsset(SharedAssetType type, string[] list, LoadAssetDelegate initOK)
        {
            List<Object> result = new List<Object>();
            for (int i = 0; i < list.Length; i++)
            {
                string assetName = list[i];
                string abName = GetRealAssetPath(assetName);
                string url = GetAbsolutePath(abName);

                if (_loadedAssetBundles.HasKey(abName))
                {
                    AssetBundleInfo bundleInfo = _loadedAssetBundles.GetValue(abName);
                    if (bundleInfo != null)
                    {
                        bundleInfo.m_ReferencedCount++;
                    }
                }
                else
                {
                    // A name whose file is already being loaded by another preload is skipped
                    // entirely, so it contributes nothing to this call's results.
                    if (_downloading.Contains(url))
                    {
                        continue;
                    }
                    _downloading.Add(url);
                    AssetBundleCreateRequest abCreateRequest = AssetBundle.LoadFromFileAsync(url);
                    yield return abCreateRequest;
                    _downloading.Remove(url);
                    // Another loader may have registered the bundle during the yield; a reference
                    // is then taken on that copy, and this request's result is not stored.
                    if (_loadedAssetBundles.HasKey(abName))
                    {
                        AssetBundleInfo bundleInfo = _loadedAssetBundles.GetValue(abName);
                        if (bundleInfo != null)
                        {
                            bundleInfo.m_ReferencedCount++;
                        }
                        abCreateRequest = null;
                    }
                    else
                    {
                        AssetBundle ab = abCreateRequest.assetBundle;
                        // Every sprite is cached by its own name under the preload name, yielding
                        // a frame after each batch of 50 to spread the work. For example, 120
                        // sprites take three frames.
                        if (type == SharedAssetType.ResidentAssets)
                        {
                            Sprite[] assets = ab.LoadAllAssets<Sprite>();
                            int index = 0;
                            int BatchHandleCount = 50;
                            DictionaryList<string, Object> assetDic = new DictionaryList<string, Object>();
                            for (int j = 0; j < assets.Length; j++)
                            {
                                assetDic.Add(assets[j].name, assets[j]);
                                if (++index == BatchHandleCount)
                                {
                                    index = 0;
                                    yield return 0;
                                }
                            }
                            _shareAssets.Add(assetName, assetDic);
                        }
                        else if (type == SharedAssetType.SharedAssetbundle)
                        {
                            // Only this type keeps the bundle loaded and registered, so dependency
                            // checks in OnLoadAssetBundle and GetLoadedAssetBundle can find it.
                            _loadedAssetBundles.Add(abName, new AssetBundleInfo(ab));
                        }
                        else if (type == SharedAssetType.LuaScriptAssets)
                        {
                            // Lua sources are kept as raw bytes keyed by TextAsset name under the
                            // preload name.
                            TextAsset[] luas = ab.LoadAllAssets<TextAsset>();
                            DictionaryList<string, byte[]> luaItemList = new DictionaryList<string, byte[]>();
                            for (int j = 0; j < luas.Length; j++)
                            {
                                TextAsset item = luas[j];
                                luaItemList.Add(item.name, item.bytes);
                            }
                            _shareScriptAssets.Add(assetName, luaItemList);
                        }
                        else if (type == SharedAssetType.Prefab)
                        {
                            GameObject go = ab.LoadAsset<GameObject>(assetName);
                            if (go != null)
                            {
                                result.Add(go);
                            }
                        }
                        // Every other type unloads the bundle with Unload(false) a frame later,
                        // which keeps the cached sprites, script bytes or prefab alive.
                        if (type != SharedAssetType.SharedAssetbundle)
                        {
                            yield return null;
                            ab.Unload(false);
                        }
                        abCreateRequest = null;

                        yield return null;
                    }
                }

            }
            if (initOK != null)
            {
                initOK( result.ToArray() );
            }
        }

        /// <summary>
        /// Defers to the object-pool manager's list of preloaded bundles; such bundles are never
        /// recorded as map bundles or unloaded here.
        /// </summary>
        bool IsPreLoadAsset(string abName)
        {
            if (Utils.Util.LoadObjectPoolMgr.IsPreLoadAsset(abName))
            {
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// 加载资源包不加载其内部资源
        /// </summary>
        /// <param name="abName"></param>
        /// <param name="type">加载资源包的类型</param>
        /// <param name="progress"></param>
        /// <returns></returns>
        IEnumerator OnLoadAssetBundle(string abName, System.Type type, System.Action<string> progress)
        {
            string url = GetAbsolutePath(abName);
            AssetBundleCreateRequest abCreateRequest = null;
            if (type == typeof(AssetBundleManifest))
            {
                abCreateRequest = AssetBundle.LoadFromFileAsync(url);
            }
            else
            {
                // Unity's GetAllDependencies returns direct and indirect dependencies. The list is
                // recorded so GetLoadedAssetBundle can verify them and UnloadDependencies can
                // release them.
                string[] dependencies = _assetBundleManifest.GetAllDependencies(abName);
                //检测资源包依赖项信息
                if (dependencies.Length > 0)
                {
                    _dependencies.Add(abName, dependencies);
                    for (int i = 0; i < dependencies.Length; i++)
                    {
                        string depName = dependencies[i];
                        // An already-loaded dependency gains a reference for this bundle. An
                        // unloaded one with no pending request is loaded recursively, and its
                        // m_IsLoadNew is cleared so the load reference counts for this bundle.
                        AssetBundleInfo bundleInfo = _loadedAssetBundles.GetValue(depName);
                        if (bundleInfo != null)
                        {
                            bundleInfo.m_ReferencedCount++;
                        }
                        else
                        {
                            // A dependency that already has a pending request is neither loaded
                            // nor referenced here, so if it is not loaded in time
                            // GetLoadedAssetBundle fails for this bundle.
                            List<LoadAssetRequest> request = _loadRequests.GetValue(depName);
                            if (request == null)
                            {
                                yield return StartCoroutine(OnLoadAssetBundle(depName, type, progress));

                                AssetBundleInfo tempBundleInfo = _loadedAssetBundles.GetValue(depName);
                                if (tempBundleInfo != null)
                                {
                                    tempBundleInfo.m_IsLoadNew = false;
                                }
                                else
                                {
                                    Debuger.LogError("加载出错了：" + depName);
                                }
                            }

                        }
                    }
                }
                // The url list keeps two coroutines from opening the same file at once; the second
                // one waits instead.
                if (!_downloading.Contains(url))
                {
                    _downloading.Add(url);
                    abCreateRequest = AssetBundle.LoadFromFileAsync(url);
                }
                else
                {
                    // Waits up to GameFrameRate frames, about one second at that rate, for the
                    // other loader to register the bundle, and takes a reference when it does. If
                    // the wait runs out, nothing is loaded and the caller's GetLoadedAssetBundle
                    // check returns null.
                    uint times = 0;
                    //等待资源包下载OK
                    while (times < ConstDefine.AppConst.GameFrameRate)
                    {
                        yield return null;
                        ++times;
                        AssetBundleInfo bundleInfo = _loadedAssetBundles.GetValue(abName);
                        if (bundleInfo != null)
                        {
                            bundleInfo.m_ReferencedCount++;
                            break;
                        }
                    }
                }
            }
            if (abCreateRequest != null)
            {
                yield return abCreateRequest;
                _downloading.Remove(url);
                if (abCreateRequest.isDone)
                {
                    // If another loader registered the bundle in the meantime, a reference is
                    // added to that copy instead. A new entry is also recorded as a map bundle,
                    // subject to AddMapBundleName's filters.
                    AssetBundleInfo beforeBundleInfo = _loadedAssetBundles.GetValue(abName);
                    if (beforeBundleInfo == null)
                    {
                        AssetBundle ab = abCreateRequest.assetBundle;
                        if (ab != null)
                        {
                            AddMapBundleName(abName);
                            _loadedAssetBundles.Add(abName, new AssetBundleInfo(ab));
                        }
                    }
                    else
                    {
                        beforeBundleInfo.m_ReferencedCount++;
                    }
                }
                else
                {
                    Debug.LogError("OnLoadAssetBundle--->>>" + abName + " error:>");
                }
                abCreateRequest = null;
                if (type != typeof(AssetBundleManifest))
                {
                    if (progress != null)
                    {
                        progress(abName);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the manifest dependencies of a bundle that are not loaded yet, or null for the
        /// manifest bundle "res", which has none in the manifest.
        /// </summary>
        List<string> SearchDepends(string abName)
        {
            if (abName == "res")
            {
                return null;
            }
            List<string> depends = new List<string>();
            string[] arr = _assetBundleManifest.GetAllDependencies(abName);
            int alen = arr.Length;
            for (int i = 0; i < alen; i++)
            {
                AssetBundleInfo bundleInfo = _loadedAssetBundles.GetValue(arr[i]);
                if (bundleInfo == null)
                {
                    depends.Add(arr[i]);
                }
            }
            return depends;
        }

        /// <summary>
        /// 获取加载过资源包信息
        /// </summary>
        /// <param name="abName">资源包名称</param>
        /// <returns></returns>
        AssetBundleInfo GetLoadedAssetBundle(string abName)
        {
            // An empty name is only logged; the lookup still runs and finds nothing.
            if (string.IsNullOrEmpty(abName))
            {
                Debuger.LogError("尝试去加载abName为null的资源");
            }

            AssetBundleInfo bundleInfo = _loadedAssetBundles.GetValue(abName);
            if (bundleInfo == null)
            {
                return null;
            }

            string[] dependencies = _dependencies.GetValue(abName);
            if (dependencies == null)
            {
                return bundleInfo;
            }
            int len = dependencies.Length;

            for (int i = 0; i < len; i++)
            {
                string dependency = dependencies[i];
                AssetBundleInfo bundle = _loadedAssetBundles.GetValue(dependency);
                if (bundle == null)
                {
                    string list = string.Empty;
                    for (int j = 0; j < _loadedAssetBundles.Count; j++)
                    {
                        list += _loadedAssetBundles.GetKeyAt(j) + " -> ";
                    }
                    Debuger.LogError("加载时依赖没有加载成功： abName:> " + abName + " dep:>" + dependency + " list:>>:" + list);
                    return null;
                }
            }
            return bundleInfo;
        }
        #region Common Type
        /// <summary>
        /// 加载预设
        /// </summary>
        /// <param name="abName"></param>
        /// <param name="assetName"></param>
        public void LoadPrefab(string abName, string assetName, LoadAssetDelegate func)
        {
            string[] assetNames = new string[] { assetName };
            LoadAssetCSharp(abName, assetNames, AssetType.Prefab, func);
        }

        /// <summary>
        /// The Lua function is wrapped in a new LuaAssetDelegate, so RemoveLoadRequest can only
        /// match this request through that same wrapper object.
        /// </summary>
        public void LoadPrefab(string abName, string assetName, LuaInterface.LuaFunction func)
        {
            string[] assetNames = new string[] { assetName };
            LoadAssetCSharp(abName, assetNames, AssetType.Prefab, null, new LuaAssetDelegate(func));
        }

        /// <summary>
        /// 加载音效
        /// </summary>
        /// <param name="abName"></param>
        /// <param name="assetName"></param>
        /// <param name="func">assb的名称不包含后缀！</param>
        public void LoadAudio(string abName, string assetName, LoadAssetDelegate func) 
        {
            string[] assetNames = new string[] { assetName };
            LoadAssetCSharp(abName, assetNames, AssetType.Audio, func, null);
        }

        public void LoadAudio(string abName, string[] assetNames, LuaInterface.LuaFunction func)
        {
            LoadAssetCSharp(abName, assetNames, AssetType.Audio, null, new LuaAssetDelegate(func));
        }

        /// <summary>
        /// 加载精灵
        /// </summary>
        /// <param name="abName"></param>
        /// <param name="assetNames"></param>
        /// <param name="func"></param>
        public void LoadSprite(string abName, string[] assetNames, LuaInterface.LuaFunction func)
        {
            // The "_asset" suffix selects the sprite bundle. For example, "Common" becomes
            // "common_asset.unity3d" after GetRealAssetPath, but a name containing '/' is returned
            // without ".unity3d".
            abName = abName + "_asset";
            LoadAssetCSharp(abName, assetNames, AssetType.Sprite, null, new LuaAssetDelegate(func));
        }

        public void LoadSprite(string abName, string assetName, LoadAssetDelegate func)
        {
            string[] assetst = new string[] { assetName };
            abName = abName + "_asset";
            LoadAssetCSharp(abName, assetst, AssetType.Sprite, func, null);
        }

        public void LoadSprite(string abName, string[] assetNames, LoadAssetDelegate func)
        {
            abName = abName + "_asset";
            LoadAssetCSharp(abName, assetNames, AssetType.Sprite, func, null);
        }

        /// <summary>
        /// Reads synchronously from the data path and returns null, after logging, when the file is
        /// missing.
        /// </summary>
        public string LoadTextFileByPath(string filePath)
        {
            string abName = Utils.Util.DataPath + filePath;

            string content = null;
            if (File.Exists(abName))
            {
                content = File.ReadAllText(abName);
            }
            else
            {
                Debug.LogError("Text Asset File not found!::>>>" + abName);
            }
            return content;
        }

        /// <summary>
        /// Same as LoadTextFileByPath but returns raw bytes; null when the file is missing.
        /// </summary>
        public byte[] LoadDataFile(string assetName)
        {
            string abName = Utils.Util.DataPath + assetName;
            byte[] bytes = null;
            if (File.Exists(abName))
            {
                bytes = File.ReadAllBytes(abName);
            }
            else
            {
                Debug.LogError("Byte Asset File not found!::>>>" + abName);
            }
            return bytes;
        }

        /// <summary>
        /// Reads through Utils.Util.ResourceMgr from the app's download URL. The callback gets the
        /// bytes before the WWW is disposed, and it is not called at all on failure, where only an
        /// error is logged.
        /// </summary>
        public IEnumerator LoadDataFileFromApp(string assetName, System.Action<byte[]> callback)
        {
            string path = Utils.Util.AppDownloadingURL + assetName;
            
            yield return Utils.Util.ResourceMgr.StartDownloadVersion(path, delegate(WWW www)
            {
                callback(www.bytes);
            }, delegate(WWW www)
            {
                Debuger.LogError(Utils.Util.Concat("加载版本信息失败", www.error));
            });
        }
        #endregion
        #region Function
        /// <summary>
        /// AssetBundle资源加载
        /// </summary>
        /// <param name="abName"></param>
        /// <param name="assetNames"></param>
        /// <param name="assetType"></param>
        /// <param name="func"></param>
        public void LoadAssetCSharp(string abName, string[] assetNames, AssetType assetType, LoadAssetDelegate func = null, LuaAssetDelegate invoke = null)
        {
            if (string.IsNullOrEmpty(abName) || assetNames.Length == 0)
            {
                return;
            }

            // TryLoadResAsset returns false, so the flow always continues past this check.
            if (TryLoadResAsset(abName, assetNames, func, invoke))
            {
                return;
            }

            if (ConstDefine.AppConst.DebugMode)
            {
                StartCoroutine(OnLoadDebugAsset(abName, assetNames, assetType, func, invoke));
            }
            else
            {
                Object[] tempObj = TryGetSharedAsset(abName, assetNames);
                if (tempObj != null)
                {
                    // When both callbacks are given, only the C# one is served from the cache.
                    // When both are null, the cached result is ignored and the bundle is loaded
                    // anyway.
                    if (func != null)
                    {
                        func(tempObj);
                        return;
                    }
                    if (invoke != null)
                    {
                        invoke.func.Call(tempObj, tempObj.Length, abName);
                        return;
                    }
                }
                LoadAsset(abName, assetNames, assetType, func, invoke);
            }
        }

        /// <summary>
        /// 获取缓存资源
        /// </summary>
        /// <param name="abName"></param>
        /// <param name="assetNames"></param>
        /// <returns></returns>
        Object[] TryGetSharedAsset(string abName, string[] assetNames)
        {
            _sharedAssetResult.Clear();
            if (_shareAssets.HasKey(abName))
            {
                DictionaryList<string, Object> ditList = _shareAssets.GetValue(abName);
                if (ditList != null)
                {
                    for (int i = 0; i < assetNames.Length; i++)
                    {
                        string item = assetNames[i];
                        Object re = ditList.GetValue(item);
                        _sharedAssetResult.Add(re);
                    }
                    return _sharedAssetResult.ToArray();
                }
            }
            return null;
        }

        bool TryLoadResAsset(string dirPath, string[] assetNames, LoadAssetDelegate cfunc = null, LuaAssetDelegate luafunc = null)
        {
            return false;
        }

        /// <summary>
        /// Loads from the project's Resources folders, not from bundles; returns null when no
        /// sprite exists at that path.
        /// </summary>
        public Sprite LoadSpriteByResources(string abName)
        {
            Sprite go = Resources.Load<Sprite>(abName);
            if (go != null)
            {
                Sprite temgo = go;
                return temgo;
            }
            return null;
        }

        /// <summary>
        /// Resources.UnloadAsset frees the asset's memory; null is ignored.
        /// </summary>
        public void UnloadResourcesAsset(Object obj)
        {
            if (obj != null)
            {
                Resources.UnloadAsset(obj);
            }
        }
        #endregion

        #region Debug

        private void InitDebugData()
        {
        }

        void CreateDirTexture(string path)
        {
        }

        void CreateBigBgTexture(string path)
        {
        }

        /// <summary>
        /// 加载调试状态下的资源
        /// </summary>
        /// <param name="abName"></param>
        /// <param name="assetNames"></param>
        /// <param name="assetType"></param>
        /// <param name="sharpFunc"></param>
        /// <param name="luaFunc"></param>
        /// <returns></returns>
        IEnumerator OnLoadDebugAsset(string abName, object[] assetNames, AssetType assetType, LoadAssetDelegate sharpFunc = null, LuaAssetDelegate luaFunc = null)
        {
            yield return null;
        }
        /// <summary>
        /// 调试模式下加载本地资源
        /// </summary>
        /// <param name="abName"></param>
        /// <param name="assetName"></param>
        /// <returns></returns>
        Object[] LoadDebugObject(string abName, string assetName, AssetType assetType)
        {
            Object[] result = null;
            return result;
        }
        #endregion

        #region Utilitly

        /// <summary>
        /// With no callbacks, the bundle's whole pending queue is dropped; OnLoadAsset notices
        /// after its current asset and skips the rest. With callbacks, only the first request whose
        /// C# and Lua callbacks both match is removed, with null matching null.
        /// </summary>
        public void RemoveLoadRequest(string abName, LoadAssetDelegate sharpCallback = null, LuaAssetDelegate luaCallback = null)
        {
            abName = GetRealAssetPath(abName);
            if (string.IsNullOrEmpty(abName))
            {
                return;
            }
            if (sharpCallback == null && luaCallback == null)
            {
                _loadRequests.Remove(abName);
            }
            else
            {
                List<LoadAssetRequest> requests = _loadRequests.GetValue(abName);
                if (requests != null)
                {
                    int len = requests.Count;
                    for (int i = 0; i < len; i++)
                    {
                        LoadAssetRequest request = requests[i];
                        if (request != null && request.sharpFunc == sharpCallback && request.luaFunc == luaCallback)
                        {
                            requests.Remove(request);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives back one reference. Preloaded and pool-kept bundles are left alone, and
        /// dependencies are released only when this bundle was actually unloaded.
        /// </summary>
        public void UnloadAssetBundle(string abName, bool unloadNow = false)
        {
            if (ConstDefine.AppConst.DebugMode)
            {
                return;
            }

            abName = GetRealAssetPath(abName);//处理为可用路径

			if (IsPreLoadAsset(abName))
            {
                return;
            }

            if (Utils.Util.LoadObjectPoolMgr.IsKeepPreLoadRes(abName))
            {
                return;
            }

			if (UnloadAssetBundleInternal(abName, unloadNow))
			{
				UnloadDependencies(abName, unloadNow);
			}
        }

        /// <summary>
        /// Gives back one reference for each recorded dependency, skipping preloaded and kept ones,
        /// then forgets the list. For example, unloading A with dependencies [B, C] lowers B and C
        /// by one each.
        /// </summary>
        void UnloadDependencies(string abName, bool unloadNow = false)
        {

            string[] dependencies = _dependencies.GetValue(abName);
            if (dependencies == null)
            {
                return;
            }

            for (int i = 0; i < dependencies.Length; i++)
            {
                string dependency = dependencies[i];

                if (IsPreLoadAsset(dependency))
                {
                    continue;
                }

                if (Utils.Util.LoadObjectPoolMgr.IsKeepPreLoadRes(dependency))
                {
                    continue;
                }

                UnloadAssetBundleInternal(dependency, unloadNow);
            }
            _dependencies.Remove(abName);
        }

        /// <summary>
        /// Decrements only this bundle: dependencies are not released, the preload checks are
        /// skipped, and its recorded dependency list is kept.
        /// </summary>
        public void UnloadAssetBundleImmediate(string abName, bool unloadNow = false)
        {
            abName = GetRealAssetPath(abName);
            UnloadAssetBundleInternal(abName, unloadNow);
        }

        /// <summary>
        /// Returns true only when the bundle was actually unloaded. A bundle still loading assets
        /// is only marked isWillUnload, and OnLoadAsset unloads it later only if its queue was
        /// dropped.
        /// </summary>
        bool UnloadAssetBundleInternal(string abName, bool unloadNow = false)
        {
            AssetBundleInfo bundleInfo = GetLoadedAssetBundle(abName);
            if (bundleInfo == null)
            {
                return false;
            }
            if (bundleInfo.isLoadingAsset)
            {
                bundleInfo.isWillUnload = true;
                return false;
            }
            bundleInfo.isWillUnload = false;
            // For example, a count of 2 drops to 1 and the bundle stays; a count of 1 drops to 0
            // and the bundle is unloaded.
            if (--bundleInfo.m_ReferencedCount <= 0)
            {
                // A pending request keeps the bundle loaded even at zero references, so the next
                // request's increment starts from that lowered count.
                if (_loadRequests.HasKey(abName))
                {
                    UnityEngine.Debug.LogWarning("LoadRequest Exist:>>" + abName + " ReferencedCount:>" + bundleInfo.m_ReferencedCount);
                    return false;
                }
                // unloadNow is passed to AssetBundle.Unload: true also destroys objects already
                // loaded from the bundle, false keeps them alive.
                bundleInfo.m_AssetBundle.Unload(unloadNow);
                _loadedAssetBundles.Remove(abName);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps a caller's name to the bundle path used as the key everywhere else. Debug mode
        /// returns the name unchanged. Otherwise the name is lower-cased; a name with '/' after its
        /// first character, or "res", is returned as is. Any other name gets ".unity3d" and is
        /// looked up in _assetBundlePaths, for example "Login" becomes "login.unity3d" and then its
        /// mapped path. The result is null before Initialize has finished or when the name is
        /// unknown.
        /// </summary>
        public string GetRealAssetPath(string abName)
        {
            if (string.IsNullOrEmpty(abName))
            {
                return null;
            }
            if (ConstDefine.AppConst.DebugMode)
            {
                return abName;
            }

            abName = abName.ToLower();
            if (abName.IndexOf('/') > 0)
            {
                return abName;
            }
            if (abName.Length == 3 && abName.Equals("res"))
            {
                return abName;
            }
            if (Utils.Util.EndWith(abName, ".unity3d") == false)
            {
                abName += ".unity3d";
            }
            if (_assetBundlePaths.HasKey(abName))
            {
                return _assetBundlePaths.GetValue(abName);
            }
            return null;
        }

        /// <summary>
        /// An enum value not covered by the switch yields null, which then reaches OnLoadAsset as
        /// the load type.
        /// </summary>
        public System.Type GetType(AssetType assetType)
        {
            System.Type type = null;
            switch (assetType)
            {
                case AssetType.Prefab:
                    type = typeof(GameObject);
                    break;
                case AssetType.Map:
                    type = typeof(Object);
                    break;
                case AssetType.Sprite:
                    type = typeof(Sprite);
                    break;
                case AssetType.Audio:
                    type = typeof(AudioClip);
                    break;
                case AssetType.Texture:
                    type = typeof(Texture2D);
                    break;
                case AssetType.Text:
                    type = typeof(TextAsset);
                    break;
                case AssetType.Font:
                    type = typeof(Font);
                    break;
                case AssetType.Manifest:
                    type = typeof(AssetBundleManifest);
                    break;
                case AssetType.Shader:
                    type = typeof(Shader);
                    break;
            }
            return type;
        }

        /// <summary>
        /// 补全资源包原始路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        string GetAbsolutePath(string path)
        {
            string pre = string.Empty;

            if (Application.isMobilePlatform)
            {
                // The manifest bundle is not looked up in the index; it is read from the data path
                // only if the file "res/res" exists there.
                if (path.Equals("res"))
                {
                    string resFile = Utils.Util.Concat(Utils.Util.DataPath , "res/res");
                    if (File.Exists(resFile))
                    {
                        pre = Utils.Util.Concat(Utils.Util.DataPath, "res/");
                    }
                    else
                    {
                        pre = Utils.Util.Concat(Utils.Util.AppDownloadingURL, "res/");
                    }
                }
                else
                {
                    AssetFileInfo fileInfo = GetAssetFileInfo(path);
                    if (fileInfo == null)
                    {
                        //文件没有找到
                        pre = Utils.Util.Concat(Utils.Util.AppDownloadingURL, "res/");
                    }
                    else
                    {
                        switch (fileInfo.posType)
                        {
                            case AssetPosType.DataDisk:
                                pre = Utils.Util.Concat(Utils.Util.DataPath, "res/");
                                break;
                            case AssetPosType.Resources:
                                //not do it
                                break;
                            case AssetPosType.StreamingAsset:
                                pre = Utils.Util.Concat(Utils.Util.AppDownloadingURL, "res/");
                                break;
                        }
                    }
                }
            }
            else
            {
                AssetFileInfo assetFile = GetAssetFileInfo(path);
                if (assetFile != null && assetFile.posType == AssetPosType.DataDisk)
                {
                    pre = Utils.Util.Concat(Utils.Util.DataPath, "res/");
                }
                else
                {
                    pre = Utils.Util.Concat(Application.streamingAssetsPath , "/res/");
                }
            }
                
            return Utils.Util.Concat( pre, path);
        }
        /// <summary>
        /// Linear, case-sensitive search on the path without the "res/" prefix; returns the first
        /// match or null.
        /// </summary>
        AssetFileInfo GetAssetFileInfo(string file)
        {
            for (int i = 0; i < _assetFileInfos.Count; i++)
            {
                if (_assetFileInfos[i].assetFile.Equals(file))
                {
                    return _assetFileInfos[i];
                }
            }
            return null;
        }
        #endregion
    }
}
