/*
 * Defines a translation row as a protobuf-net contract with a key string and two text strings, chs
 * and eng, at field numbers 1 to 3. All three are required members written as length-prefixed
 * UTF-8. The companion rule dictionary is left empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiLangConfig")]
    public class MultiLangConfig : global::ProtoBuf.IExtensible
    {
        private string _key;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        private string _chs;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"chs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string chs
        {
            get { return _chs; }
            set { _chs = value; }
        }
        private string _eng;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string eng
        {
            get { return _eng; }
            set { _eng = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class MultiLangConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static MultiLangConfig_ValidateInfo()
        {
            // No rules are added, so none of the three fields, the key included, is covered by the
            // table.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
