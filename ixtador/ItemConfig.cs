/*
 * Defines the item table row as a protobuf-net contract, plus a table of per-field validation rule
 * strings for it. Each ItemConfig instance holds one item's names, descriptions, prices, icon,
 * quality, links to other tables, six ingredient id/count pairs and cost values. Every member is a
 * plain field behind a get/set property, so nothing is computed, checked or ordered when values
 * are set. ItemConfig_ValidateInfo has no link to ItemConfig in code. It only pairs some of
 * ItemConfig's property names with rule text in a static dictionary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// ProtoContract tells protobuf-net to serialize this class by the numbers in its ProtoMember
    /// attributes, not by property order or names. Changing or reusing a number makes previously
    /// written data load into the wrong property. The Name values only name the contract and fields
    /// and do not appear in the binary encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemConfig")]
    public class ItemConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ZigZag on an int maps n to (n &lt;&lt; 1) ^ (n &gt;&gt; 31), so 0→0, -1→1, 1→2, -2→3. An
        /// id of 50001 is written as 100002, which still fits in a 3-byte varint. A -1 takes one
        /// byte instead of the ten a plain negative int32 varint needs.
        /// </summary>
        private int _id;
        /// <summary>
        /// IsRequired = true makes protobuf-net write the member even when it holds its type's
        /// default, such as 0. Every item row therefore carries all of its numbered int fields on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        /// <summary>
        /// String members use DataFormat.Default, which protobuf writes as a length-prefixed UTF-8
        /// field. The _eng variants are separate fields with their own numbers, not derived from
        /// the base text.
        /// </summary>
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
        /// <summary>
        /// The enum is stored as its underlying integer with ZigZag encoding. Reordering or
        /// renumbering Enums.ItemType members changes which type existing data decodes to.
        /// </summary>
        private Enums.ItemType _itemType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public Enums.ItemType itemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }
        private string _des;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string des
        {
            get { return _des; }
            set { _des = value; }
        }
        private string _des_eng;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"des_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string des_eng
        {
            get { return _des_eng; }
            set { _des_eng = value; }
        }
        /// <summary>
        /// The rule table lets sceneID be empty or an id found in StageConfig. 0 is written like
        /// any other value, because the member is required.
        /// </summary>
        private int _sceneID;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"sceneID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int sceneID
        {
            get { return _sceneID; }
            set { _sceneID = value; }
        }
        /// <summary>
        /// The rule table limits maxCount to 1..99999, and no empty case is listed. So, going by
        /// the rule text, a row with 0 would not satisfy it.
        /// </summary>
        private int _maxCount;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"maxCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int maxCount
        {
            get { return _maxCount; }
            set { _maxCount = value; }
        }
        private int _buyPrice;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"buyPrice", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int buyPrice
        {
            get { return _buyPrice; }
            set { _buyPrice = value; }
        }
        private int _buyRmb;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"buyRmb", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int buyRmb
        {
            get { return _buyRmb; }
            set { _buyRmb = value; }
        }
        private int _buyDiamond;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"buyDiamond", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int buyDiamond
        {
            get { return _buyDiamond; }
            set { _buyDiamond = value; }
        }
        private int _buyArmyPoint;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"buyArmyPoint", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int buyArmyPoint
        {
            get { return _buyArmyPoint; }
            set { _buyArmyPoint = value; }
        }
        /// <summary>
        /// buyMedalID and buyMedalCount are independent ints. Nothing here ties the count to the
        /// id, and neither has an entry in the rule table.
        /// </summary>
        private int _buyMedalID;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"buyMedalID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int buyMedalID
        {
            get { return _buyMedalID; }
            set { _buyMedalID = value; }
        }
        private int _buyMedalCount;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"buyMedalCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int buyMedalCount
        {
            get { return _buyMedalCount; }
            set { _buyMedalCount = value; }
        }
        private int _sellPrice;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"sellPrice", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int sellPrice
        {
            get { return _sellPrice; }
            set { _sellPrice = value; }
        }
        private string _icon;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// The rule table allows quality to be empty or a value from 0 to 6, which is seven values.
        /// </summary>
        private int _quality;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private string _artIcon;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"artIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string artIcon
        {
            get { return _artIcon; }
            set { _artIcon = value; }
        }
        private int _equipID;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"equipID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int equipID
        {
            get { return _equipID; }
            set { _equipID = value; }
        }
        /// <summary>
        /// The rule table allows magicDrugLevel to be empty or 1 to 6. Unlike quality, 0 is outside
        /// the range.
        /// </summary>
        private int _magicDrugLevel;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"magicDrugLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int magicDrugLevel
        {
            get { return _magicDrugLevel; }
            set { _magicDrugLevel = value; }
        }
        /// <summary>
        /// mergeItem's rule points back into ItemConfig itself, so one item row can name another
        /// row of the same table.
        /// </summary>
        private int _mergeItem;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"mergeItem", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeItem
        {
            get { return _mergeItem; }
            set { _mergeItem = value; }
        }
        /// <summary>
        /// The six ingredient slots alternate id and count across field numbers 22 to 33. Only the
        /// mergeIDn members have rules, each an optional ItemConfig id. The mergeCntn counts have
        /// no rule, so any int, including 0 or a negative, passes the table.
        /// </summary>
        private int _mergeID1;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"mergeID1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeID1
        {
            get { return _mergeID1; }
            set { _mergeID1 = value; }
        }
        private int _mergeCnt1;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"mergeCnt1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeCnt1
        {
            get { return _mergeCnt1; }
            set { _mergeCnt1 = value; }
        }
        private int _mergeID2;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"mergeID2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeID2
        {
            get { return _mergeID2; }
            set { _mergeID2 = value; }
        }
        private int _mergeCnt2;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"mergeCnt2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeCnt2
        {
            get { return _mergeCnt2; }
            set { _mergeCnt2 = value; }
        }
        private int _mergeID3;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"mergeID3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeID3
        {
            get { return _mergeID3; }
            set { _mergeID3 = value; }
        }
        private int _mergeCnt3;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"mergeCnt3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeCnt3
        {
            get { return _mergeCnt3; }
            set { _mergeCnt3 = value; }
        }
        private int _mergeID4;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"mergeID4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeID4
        {
            get { return _mergeID4; }
            set { _mergeID4 = value; }
        }
        private int _mergeCnt4;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"mergeCnt4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeCnt4
        {
            get { return _mergeCnt4; }
            set { _mergeCnt4 = value; }
        }
        private int _mergeID5;
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"mergeID5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeID5
        {
            get { return _mergeID5; }
            set { _mergeID5 = value; }
        }
        private int _mergeCnt5;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"mergeCnt5", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeCnt5
        {
            get { return _mergeCnt5; }
            set { _mergeCnt5 = value; }
        }
        private int _mergeID6;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"mergeID6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeID6
        {
            get { return _mergeID6; }
            set { _mergeID6 = value; }
        }
        private int _mergeCnt6;
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"mergeCnt6", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int mergeCnt6
        {
            get { return _mergeCnt6; }
            set { _mergeCnt6 = value; }
        }
        private int _levelLimit;
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"levelLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int levelLimit
        {
            get { return _levelLimit; }
            set { _levelLimit = value; }
        }
        /// <summary>
        /// costType is free text with field number 35, and costK and costB are ints at 36 and 37.
        /// None of the three has an entry in the rule table.
        /// </summary>
        private string _costType;
        [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string costType
        {
            get { return _costType; }
            set { _costType = value; }
        }
        private int _costK;
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"costK", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int costK
        {
            get { return _costK; }
            set { _costK = value; }
        }
        private int _costB;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"costB", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int costB
        {
            get { return _costB; }
            set { _costB = value; }
        }
        /// <summary>
        /// Returning null means this object keeps no extension storage. protobuf-net then skips
        /// fields with numbers not declared in this class when reading, instead of holding them.
        /// Serializing the object again writes only fields 1 to 37.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// Holds rule text keyed by ItemConfig property name. Keys must match the Name strings of the
    /// ProtoMember attributes exactly, for example "mergeID1". Properties without a key, such as
    /// name, buyPrice or the merge counts, have no rule here.
    /// </summary>
    public class ItemConfig_ValidateInfo
    {
        /// <summary>
        /// The dictionary is public, static and writable, so any code can add, remove or replace
        /// entries after the static constructor has filled it.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// The CLR runs this static constructor once, before the first access to m_validateDefine,
        /// so the dictionary is filled before anyone can read it. Dictionary.Add throws
        /// ArgumentException on a repeated key, so adding a second rule for the same field fails
        /// type initialization rather than overwriting.
        /// </summary>
        static ItemConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("id", "Range(\"50001,59999\")");
            m_validateDefine.Add("itemType", "Enum(\"ItemType\")");
            // Going by the rule text, Or(Null(),ID("X")) accepts either an empty value or a value
            // that is an id in table X. A bare Range or Enum, as for id and itemType, has no empty
            // alternative.
            m_validateDefine.Add("sceneID", "Or(Null(),ID(\"StageConfig\"))");
            m_validateDefine.Add("maxCount", "Range(\"1,99999\")");
            m_validateDefine.Add("quality", "Or(Null(),Range(\"0,6\"))");
            m_validateDefine.Add("equipID", "Or(Null(),ID(\"EquipConfig\"))");
            m_validateDefine.Add("magicDrugLevel", "Or(Null(),Range(\"1,6\"))");
            m_validateDefine.Add("mergeItem", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("mergeID1", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("mergeID2", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("mergeID3", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("mergeID4", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("mergeID5", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("mergeID6", "Or(Null(),ID(\"ItemConfig\"))");
        }
    }
}
