/*
 * Defines a protobuf-net message of twelve required integers, together with a companion class
 * whose static table maps some of those field names to validation rule text. The message is read
 * and written through its ProtoMember tags alone. The rule table is plain data held in a separate
 * class, and the two classes share no state.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// The contract name is given explicitly, so renaming the class leaves the contract name
    /// unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RegisterRewardConfig")]
    public class RegisterRewardConfig : IExtensible
    {
        private int _id;
        /// <summary>
        /// Tag numbers 1 to 12 identify the fields on the wire, so changing or reusing a tag breaks
        /// reading data written earlier. IsRequired makes every field get written even when it is
        /// zero. TwosComplement stores each int as a plain varint, where a negative value takes ten
        /// bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _money;
        [ProtoMember(2, IsRequired = true, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _stamina;
        [ProtoMember(3, IsRequired = true, Name = @"stamina", DataFormat = DataFormat.TwosComplement)]
        public int stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        private int _fame;
        [ProtoMember(4, IsRequired = true, Name = @"fame", DataFormat = DataFormat.TwosComplement)]
        public int fame
        {
            get { return _fame; }
            set { _fame = value; }
        }
        private int _honor;
        [ProtoMember(5, IsRequired = true, Name = @"honor", DataFormat = DataFormat.TwosComplement)]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        private int _rmb;
        [ProtoMember(6, IsRequired = true, Name = @"rmb", DataFormat = DataFormat.TwosComplement)]
        public int rmb
        {
            get { return _rmb; }
            set { _rmb = value; }
        }
        private int _item1;
        /// <summary>
        /// Each of the three item slots pairs an item id with a count at consecutive tags (7/8,
        /// 9/10, 11/12), and the rules below apply to each slot separately.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"item1", DataFormat = DataFormat.TwosComplement)]
        public int item1
        {
            get { return _item1; }
            set { _item1 = value; }
        }
        private int _item1Count;
        [ProtoMember(8, IsRequired = true, Name = @"item1Count", DataFormat = DataFormat.TwosComplement)]
        public int item1Count
        {
            get { return _item1Count; }
            set { _item1Count = value; }
        }
        private int _item2;
        [ProtoMember(9, IsRequired = true, Name = @"item2", DataFormat = DataFormat.TwosComplement)]
        public int item2
        {
            get { return _item2; }
            set { _item2 = value; }
        }
        private int _item2Count;
        [ProtoMember(10, IsRequired = true, Name = @"item2Count", DataFormat = DataFormat.TwosComplement)]
        public int item2Count
        {
            get { return _item2Count; }
            set { _item2Count = value; }
        }
        private int _item3;
        [ProtoMember(11, IsRequired = true, Name = @"item3", DataFormat = DataFormat.TwosComplement)]
        public int item3
        {
            get { return _item3; }
            set { _item3 = value; }
        }
        private int _item3Count;
        [ProtoMember(12, IsRequired = true, Name = @"item3Count", DataFormat = DataFormat.TwosComplement)]
        public int item3Count
        {
            get { return _item3Count; }
            set { _item3Count = value; }
        }
        /// <summary>
        /// Returns no extension object even when createIfMissing is true, so the message keeps no
        /// storage for fields outside its declared tags.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class RegisterRewardConfig_ValidateInfo
    {
        /// <summary>
        /// Keys are the field names used in each ProtoMember Name, and values are rule expression
        /// text. Only the six item and count fields have entries, so id, money, stamina, fame,
        /// honor and rmb carry no rule.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// Runs once, before the class is first used. Dictionary.Add throws on a repeated key, so
        /// adding a second rule for the same field would make this initializer fail, and every
        /// later access to the class would then throw TypeInitializationException.
        /// </summary>
        static RegisterRewardConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // Each item id rule allows Null() or an ID from ItemConfig. Each count rule allows
            // Null() or Range("1,99"), so a count of 100 falls outside the range branch.
            m_validateDefine.Add("item1", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("item1Count", "Or(Null(),Range(\"1,99\"))");
            m_validateDefine.Add("item2", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("item2Count", "Or(Null(),Range(\"1,99\"))");
            m_validateDefine.Add("item3", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("item3Count", "Or(Null(),Range(\"1,99\"))");
        }
    }
}
