/*
 * Holds one reward row (rank, star, money, honor) as a protobuf-net contract whose four int fields
 * are all required. A companion class keeps a static map from property names to validation rule
 * text.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DualRewardConfig")]
    public class DualRewardConfig : global::ProtoBuf.IExtensible
    {
        private int _rank;
        private int _star;
        private int _money;
        private int _honor;

        public DualRewardConfig()
        {
        }

        /// <summary>
        /// TwosComplement writes each int as a plain varint, so a negative value takes ten bytes on
        /// the wire instead of being zigzag-encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

        /// <summary>
        /// Returning null means there is no extension store, so fields with tags other than 1 to 4
        /// are not kept on this object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    public class DualRewardConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// Only star, money and honor get a Not(Null()) rule. Rank has no entry, so looking it up
        /// by key finds nothing.
        /// </summary>
        static DualRewardConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("star", "Not(Null())");
            m_validateDefine.Add("money", "Not(Null())");
            m_validateDefine.Add("honor", "Not(Null())");
        }
    }
}
