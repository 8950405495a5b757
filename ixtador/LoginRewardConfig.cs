/*
 * Defines a login reward row as a protobuf-net contract: an id, six ZigZag-encoded amount fields
 * and two item slots, numbered 1 to 9. A static dictionary holds rule text for only the two item
 * slots. Like the other configs, the class has no logic beyond storing values, and unknown wire
 * fields are not retained because GetExtensionObject returns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginRewardConfig")]
    public class LoginRewardConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// id has no rule in the table, unlike the id fields of the item, lottery and monster
        /// configs, so no range is declared for it.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _money;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _stamina;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        private int _fame;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int fame
        {
            get { return _fame; }
            set { _fame = value; }
        }
        private int _honor;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        private int _rmb;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int rmb
        {
            get { return _rmb; }
            set { _rmb = value; }
        }
        private int _payPoint;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"payPoint", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int payPoint
        {
            get { return _payPoint; }
            set { _payPoint = value; }
        }
        /// <summary>
        /// item1 and item2 are single item ids with no matching count field. Each amount-like field
        /// above, from money to payPoint, is a plain int with no rule.
        /// </summary>
        private int _item1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"item1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int item1
        {
            get { return _item1; }
            set { _item1 = value; }
        }
        private int _item2;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"item2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int item2
        {
            get { return _item2; }
            set { _item2 = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class LoginRewardConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static LoginRewardConfig_ValidateInfo()
        {
            // Only the two item slots receive rules, each allowing empty or an ItemConfig id. The
            // reward amounts, including negative values, pass the table unchecked.
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("item1", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("item2", "Or(Null(),ID(\"ItemConfig\"))");
        }
    }
}
