/*
 * Holds ShopConfig, a protobuf-net contract made of a shop type, a town id and thirty fixed item
 * slots. It also holds ShopConfig_ValidateInfo, a static table of validation rule text keyed by
 * property name. ShopConfig properties are pass-through accessors over private fields: shopType
 * and townId use wire tags 1 and 2, and itemID1 to itemID30 use tags 3 to 32. The validation class
 * builds its dictionary once, in a static constructor that runs before the first access to
 * m_validateDefine, and afterwards only stores the strings; nothing here parses or applies them.
 * Keys must match the property names exactly, because the default string comparer is
 * case-sensitive.
 */
#pragma warning disable 1591

#region Designer generated code

using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Enums = ixtador.Enums;
namespace ixtador
{
    /// <summary>
    /// The contract Name fixes the message name used in schemas. The binary encoding depends only
    /// on the tag numbers and formats declared on each ProtoMember.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopConfig")]
    public class ShopConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// shopType holds an Enums.NPCFuncType and is written as the enum's underlying integer, so
        /// the numeric values of that enum are part of the stored format.
        /// </summary>
        private Enums.NPCFuncType _shopType;
        private int _townId;
        /// <summary>
        /// The slots are thirty separate int fields, not a collection. Because every slot is marked
        /// IsRequired, protobuf-net writes each of them even when it is 0, so a serialized
        /// ShopConfig carries all thirty values.
        /// </summary>
        private int _itemID1;
        private int _itemID2;
        private int _itemID3;
        private int _itemID4;
        private int _itemID5;
        private int _itemID6;
        private int _itemID7;
        private int _itemID8;
        private int _itemID9;
        private int _itemID10;
        private int _itemID11;
        private int _itemID12;
        private int _itemID13;
        private int _itemID14;
        private int _itemID15;
        private int _itemID16;
        private int _itemID17;
        private int _itemID18;
        private int _itemID19;
        private int _itemID20;
        private int _itemID21;
        private int _itemID22;
        private int _itemID23;
        private int _itemID24;
        private int _itemID25;
        private int _itemID26;
        private int _itemID27;
        private int _itemID28;
        private int _itemID29;
        private int _itemID30;
    
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it holds the enum's zero
    /// value, so shopType is always present on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shopType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Enums.NPCFuncType shopType
        {
            get { return _shopType; }
            set { _shopType = value; }
        }

        /// <summary>
        /// townId has tag 2 and is the only ShopConfig property without an entry in
        /// ShopConfig_ValidateInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"townId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int townId
        {
            get { return _townId; }
            set { _townId = value; }
        }

