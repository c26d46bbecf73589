/*
 * Keeps the update version data in a singleton created on first use. InitUpdateVersionInfo parses
 * the server XML into package versions, per-version patch lists, activity notices keyed by tag,
 * and the streaming assets name and size. It must run before the package, patch and notice
 * getters, which read those collections. InitLocalVersionInfo fills LocalVerionInfo from the local
 * version file. GetPresentVersion joins the highest non-ignored package with its patch count.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Utils;

namespace ConfigData
{
    public class Config
    {
        #region/** 构造函数 */
        private Config()
        {            
        }
        #endregion

        #region/** 数据 */
        private static Config _instance;

        /// <summary>
        /// Package entries, one per version number, sorted ascending after each parse.
        /// </summary>
        private List<PackageVersionInfo> _packageVersion;

        private readonly VersionConfInfo _localVersionInfo = new VersionConfInfo();
        public string streamingAssetsName;
        public long streamingAssetsSize;

        //服务器数据
        private readonly ServerConfig _serverConfig = new ServerConfig();
        public ServerConfig ServerConfig
        {
            get { return _serverConfig; }
        }

        /// <summary>
        /// Maps a package version to its patch list; only the first list for a version is kept.
        /// </summary>
        private DictionaryList<int, List<PatchItem>> _patchesVersionDic;

        public readonly PreLoadResConfig PreloadConf = new PreLoadResConfig();
        #endregion

        #region/** 属性 */
        public VersionConfInfo LocalVerionInfo
        {
            get { return _localVersionInfo; }
        }
        public static Config Instance
        {
            get {
                if (_instance == null)
                    _instance = new Config();
                return _instance;
            }
        }
        #endregion

        #region/** 公共方法 */
        /// <summary>
        /// Clears all earlier results first, so each call replaces the data rather than merging it.
        /// Children with any other tag are ignored.
        /// </summary>
        public void InitUpdateVersionInfo(string confStr)
        {
            if (_packageVersion == null)
            {
                _packageVersion = new List<PackageVersionInfo>();
            }
            _packageVersion.Clear();
            _activityNotice.Clear();
            if (_patchesVersionDic == null)
            {
                _patchesVersionDic = new DictionaryList<int, List<PatchItem>>();
            }
            _patchesVersionDic.Clear();
            //xml 解析
            SecurityElement serverVersionConf = Util.GetXmlByMonoXML(confStr);
            for (int i = 0, length = serverVersionConf.Children.Count; i < length;i++)
            {
                SecurityElement se = (SecurityElement)serverVersionConf.Children[i];
                if (se.Tag == "package")
                {
                    InitPackageInfo(se);
                }else if (se.Tag == "patches")
                {
                    initPatchInfo(se);
                }else if (se.Tag == "activitynotice")
                {
                    initActiveInfo(se);
                }
                else if(se.Tag == "streamingAssets")
                {
                    // These two fields are not cleared above, so they keep their old values when
                    // the tag is absent.
                    streamingAssetsName = se.Attribute("name");
                    streamingAssetsSize = StringUtil.StringToLong(se.Attribute("size"));
                }
            }

            // Ascending order lets GetValidPackageVersionInfo walk from the end to find the
            // highest usable version.
            _packageVersion.Sort(delegate(PackageVersionInfo a, PackageVersionInfo b)
            {
                return a.version.CompareTo(b.version);
            });
        }
        private void InitPackageInfo(SecurityElement packageInfo)
        {
            // For a repeated package version, the first entry is kept and later ones are ignored.
            int packageVersion = StringUtil.StringToInt(packageInfo.Attribute("version"));

            for (int i = 0, length = _packageVersion.Count; i < length;i++ )
            {
                PackageVersionInfo pi = _packageVersion[i];
                if (pi.version == packageVersion)
                    return;
            }

            PackageVersionInfo info = new PackageVersionInfo();
            info.version = packageVersion;
            // forceUpdate and isIgnore are set true only by the exact text "true". Absent
            // attributes leave PackageVersionInfo's defaults.
            bool isHaveAttri = AttributeUtil.AttributeVerification(packageInfo, "forceUpdate");
            if (isHaveAttri)
            {
                info.forceUpdate = packageInfo.Attribute("forceUpdate") == "true";
            }
            isHaveAttri = AttributeUtil.AttributeVerification(packageInfo, "isIgnore");
            if (isHaveAttri)
            {
                info.isIgnore = packageInfo.Attribute("isIgnore") == "true";
            }
            _packageVersion.Add(info);
        }

        /// <summary>
        /// Returns the highest version not marked isIgnore, or null. Versions 3, 4 and 5 with 5
        /// ignored give 4.
        /// </summary>
        public PackageVersionInfo GetValidPackageVersionInfo()
        {
            int lenght = _packageVersion.Count;
            for (int i = lenght - 1; i >= 0; i-- )
            {
                PackageVersionInfo packageVersionInfo = _packageVersion[i];
                if (!packageVersionInfo.isIgnore)
                {
                    return packageVersionInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the largest version by scanning, regardless of sort order. Returns null for an
        /// empty list or when no version exceeds 0.
        /// </summary>
        public PackageVersionInfo GetNewestPackageVersionInfo()
        {
            int lenght = _packageVersion.Count;
            PackageVersionInfo ret = null;
            int maxVersion = 0;
            for (int i = 0; i < lenght; i++)
            {
                PackageVersionInfo packageVersionInfo = _packageVersion[i];
                if (packageVersionInfo.version > maxVersion)
                {
                    maxVersion = packageVersionInfo.version;
                    ret = packageVersionInfo;
                }
            }
            return ret;
        }

        public PackageVersionInfo GetPackageVersionInfo(int version)
        {
            int lenght = _packageVersion.Count;
            for (int i = lenght-1; i >= 0; i--)
            {
                PackageVersionInfo packageVersionInfo = _packageVersion[i];
                if (packageVersionInfo.version == version)
                {
                    return packageVersionInfo;
                }
            }
            return null;
        }

        public List<PatchItem> GetPatchList(int version)
        {
            if (_patchesVersionDic.HasKey(version))
            {
                return _patchesVersionDic.GetValue(version);
            }
            return null;
        }
        /// <summary>
        /// Returns the highest-versioned patch for a package version, or null if that version has
        /// no list. Patches 2, 5 and 3 give 5.
        /// </summary>
        public PatchItem GetMaxPatchItem(int version)
        {
            if (_patchesVersionDic.HasKey(version))
            {
                List<PatchItem> patchesList = _patchesVersionDic.GetValue(version);
                PatchItem changeItem = patchesList[0];
                for (int i = 0, len = patchesList.Count; i < len; ++i)
                {
                    if (patchesList[i].version > changeItem.version)
                    {
                        changeItem = patchesList[i];
                    }
                }
                return changeItem;
            }
            return null;
        }
        /// <summary>
        /// Returns the patch one above patchVersion if present, else the one equal to it, else
        /// null. With patchVersion 4, patches 3, 4 and 5 give 5; patches 3 and 4 alone give 4.
        /// </summary>
        public PatchItem GetCurrPatchItem(int version, int patchVersion)
        {
            if (_patchesVersionDic.HasKey(version))
            {
                List<PatchItem> patchesList = _patchesVersionDic.GetValue(version);
                int targetPatchVersion = patchVersion + 1;
                PatchItem currPatch = null;
                PatchItem targetPatch = null;
                for (int i = 0, len = patchesList.Count; i < len; ++i)
                {
                    PatchItem item = patchesList[i];
                    if (item.version == patchVersion)
                    {
                        currPatch = item;
                    }else if(item.version == targetPatchVersion)
                    {
                        targetPatch = item;
                    }
                }
                return targetPatch == null ? currPatch : targetPatch;
            }
            return null;
        }
        private void initPatchInfo(SecurityElement se)
        {
            // A version already seen keeps its first patch list.
            int ver = StringUtil.StringToInt(se.Attribute("version"));
            if (_patchesVersionDic.HasKey(ver))
                return;

            List<PatchItem> patchesList = new List<PatchItem>();
            int recordPathVersion = StringUtil.StringToInt(se.Attribute("lastPatchVer"));
            if (se.Children != null)
            {
                for (int j = 0; j < se.Children.Count; j++)
                {
                    SecurityElement item = (SecurityElement)se.Children[j];
                    PatchItem patchItem = new PatchItem();
                    // TryParse writes false or 0 when an attribute is missing or malformed.
                    // forceUpdate then ends false and version and size end 0, overriding
                    // PatchItem's defaults.
                    bool.TryParse(item.Attribute("force"), out patchItem.forceUpdate);

                    int.TryParse(item.Attribute("version"), out patchItem.version);

                    patchItem.name = item.Attribute("name");
                    patchItem.time = item.Attribute("time");

                    int.TryParse(item.Attribute("size"), out patchItem.size);

                    patchesList.Add(patchItem);
                }
            }

            _patchesVersionDic.Add(ver, patchesList);
        }


        //localvertionfile
        public void InitLocalVersionInfo(string versionInfoStr)
        {
            _localVersionInfo.Init(versionInfoStr);
        }
        /// <summary>
        /// Builds a separate VersionConfInfo and leaves LocalVerionInfo untouched.
        /// </summary>
        public VersionConfInfo CreateVersionInfo(string versionInfoStr)
        {
            VersionConfInfo info = new VersionConfInfo();
            info.Init(versionInfoStr);
            return info;
        }

        /// <summary>
        /// Notice lists by tag; a section without a tag goes under "0". A tag repeated within one
        /// parse makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, List<ActivityNoticeXmlItem>> _activityNotice = new Dictionary<string, List<ActivityNoticeXmlItem>>(); 
        private void initActiveInfo(SecurityElement se)
        {
            List<ActivityNoticeXmlItem> activityNoticeList = new List<ActivityNoticeXmlItem>();
            bool isHaveAttri = AttributeUtil.AttributeVerification(se, "tag");
            if (isHaveAttri)
            {
                _activityNotice.Add(se.Attribute("tag"), activityNoticeList);
            }else
            {
                _activityNotice.Add("0", activityNoticeList);
            }
            

            if (se.Children != null)
            {
                for (int j = 0; j < se.Children.Count; j++)
                {
                    SecurityElement item = (SecurityElement)se.Children[j];
                    ActivityNoticeXmlItem activityItem = new ActivityNoticeXmlItem();
                    int.TryParse(item.Attribute("id"), out activityItem.id);
                    int.TryParse(item.Attribute("date"), out activityItem.date);
                    activityItem.title = item.Attribute("NoticeTitle");
                    activityItem.detail = item.Attribute("NoticeContent");
             
                    activityNoticeList.Add(activityItem);
                }
            }
        }

        /// <summary>
        /// Uses the current channel's notice tag when it has one, else the "0" list. The indexer
        /// throws KeyNotFoundException if the XML had no section for that key.
        /// </summary>
        public List<ActivityNoticeXmlItem> GetActivityNoticeList()
        {
            if (this.ServerConfig.CurrServerChannelInfo != null &&
                !string.IsNullOrEmpty(this.ServerConfig.CurrServerChannelInfo.activitynoticeTag))
            {
                return _activityNotice[this.ServerConfig.CurrServerChannelInfo.activitynoticeTag];    
            }
            return _activityNotice["0"];
        }

         /// <summary>
         /// Joins the package version and its number of listed patches: package 12 with 3 patches
         /// gives "12_3", and no patch list gives "12_0".
         /// </summary>
         public string GetPresentVersion()
        {
            PackageVersionInfo versionInfo = GetValidPackageVersionInfo();
             int patchVersion = 0;
             if (_patchesVersionDic.HasKey(versionInfo.version))
             {
                 patchVersion = _patchesVersionDic.GetValue(versionInfo.version).Count;
             }
             return versionInfo.version + "_" + patchVersion;
        }
        #endregion
    }
}
