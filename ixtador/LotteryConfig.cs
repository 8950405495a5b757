/*
 * Defines a lottery row as a protobuf-net contract: id, two names, a money value, an optional
 * money upper value and a count. A static dictionary limits the numeric fields to ranges. The
 * ProtoMember numbers 1 to 6 fix the binary layout, and all ints use ZigZag encoding.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LotteryConfig")]
    public class LotteryConfig : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name_eng;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name_eng
        {
            get { return _name_eng; }
            set { _name_eng = value; }
        }
        private int _money;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// The table lets moneyMax be empty, but money itself must be 1 to 9999. Nothing in the
        /// rule text requires moneyMax to be at least money.
        /// </summary>
        private int _moneyMax;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"moneyMax", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int moneyMax
        {
            get { return _moneyMax; }
            set { _moneyMax = value; }
        }
        private int _count;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class LotteryConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static LotteryConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // Range("0,4") admits five ids, 0 through 4. Unlike the other tables' ids, 0 is
            // allowed.
            m_validateDefine.Add("id", "Range(\"0,4\")");
            m_validateDefine.Add("money", "Range(\"1,9999\")");
            m_validateDefine.Add("moneyMax", "Or(Null(),Range(\"1,9999\"))");
            // count may be 1 to 9,999,999, which is well inside int range, so ZigZag values stay
            // positive and fit in a 4-byte varint.
            m_validateDefine.Add("count", "Range(\"1,9999999\")");
        }
    }
}
