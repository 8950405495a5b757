/*
 * Describes one refresh-cost row as a protobuf-net contract with two required int fields. A
 * separate class holds a static table of validation rule strings, keyed by the property names id
 * and cost.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DualRefreshConfig")]
    public class DualRefreshConfig : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _cost;

        public DualRefreshConfig()
        {
        }
        
        /// <summary>
        /// The ProtoMember tag numbers fix the wire layout, so changing 1 or 2 makes data already
        /// written decode into the wrong property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    public class DualRefreshConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// The static constructor fills the table before its first use. Add throws on a repeated
        /// key, so each property can hold only one rule string.
        /// </summary>
        static DualRefreshConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("id", "Range(\"1,20\")");
            m_validateDefine.Add("cost", "Range(\"1,1000\")");
        }
    }
}
