/*
 * Defines a loading-screen message row as a protobuf-net contract with two required string fields,
 * msg at 1 and msg_eng at 2. It also defines a rule dictionary that stays empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoadingTipConfig")]
    public class LoadingTipConfig : global::ProtoBuf.IExtensible
    {
        private string _msg;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        private string _msg_eng;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"msg_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg_eng
        {
            get { return _msg_eng; }
            set { _msg_eng = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class LoadingTipConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static LoadingTipConfig_ValidateInfo()
        {
            // The dictionary is created but given no entries, so lookups find an empty map rather
            // than null, and neither message field carries a rule.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
