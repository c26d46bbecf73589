// Stand-in for the game's servers: the command numbers, read from the client's Data/command.xml
// (<command id="101" cs="loginproto.cs_login_srv" sc="loginproto.sc_login_srv" />). A request and
// its reply share one number.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;

namespace StandInServer
{
    public class CommandTable
    {
        private readonly Dictionary<uint, Type> _requestTypes = new Dictionary<uint, Type>();
        private readonly Dictionary<Type, uint> _ids = new Dictionary<Type, uint>();

        public static CommandTable Load(string path, Assembly messages)
        {
            CommandTable table = new CommandTable();
            foreach (XElement command in XDocument.Load(path).Root.Elements("command"))
            {
                uint id = uint.Parse((string)command.Attribute("id"));
                Type cs = Find(messages, (string)command.Attribute("cs"));
                Type sc = Find(messages, (string)command.Attribute("sc"));
                if (cs != null)
                {
                    table._requestTypes[id] = cs;
                    table._ids[cs] = id;
                }
                if (sc != null)
                {
                    table._ids[sc] = id;
                }
            }
            return table;
        }

        private static Type Find(Assembly messages, string fullName)
        {
            if (string.IsNullOrEmpty(fullName))
            {
                return null;
            }
            Type type = messages.GetType(fullName);
            if (type == null)
            {
                Console.WriteLine("command.xml names a class the client does not have: " + fullName);
            }
            return type;
        }

        /// <summary>
        /// Null for a number the table does not give a request class.
        /// </summary>
        public Type RequestType(uint cmd)
        {
            Type type;
            _requestTypes.TryGetValue(cmd, out type);
            return type;
        }

        public uint IdOf(Type messageType)
        {
            uint id;
            if (!_ids.TryGetValue(messageType, out id))
            {
                throw new InvalidOperationException("command.xml has no number for " + messageType.FullName);
            }
            return id;
        }
    }
}
