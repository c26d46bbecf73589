/*
 * Defines protobuf-net message contracts for an echo test, for claiming a welfare award, for
 * unlocking a welfare task with currency, and for a cross-day notification. Most cs_ classes have
 * an sc_ class of the same suffix. Each class maps its properties to tag numbers with ProtoMember.
 * Each also implements IExtensible, so unrecognized fields are kept in an extension object that is
 * created on demand.
 */
namespace onlineproto
{
    /// <summary>
    /// Carries one required string under tag 1.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "cs_test_echo")]
    public class cs_test_echo : ProtoBuf.IExtensible
    {
        private string _arg;
        private ProtoBuf.IExtension extensionObject;

        public cs_test_echo()
        {
        }

        /// <summary>
        /// IsRequired makes the serializer write this field even when it holds its default value.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "arg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string arg
        {
            get { return _arg; }
            set { _arg = value; }
        }

        /// <summary>
        /// The field is passed by ref so the helper can create and store the extension object on
        /// first use when createIfMissing is true; otherwise the stored object, possibly null, is
        /// returned.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has the same layout as cs_test_echo: a required string at tag 1, so an echoed value keeps
    /// the same field.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "sc_test_echo")]
    public class sc_test_echo : ProtoBuf.IExtensible
    {
        private string _arg;
        private ProtoBuf.IExtension extensionObject;

        public sc_test_echo()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "arg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string arg
        {
            get { return _arg; }
            set { _arg = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Names the welfare entry by a required id and, optionally, one of its sub tasks.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "cs_get_welfare_award")]
    public class cs_get_welfare_award : ProtoBuf.IExtensible
    {
        private uint _welfare_id;
        private uint _sub_task_id;
        private ProtoBuf.IExtension extensionObject;

        public cs_get_welfare_award()
        {
        }

        /// <summary>
        /// TwosComplement writes the value as a plain varint, without zigzag encoding.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "welfare_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint welfare_id
        {
            get { return _welfare_id; }
            set { _welfare_id = value; }
        }

        /// <summary>
        /// With DefaultValue 0 and IsRequired false, a zero sub_task_id is left off the wire, and
        /// an absent field reads back as 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "sub_task_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public uint sub_task_id
        {
            get { return _sub_task_id; }
            set { _sub_task_id = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no fields; the message carries only its type plus any extension data.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "sc_get_welfare_award")]
    public class sc_get_welfare_award : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public sc_get_welfare_award()
        {
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no fields, so the message's arrival is its whole content.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "sc_player_cross_day_noti")]
    public class sc_player_cross_day_noti : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public sc_player_cross_day_noti()
        {
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Uses the same tags and encodings as cs_get_welfare_award: a required welfare_id at 1 and an
    /// optional sub_task_id at 2 that defaults to 0.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "cs_currency_unlock_welfare_task")]
    public class cs_currency_unlock_welfare_task : ProtoBuf.IExtensible
    {
        private uint _welfare_id;
        private uint _sub_task_id;
        private ProtoBuf.IExtension extensionObject;

        public cs_currency_unlock_welfare_task()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "welfare_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint welfare_id
        {
            get { return _welfare_id; }
            set { _welfare_id = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "sub_task_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0L)]
        public uint sub_task_id
        {
            get { return _sub_task_id; }
            set { _sub_task_id = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no fields; the reply body is empty apart from any extension data.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "sc_currency_unlock_welfare_task")]
    public class sc_currency_unlock_welfare_task : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public sc_currency_unlock_welfare_task()
        {
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
