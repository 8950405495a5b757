/*
 * Holds one treasure record and the text rules that constrain it. TreasureConfig gives fifteen
 * properties the tags 1 to 15: fourteen integers written as varints and a description string at
 * tag 15. TreasureConfig_ValidateInfo keys its rules by the attribute Name strings and covers
 * every field except des. The rules tie id itself to ItemConfig and bound the reward amounts. They
 * also let each of the seven item slots be empty or point into ItemConfig.
 */
using System.Collections.Generic;

namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureConfig")]
  public class TreasureConfig : global::ProtoBuf.IExtensible
  {
    private int _id;
    private int _needLevel;
    private int _money;
    private int _honor;
    private int _fame;
    private int _randomScroll;
    private int _randomDrugLevel;
    private int _itemID1;
    private int _itemID2;
    private int _itemID3;
    private int _itemID4;
    private int _itemID5;
    private int _itemID6;
    private int _itemID7;
    private string _des;
    /// <summary>
    /// Every member is IsRequired, so protobuf-net writes each integer even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"needLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needLevel
    {
      get { return _needLevel; }
      set { _needLevel = value; }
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

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fame
    {
      get { return _fame; }
      set { _fame = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"randomScroll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int randomScroll
    {
      get { return _randomScroll; }
      set { _randomScroll = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"randomDrugLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int randomDrugLevel
    {
      get { return _randomDrugLevel; }
      set { _randomDrugLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"itemID1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID1
    {
      get { return _itemID1; }
      set { _itemID1 = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"itemID2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID2
    {
      get { return _itemID2; }
      set { _itemID2 = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"itemID3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID3
    {
      get { return _itemID3; }
      set { _itemID3 = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"itemID4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID4
    {
      get { return _itemID4; }
      set { _itemID4 = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"itemID5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID5
    {
      get { return _itemID5; }
      set { _itemID5 = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"itemID6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID6
    {
      get { return _itemID6; }
      set { _itemID6 = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"itemID7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID7
    {
      get { return _itemID7; }
      set { _itemID7 = value; }
    }

    /// <summary>
    /// Tag 15 is the highest tag that keeps the field key in one byte. For a string, with wire type
    /// 2, the key is (15&lt;&lt;3)|2 = 122, which is below 128; a field added at tag 16 would need
    /// a two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }

    /// <summary>
    /// Returns null for any createIfMissing, so no extension object is supplied.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
  public class TreasureConfig_ValidateInfo
  {
        public static Dictionary<string, string> m_validateDefine;

        /// <summary>
        /// Runs once, before the first access to m_validateDefine. Every Add must use a distinct
        /// key, or the constructor throws and the type cannot be used.
        /// </summary>
        static TreasureConfig_ValidateInfo(){
            m_validateDefine = new Dictionary<string, string>();
            // Unlike the other rules here, id has no Or(Null(),...) wrapper; its rule text is only
            // an ID lookup in ItemConfig.
            m_validateDefine.Add("id", "ID(\"ItemConfig\")");
            m_validateDefine.Add("needLevel", "Or(Null(),Range(\"1, 999\"))");
            // money, honor and fame carry the same rule text: Null() or the range 1 to 9999999.
            m_validateDefine.Add("money", "Or(Null(),Range(\"1,9999999\"))");
            m_validateDefine.Add("honor", "Or(Null(),Range(\"1,9999999\"))");
            m_validateDefine.Add("fame", "Or(Null(),Range(\"1,9999999\"))");
            // randomScroll's range text has the endpoints 0 and 1, and randomDrugLevel's has 0 and
            // 6. Both are also wrapped in Or with Null().
            m_validateDefine.Add("randomScroll", "Or(Null(),Range(\"0,1\"))");
            m_validateDefine.Add("randomDrugLevel", "Or(Null(),Range(\"0,6\"))");
            // The seven slots itemID1 to itemID7 share one rule, Null() or an ID in ItemConfig, so
            // changing the slot rule means editing each line.
            m_validateDefine.Add("itemID1", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("itemID2", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("itemID3", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("itemID4", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("itemID5", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("itemID6", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("itemID7", "Or(Null(),ID(\"ItemConfig\"))");
        }
  }
}
