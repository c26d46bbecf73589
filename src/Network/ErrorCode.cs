/*
 * Keeps the server error-code table in a lazily created singleton: Parse fills a dictionary keyed
 * by id from the children of an XML root, and GetErrorDesc looks one entry up. Each Parse clears
 * the table first, so it replaces earlier data rather than merging with it.
 */
using System.Collections.Generic;
using System.Security;
using Utils;

namespace Network
{
    /// <summary>
    /// 服务器错误码表，来自Data/errno.xml：
    /// &lt;error id="1001" infoType="0" desc="..."/&gt;
    /// </summary>
    public class ErrorCode
    {
        private static ErrorCode _instance;
        private readonly Dictionary<uint, ErrorInfoData> _errorDic = new Dictionary<uint, ErrorInfoData>();

        public static ErrorCode Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ErrorCode();
                }
                return _instance;
            }
        }

        private ErrorCode()
        {
        }

        /// <summary>
        /// 重复的id以后出现的为准
        /// </summary>
        public void Parse(string xmlstr)
        {
            _errorDic.Clear();
            SecurityElement root = Util.GetXmlByMonoXML(xmlstr);
            // An unparsable string or a root with no children leaves the table empty, because it
            // was cleared above.
            if (root == null || root.Children == null)
            {
                return;
            }
            for (int i = 0, imax = root.Children.Count; i < imax; i++)
            {
                SecurityElement item = (SecurityElement)root.Children[i];
                // Children with any other tag are skipped.
                if (item.Tag != "error")
                {
                    continue;
                }
                ErrorInfoData data = new ErrorInfoData();
                data.id = StringUtil.StringToUint(item.Attribute("id"), string.Empty);
                data.infoType = StringUtil.StringToUint(item.Attribute("infoType"), string.Empty);
                data.desc = item.Attribute("desc") ?? string.Empty;
                // Assigning through the indexer, unlike Add, does not throw when an id repeats.
                _errorDic[data.id] = data;
            }
        }

        /// <summary>
        /// 表中没有的错误码返回null
        /// </summary>
        public ErrorInfoData GetErrorDesc(uint errorId)
        {
            ErrorInfoData data = null;
            _errorDic.TryGetValue(errorId, out data);
            return data;
        }
    }
}