        /// <summary>
        /// Slot tags are offset by two from the slot number: itemIDn uses tag n + 2, so itemID1 is
        /// tag 3 and itemID17 is tag 19. Shifting these numbers to make room for a new field would
        /// put stored values into the wrong slots, so a new property needs a tag above 32.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemID1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID1
        {
            get { return _itemID1; }
            set { _itemID1 = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemID2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID2
        {
            get { return _itemID2; }
            set { _itemID2 = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"itemID3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID3
        {
            get { return _itemID3; }
            set { _itemID3 = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"itemID4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID4
        {
            get { return _itemID4; }
            set { _itemID4 = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"itemID5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID5
        {
            get { return _itemID5; }
            set { _itemID5 = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"itemID6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID6
        {
            get { return _itemID6; }
            set { _itemID6 = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"itemID7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID7
        {
            get { return _itemID7; }
            set { _itemID7 = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"itemID8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID8
        {
            get { return _itemID8; }
            set { _itemID8 = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"itemID9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID9
        {
            get { return _itemID9; }
            set { _itemID9 = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"itemID10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID10
        {
            get { return _itemID10; }
            set { _itemID10 = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"itemID11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID11
        {
            get { return _itemID11; }
            set { _itemID11 = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"itemID12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID12
        {
            get { return _itemID12; }
            set { _itemID12 = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"itemID13", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID13
        {
            get { return _itemID13; }
            set { _itemID13 = value; }
        }

        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"itemID14", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID14
        {
            get { return _itemID14; }
            set { _itemID14 = value; }
        }

        /// <summary>
        /// itemID15 uses tag 17, which follows the same n + 2 offset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"itemID15", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID15
        {
            get { return _itemID15; }
            set { _itemID15 = value; }
        }

        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"itemID16", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID16
        {
            get { return _itemID16; }
            set { _itemID16 = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"itemID17", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID17
        {
            get { return _itemID17; }
            set { _itemID17 = value; }
        }

        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"itemID18", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID18
        {
            get { return _itemID18; }
            set { _itemID18 = value; }
        }

        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"itemID19", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID19
        {
            get { return _itemID19; }
            set { _itemID19 = value; }
        }

        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"itemID20", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID20
        {
            get { return _itemID20; }
            set { _itemID20 = value; }
        }

        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"itemID21", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID21
        {
            get { return _itemID21; }
            set { _itemID21 = value; }
        }

        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"itemID22", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID22
        {
            get { return _itemID22; }
            set { _itemID22 = value; }
        }

        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"itemID23", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID23
        {
            get { return _itemID23; }
            set { _itemID23 = value; }
        }

        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"itemID24", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID24
        {
            get { return _itemID24; }
            set { _itemID24 = value; }
        }

        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"itemID25", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID25
        {
            get { return _itemID25; }
            set { _itemID25 = value; }
        }

        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"itemID26", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID26
        {
            get { return _itemID26; }
            set { _itemID26 = value; }
        }

        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"itemID27", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID27
        {
            get { return _itemID27; }
            set { _itemID27 = value; }
        }

        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"itemID28", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID28
        {
            get { return _itemID28; }
            set { _itemID28 = value; }
        }

        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"itemID29", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID29
        {
            get { return _itemID29; }
            set { _itemID29 = value; }
        }

        /// <summary>
        /// itemID30 uses tag 32, the highest tag in this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"itemID30", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID30
        {
            get { return _itemID30; }
            set { _itemID30 = value; }
        }

        /// <summary>
        /// Returns null even when createIfMissing is true, so no extension object is ever created
        /// for a ShopConfig.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  



}
namespace ixtador
{
    /// <summary>
    /// Pairs each validated ShopConfig property name with a rule expression held as text. Because
    /// townId has no entry, looking it up through the indexer throws KeyNotFoundException, while
    /// TryGetValue returns false.
    /// </summary>
    public class ShopConfig_ValidateInfo
    {
       /// <summary>
       /// This field is public, static and mutable. The one dictionary is shared by every reader in
       /// the process, and any caller can add or remove entries after initialization; such changes
       /// are seen everywhere.
       /// </summary>
       public static Dictionary<string, string> m_validateDefine;
       
        /// <summary>
        /// The runtime runs this static constructor at most once, before the first access to
        /// m_validateDefine. Dictionary.Add throws ArgumentException on a duplicate key. An
        /// exception here surfaces as a TypeInitializationException and leaves the type unusable
        /// for the rest of the process, so every key added below must stay unique.
        /// </summary>
        static ShopConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            
            
            {
                    // The rule text for shopType names NPCFuncType, the same enum type the
                    // property uses, as a quoted argument. The escaped quotes keep that argument
                    // inside the string literal.
                    m_validateDefine.Add("shopType","Enum(\"NPCFuncType\")");
                }
            
            {
                    // Each item slot gets identical rule text, with Null() and ID("ItemConfig")
                    // combined under Or(...). The keys match the public property names, not the
                    // backing field names such as _itemID1, so a renamed property would no longer
                    // match its key.
                    m_validateDefine.Add("itemID1","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    // The bare braces around each Add form empty scopes with no locals, so they
                    // make no difference at run time.
                    m_validateDefine.Add("itemID2","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID3","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID4","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID5","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID6","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID7","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID8","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID9","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID10","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID11","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID12","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID13","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID14","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    // The slot keys run from itemID1 to itemID30 in order; that order matters only
                    // for readability, since a dictionary lookup does not depend on insertion
                    // order.
                    m_validateDefine.Add("itemID15","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID16","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID17","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID18","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID19","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID20","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID21","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID22","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID23","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID24","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID25","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID26","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID27","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID28","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    m_validateDefine.Add("itemID29","Or(Null(),ID(\"ItemConfig\"))");
                }
            
            {
                    // itemID30 is the last slot entry, which gives 31 keys in all: shopType plus
                    // the thirty item slots.
                    m_validateDefine.Add("itemID30","Or(Null(),ID(\"ItemConfig\"))");
                }
            
        }
    }
}

#endregion

#pragma warning restore 1591
