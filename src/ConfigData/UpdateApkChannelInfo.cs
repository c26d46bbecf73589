/*
 * Plain data record of a channel's id, names, URLs and notice tag; it has no behaviour.
 */
namespace ConfigData
{
    public class UpdateApkChannelInfo
    {
        public int channelId;

        public string name;

        public int type;

        public string url;

        public string tips;

        public string appName;
        public string downloadUrl;
        public string gaoDeKey;
        public string packageName;
        public string patchVersionUrl;
        public string activitynoticeTag;
    }
}
