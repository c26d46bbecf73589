/*
 * Parses the local version XML into build version, patch version and channel fields.
 */
using System.Security;
using Utils;

namespace ConfigData
{
    public class VersionConfInfo
    {
        //build  instance version;
        public int version;
        //versionName
        public string versionName = "0";

        //	热更文件版本
        public int  patchVersion;
        //	热更版本名
        public string patchVersionName = "0"; 
        //	热更文件发布更新时间 笔记： 2012-03-09 18:34 
        public string  patchVersionTime = string.Empty;

        public int channelID;
        public int isTestServer;
        public int serverType;
        public int isStreamingAssets;

        /// <summary>
        /// Reads every child tagged version, and a later one overwrites an earlier one. Numeric
        /// attributes that are missing or malformed become 0 through TryParse. versionName and
        /// patchVersionName take what Attribute returns, which is null for an absent attribute,
        /// replacing the "0" defaults.
        /// </summary>
        public void Init(string versionInfo)
        {
            SecurityElement localVersionConf = Util.GetXmlByMonoXML(versionInfo);
            for (int i = 0, length = localVersionConf.Children.Count; i < length; i++)
            {
                SecurityElement se =  (SecurityElement)localVersionConf.Children[i];
                if (se.Tag == "version")
                {
                    int.TryParse(se.Attribute("version"), out version);
                    versionName = se.Attribute("versionName");

                    int.TryParse(se.Attribute("patchVersion"), out patchVersion);
                    patchVersionName = se.Attribute("patchVersionName");

                    int.TryParse(se.Attribute("channelId"), out  channelID);
                    int.TryParse(se.Attribute("isTestServer"), out isTestServer);
                    int.TryParse(se.Attribute("serverType"), out serverType);
                    int.TryParse(se.Attribute("isStreamingAssets"), out isStreamingAssets);
                }
            }
            
        }
    }
}
