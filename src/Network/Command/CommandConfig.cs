/*
 * Maps protocol message class names to command ids, and command ids to their settings, both loaded
 * from the command XML. Parse must run before any lookup, and each call rebuilds both dictionaries
 * from scratch. GetCommandId serves name-to-id lookups and GetCommandData serves id-to-settings
 * lookups.
 */
using System.Collections.Generic;
using System.Security;
using Utils;

namespace Network.Command
{
    /// <summary>
    /// 协议号配置，来自Data/command.xml：
    /// &lt;command id="101" cs="loginproto.cs_login_srv" sc="loginproto.sc_login_srv"/&gt;
    /// </summary>
    public class CommandConfig
    {
        private static CommandConfig _instance;
        private readonly Dictionary<string, uint> _nameToId = new Dictionary<string, uint>();
        private readonly Dictionary<uint, CommandData> _idToData = new Dictionary<uint, CommandData>();

        public static CommandConfig Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CommandConfig();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The private constructor makes Instance the only way to get a CommandConfig.
        /// </summary>
        private CommandConfig()
        {
        }

        public void Parse(string xmlstr)
        {
            // Both maps are cleared before parsing, so XML that yields no root leaves them empty
            // rather than keeping the old entries.
            _nameToId.Clear();
            _idToData.Clear();
            SecurityElement root = Util.GetXmlByMonoXML(xmlstr);
            if (root == null || root.Children == null)
            {
                return;
            }
            for (int i = 0, imax = root.Children.Count; i < imax; i++)
            {
                SecurityElement item = (SecurityElement)root.Children[i];
                if (item.Tag != "command")
                {
                    continue;
                }
                CommandData data = new CommandData();
                data.id = StringUtil.StringToUint(item.Attribute("id"), string.Empty);
                data.nameCS = item.Attribute("cs") ?? string.Empty;
                data.nameSC = item.Attribute("sc") ?? string.Empty;
                data.isCanReSend = StringUtil.StringToUint(item.Attribute("isCanReSend"), string.Empty);
                data.reconnectInvilid = StringUtil.StringToUint(item.Attribute("reconnectInvilid"), string.Empty);
                data.reconnectInvilidErrorCallback = StringUtil.StringToUint(item.Attribute("reconnectInvilidErrorCallback"), string.Empty);
                data.type = StringUtil.StringToUint(item.Attribute("type"), string.Empty);
                data.typeKey = item.Attribute("typeKey") ?? string.Empty;
                // Indexer assignment lets a later entry with the same id or class name overwrite
                // an earlier one instead of throwing. Both the cs and the sc name map to the row's
                // id, so with id 101 either class name resolves to 101. A missing name becomes
                // empty and is not mapped.
                _idToData[data.id] = data;
                if (data.nameCS != string.Empty)
                {
                    _nameToId[data.nameCS] = data.id;
                }
                if (data.nameSC != string.Empty)
                {
                    _nameToId[data.nameSC] = data.id;
                }
            }
        }

        /// <summary>
        /// 按完整类名取协议号，没有配置的返回0
        /// </summary>
        public uint GetCommandId(string fullName)
        {
            uint id = 0;
            // TryGetValue leaves id at 0 on a miss, so an unconfigured name logs an error and
            // returns 0.
            if (!_nameToId.TryGetValue(fullName, out id))
            {
                Debuger.LogError("command.xml中没有协议：" + fullName);
            }
            return id;
        }

        /// <summary>
        /// 没有配置的协议号返回null
        /// </summary>
        public CommandData GetCommandData(uint cmd)
        {
            CommandData data = null;
            _idToData.TryGetValue(cmd, out data);
            return data;
        }
    }
}
