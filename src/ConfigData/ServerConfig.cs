/*
 * Parses the server configuration XML into URL tables and per-channel package details, then
 * answers URL queries from them. Init sends each "normal" or "test" section, together with its
 * optional version attribute (default 0), to PraseVersion. PraseVersion files normal URLs into
 * version-keyed dictionaries and keeps a single URL per kind for test sections. "channelInfo"
 * sections go to InitUpdateApkUrl. The Get*Url methods choose test or normal; for normal they look
 * up the local version from Config.Instance and fall back to the version-0 entry.
 * CurrServerChannelInfo looks up the entry for AppConst.ChannelID and caches it.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml.Serialization;
using Utils;
using UnityEngine;
using ConstDefine;
using UnityEngine.SceneManagement;
namespace ConfigData
{
    public class ServerConfig
    {
        /// <summary>
        /// Becomes true only after Init has walked every root section; if parsing throws part-way,
        /// it stays false.
        /// </summary>
        private bool _isInit = false;
        public bool IsInit { get { return _isInit; } }
        /// <summary>
        /// Keyed by the channelId attribute of each channelInfo child; InitUpdateApkUrl clears and
        /// refills it.
        /// </summary>
        private Dictionary<int, UpdateApkChannelInfo> _serverChannelInfo = new Dictionary<int, UpdateApkChannelInfo>(); 
        public Dictionary<int, UpdateApkChannelInfo> ServerChannelInfo
        {
            get
            {
                return _serverChannelInfo;
            }
        }
        private UpdateApkChannelInfo _currServerChannelInfo; 
        public UpdateApkChannelInfo CurrServerChannelInfo
        {
            get
            {
                // The lookup repeats while the cache is null, so a missing channel is retried on
                // every read. Once found, the same object keeps being returned, even if
                // InitUpdateApkUrl later rebuilds the dictionary.
                if(_currServerChannelInfo == null)
                {
                    // Casting the enum to int must give the same number as the channelId attribute
                    // in the XML. Normal and Inner both cast to 0.
                    _serverChannelInfo.TryGetValue((int)AppConst.ChannelID, out _currServerChannelInfo);
                }
                return _currServerChannelInfo;
            }
        }
        /// <summary>
        /// Test URLs are single strings. Normal URLs live in dictionaries keyed by version, created
        /// lazily by PraseVersion, so a dictionary stays null until a normal section supplies that
        /// kind of entry.
        /// </summary>
        string _testServerUrl;
        Dictionary<int, string> _normalServerDic;
        string _testHotUpDateUrl;
        Dictionary<int, string> _normalHotUpDateDic;
        /// <summary>
        /// Any non-zero argument returns the test update URL. For zero, an exact match on the local
        /// version wins; otherwise the version-0 entry is used. Example: with entries {0:"a",
        /// 5:"b"}, local version 5 gives "b" and version 7 gives "a". With no match and no 0 entry,
        /// TryGetValue sets url to null. At least one normal section with an "update" child must
        /// have been parsed first, because the dictionary is read without a null check.
        /// </summary>
        public string GetUpdateUrl(int isTestServer)
        {
            if (isTestServer == 0)
            {
                string url = string.Empty;
                if (_normalHotUpDateDic.ContainsKey(Config.Instance.LocalVerionInfo.version))
                {
                    _normalHotUpDateDic.TryGetValue(Config.Instance.LocalVerionInfo.version,out url);
                }
                else
                {
                    _normalHotUpDateDic.TryGetValue(0,out url);
                }
                return url;
            }
            else
            {
                return _testHotUpDateUrl;
            }
        }
        /// <summary>
        /// Same selection rule as GetUpdateUrl, applied to the URLs from "server" children.
        /// </summary>
        public string GetServerUrl(int isTestServer)
        {
            if (isTestServer == 0)
            {
                string url = string.Empty;
                if (_normalServerDic.ContainsKey(Config.Instance.LocalVerionInfo.version))
                {
                    _normalServerDic.TryGetValue(Config.Instance.LocalVerionInfo.version,out url);
                }
                else
                {
                    _normalServerDic.TryGetValue(0,out url);
                }
                return url;
            }
            else
            {
                return _testServerUrl;
            }
        }
        string _testHttpServerUrl;
        Dictionary<int, string> _normalHttpServerDic;
        /// <summary>
        /// Same selection rule as GetUpdateUrl, applied to the URLs from "httpserver" children.
        /// </summary>
        public string GetHttpServerUrl(int isTestServer)
        {
            if (isTestServer == 0)
            {
                string url = string.Empty;
                if (_normalHttpServerDic.ContainsKey(Config.Instance.LocalVerionInfo.version))
                {
                    _normalHttpServerDic.TryGetValue(Config.Instance.LocalVerionInfo.version, out url);
                }
                else
                {
                    _normalHttpServerDic.TryGetValue(0, out url);
                }
                return url;
            }
            else
            {
                return _testHttpServerUrl;
            }
        }
        /// <summary>
        /// Only direct children of the root are examined, and tags other than normal, test and
        /// channelInfo are ignored. A section without a version attribute stores its normal URLs
        /// under version 0, which becomes the fallback entry for every lookup.
        /// </summary>
        public void Init(string config)
        {
            SecurityElement secElemRoot = Util.GetXmlByMonoXML(config, false);

            for (int i = 0, imax = secElemRoot.Children.Count; i < imax; i++)
            {
                SecurityElement section = (SecurityElement)secElemRoot.Children[i];
                string type = section.Tag;

                if (type == "normal" || type == "test")
                {
                    int version = 0;

                    bool hasVersion = AttributeUtil.AttributeVerification(section, "version");
                    if(hasVersion)
                    {
                        version = StringUtil.StringToInt(section.Attribute("version"),string.Empty);
                    }
                    // Test sections also pass their version here, but PraseVersion ignores it for
                    // them.
                    PraseVersion(section,type,version);
                }
                else if (type == "channelInfo")
                {
                    InitUpdateApkUrl(section);
                }
            }
            _isInit = true;
        }
        /// <summary>
        /// Clearing first means that if several channelInfo sections appear, only the last one's
        /// entries remain. Children with the same channelId merge into one entry: attributes
        /// present on a later child overwrite earlier values, and absent attributes keep them.
        /// </summary>
        public void InitUpdateApkUrl(SecurityElement se)
        {
            _serverChannelInfo.Clear();
            if (se.Children != null)
            {
                for (int i = 0, imax = se.Children.Count; i < imax; i++)
                {
                    SecurityElement secElem = (SecurityElement)se.Children[i];
                    int channelID = 0;
                    // An absent or non-numeric channelId leaves channelID at 0, so such children
                    // merge into the channel-0 entry.
                    int.TryParse(secElem.Attribute("channelId"), out channelID);
                    UpdateApkChannelInfo updateApkChannelInfo;
                    _serverChannelInfo.TryGetValue(channelID, out updateApkChannelInfo);
                    if (updateApkChannelInfo == null)
                    {
                        updateApkChannelInfo = new UpdateApkChannelInfo();
                        updateApkChannelInfo.channelId = channelID;
                        _serverChannelInfo.Add(updateApkChannelInfo.channelId, updateApkChannelInfo);
                    }
                    bool hasName = AttributeUtil.AttributeVerification(secElem, "name");
                    if (hasName)
                    {
                        updateApkChannelInfo.name = secElem.Attribute("name");
                    }
                    bool hasUrl = AttributeUtil.AttributeVerification(secElem, "url");
                    if (hasUrl)
                    {
                        // Turns a literal "&amp;" left in the attribute back into "&", so query
                        // strings in the package URL keep their separators.
                        updateApkChannelInfo.url = secElem.Attribute("url").Replace("&amp;", "&");
                    }
                    bool hasType = AttributeUtil.AttributeVerification(secElem, "type");
                    if(hasType)
                    {
                        // type is the only numeric channel field; all the other attributes are
                        // stored as raw strings.
                        updateApkChannelInfo.type = StringUtil.StringToInt(secElem.Attribute("type"), string.Empty);
                    }
                    bool hasTips = AttributeUtil.AttributeVerification(secElem, "tips");
                    if (hasTips)
                    {
                        updateApkChannelInfo.tips = secElem.Attribute("tips");
                    }
                    bool hasAppName = AttributeUtil.AttributeVerification(secElem, "appName");
                    if (hasAppName)
                    {
                        updateApkChannelInfo.appName = secElem.Attribute("appName");
                    }
                    bool hasDownloadUrl = AttributeUtil.AttributeVerification(secElem, "downloadUrl");
                    if (hasDownloadUrl)
                    {
                        updateApkChannelInfo.downloadUrl = secElem.Attribute("downloadUrl");
                    }
                    bool hasGaoDeKey = AttributeUtil.AttributeVerification(secElem, "gaoDeKey");
                    if (hasGaoDeKey)
                    {
                        updateApkChannelInfo.gaoDeKey = secElem.Attribute("gaoDeKey");
                    }
                    bool hasPackageName = AttributeUtil.AttributeVerification(secElem, "packageName");
                    if (hasPackageName)
                    {
                        updateApkChannelInfo.packageName = secElem.Attribute("packageName");
                    }
                    bool hasPatchVersionUrl = AttributeUtil.AttributeVerification(secElem, "patchVersionUrl");
                    if (hasPatchVersionUrl)
                    {
                        updateApkChannelInfo.patchVersionUrl = secElem.Attribute("patchVersionUrl");
                    }
                    bool hasActivityNoticeTag = AttributeUtil.AttributeVerification(secElem, "activitynoticeTag");
                    if (hasActivityNoticeTag)
                    {
                        updateApkChannelInfo.activitynoticeTag = secElem.Attribute("activitynoticeTag");
                    }

                }
            }
        }
        
        /// <summary>
        /// Handles each child independently by tag, so a section can hold any mix of update, server
        /// and httpserver entries. For normal sections, the first URL seen for a given version is
        /// kept and later ones are ignored. Example: two normal sections with version 3 listing
        /// servers x then y keep x. For test sections each assignment overwrites, so the last URL
        /// wins.
        /// </summary>
        private void PraseVersion(SecurityElement secElem,string tag,int version)
        {
            for (int i = 0, imax = secElem.Children.Count; i < imax; i++)
            {
                SecurityElement se = (SecurityElement)secElem.Children[i];
                if (se.Tag == "update")
                {
                    // Attribute returns null for a missing url, and that null is stored as the
                    // URL.
                    string url = se.Attribute("url");
                    if (tag == "normal")
                    {
                        if(_normalHotUpDateDic == null)
                        {
                            _normalHotUpDateDic = new Dictionary<int, string>();
                        }
                        if(!_normalHotUpDateDic.ContainsKey(version))
                        {
                            _normalHotUpDateDic.Add(version, url);
                        }
                    }
                    else
                    {
                        _testHotUpDateUrl = url;
                    }
                }
                if (se.Tag == "server")
                {
                    string url = se.Attribute("url");
                    if (tag == "normal")
                    {
                        if (_normalServerDic == null)
                        {
                            _normalServerDic = new Dictionary<int, string>();
                        }
                        if (!_normalServerDic.ContainsKey(version))
                        {
                            _normalServerDic.Add(version, url);
                        }
                    }
                    else
                    {
                        _testServerUrl = url;
                    }
                }
                if (se.Tag == "httpserver")
                {
                    string url = se.Attribute("url");
                    if (tag == "normal")
                    {
                        if (_normalHttpServerDic == null)
                        {
                            _normalHttpServerDic = new Dictionary<int, string>();
                        }
                        if (!_normalHttpServerDic.ContainsKey(version))
                        {
                            _normalHttpServerDic.Add(version, url);
                        }
                    }
                    else
                    {
                        _testHttpServerUrl = url;
                    }
                }
            }
        }
        /// <summary>
        /// Reads android and ios URLs from the "update" and "server" children; if a tag repeats,
        /// the last one wins. isXianXing decides which four of the ServerItem fields receive the
        /// values, and the other four are left untouched.
        /// </summary>
        private void ParseVersionItem(SecurityElement secElem,ServerItem serverItem,bool isXianXing)
        {
            string _xianXingUpdateAndroid = string.Empty;
            string _xianXingUpdateIos = string.Empty;
            string _zhengCiUpdateAndroid = string.Empty;
            string _zhengCiUpdateIos = string.Empty;
            for (int i = 0, imax = secElem.Children.Count; i < imax; i++)
            {
                SecurityElement se = (SecurityElement)secElem.Children[i];
                if (se.Tag == "update")
                {
                    for(int j=0,jmax = se.Children.Count; j < jmax; j++)
                    {
                        SecurityElement result = (SecurityElement)se.Children[j];
                        if(result.Tag == "android")
                        {
                            // Despite the local names, update children fill the _xianXingUpdate*
                            // locals and server children fill the _zhengCiUpdate* locals, whatever
                            // the value of isXianXing.
                            _xianXingUpdateAndroid = GetUrl(result);
                        }
                        else if(result.Tag == "ios")
                        {
                            _xianXingUpdateIos = GetUrl(result);
                        }
                    }
                }
                else if(se.Tag == "server")
                {
                    for(int j=0,jmax = se.Children.Count; j < jmax; j++)
                    {
                        SecurityElement result = (SecurityElement)se.Children[j];
                        if(result.Tag == "android")
                        {
                            _zhengCiUpdateAndroid = GetUrl(result);
                        }
                        else if(result.Tag == "ios")
                        {
                            _zhengCiUpdateIos = GetUrl(result);
                        }
                    }
                }
            }

            // In both branches, the Server* fields get the URLs from server children and the
            // Update* fields get the URLs from update children.
            if(isXianXing)
            {
                serverItem._xianXingServerAndroid = _zhengCiUpdateAndroid;
                serverItem._xianXingServerIos = _zhengCiUpdateIos;
                serverItem._xianXingUpdateAndroid = _xianXingUpdateAndroid;
                serverItem._xianXingUpdateIos = _xianXingUpdateIos;
            }
            else
            {
                serverItem._zhengCiServerAndroid = _zhengCiUpdateAndroid;
                serverItem._zhengCiServerIos = _zhengCiUpdateIos;
                serverItem._zhengCiUpdateAndroid = _xianXingUpdateAndroid;
                serverItem._zhengCiUpdateIos = _xianXingUpdateIos;
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when the url attribute is absent, so ServerItem
        /// fields end up empty instead of null.
        /// </summary>
        private string GetUrl(SecurityElement se)
        {
            bool hasUrl = AttributeUtil.AttributeVerification(se, "url");
            if (hasUrl)
            {
                return se.Attribute("url");
            }
            return string.Empty;
        }
    }
    /// <summary>
    /// Holds eight URL strings; ParseVersionItem fills four of them per call, one set for each
    /// isXianXing value.
    /// </summary>
    public class ServerItem
    {
        public string _xianXingUpdateAndroid;//现行版
        public string _xianXingUpdateIos;
        public string _xianXingServerAndroid;
        public string _xianXingServerIos;
        public string _zhengCiUpdateAndroid;
        public string _zhengCiUpdateIos;
        public string _zhengCiServerAndroid;
        public string _zhengCiServerIos;
    }
	/// <summary>
	/// 版本信息 
	/// </summary>
	public class PackageVersionInfo{
		/// <summary>
		/// 版本号
		/// </summary>
        public int version;
		/// <summary>
		/// 是否强制更新
		/// </summary>
		public bool forceUpdate;
        /// <summary>
        /// 忽略更新
        /// </summary>
        public bool isIgnore; //apk是否默认忽略更新
    }
}
