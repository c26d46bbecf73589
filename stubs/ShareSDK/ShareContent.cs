// Stand-in for the ShareSDK plug-in: cn.sharesdk.unity3d.ShareContent, the fields of one share kept by
// name, with per-platform replacements.
using System.Collections;

namespace cn.sharesdk.unity3d
{
    public class ShareContent
    {
        private readonly Hashtable _content = new Hashtable();
        private readonly Hashtable _customizeShareParams = new Hashtable();

        public void SetText(string text) { _content["text"] = text; }
        public void SetImagePath(string imagePath) { _content["imagePath"] = imagePath; }
        public void SetImageUrl(string imageUrl) { _content["imageUrl"] = imageUrl; }
        public void SetImageArray(string[] imageArray) { _content["imageArray"] = imageArray; }
        public void SetTitle(string title) { _content["title"] = title; }
        public void SetTitleUrl(string titleUrl) { _content["titleUrl"] = titleUrl; }
        public void SetSite(string site) { _content["site"] = site; }
        public void SetSiteUrl(string siteUrl) { _content["siteUrl"] = siteUrl; }
        public void SetUrl(string url) { _content["url"] = url; }
        public void SetComment(string comment) { _content["comment"] = comment; }
        public void SetMusicUrl(string musicUrl) { _content["musicUrl"] = musicUrl; }
        public void SetShareType(int shareType) { _content["shareType"] = shareType; }
        public void SetObjectID(string objectId) { _content["objectID"] = objectId; }
        public void SetHidePlatforms(string[] hidePlatforms) { _content["hidePlatforms"] = hidePlatforms; }
        public void SetMiniProgramPath(string path) { _content["wxPath"] = path; }
        public void SetThumbImageUrl(string thumbImageUrl) { _content["thumbImageUrl"] = thumbImageUrl; }
        public void SetMiniProgramHdThumbImage(string hdThumbImage) { _content["wxMiniProgramHdThumbImage"] = hdThumbImage; }
        public void SetMiniProgramUserName(string userName) { _content["wxUserName"] = userName; }
        public void SetMiniProgramWithShareTicket(bool withShareTicket) { _content["wxWithShareTicket"] = withShareTicket; }
        public void SetMiniProgramType(int type) { _content["wxMiniProgramType"] = type; }

        /// <summary>
        /// Replaces the content for one platform.
        /// </summary>
        public void SetShareContentCustomize(PlatformType platform, ShareContent content)
        {
            _customizeShareParams[platform] = content;
        }
    }
}
