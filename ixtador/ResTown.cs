/*
 * Holds one town record for protobuf-net and a set of text rules for its fields. TownConfig maps
 * each property to a fixed tag from 1 to 10, writing the integers as varints and the two names as
 * strings. TownConfig_ValidateInfo keys its rules by the same strings given as Name in those
 * attributes, so a rule reaches a field only while the two spellings agree. name_eng has no rule
 * entry.
 */
using System.Collections.Generic;

namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TownConfig")]
  public class TownConfig : global::ProtoBuf.IExtensible
  {
    private int _id;
    private string _name;
    private string _name_eng;
    private int _questID;
    private int _item1;
    private int _item2;
    private int _item3;
    private int _item4;
    private int _item5;
    private int _item6;
    /// <summary>
    /// IsRequired makes protobuf-net write id on every serialize, even when it is 0. Tag 1 with the
    /// varint wire type gives the key byte (1&lt;&lt;3)|0 = 8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name_eng
    {
      get { return _name_eng; }
      set { _name_eng = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"questID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int questID
    {
      get { return _questID; }
      set { _questID = value; }
    }

    /// <summary>
    /// item1 to item6 take consecutive tags 5 to 10. The tag is what goes on the wire, so
    /// renumbering any of them breaks reading data written under the old numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"item1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item1
    {
      get { return _item1; }
      set { _item1 = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"item2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item2
    {
      get { return _item2; }
      set { _item2 = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"item3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item3
    {
      get { return _item3; }
      set { _item3 = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"item4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item4
    {
      get { return _item4; }
      set { _item4 = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"item5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item5
    {
      get { return _item5; }
      set { _item5 = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"item6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item6
    {
      get { return _item6; }
      set { _item6 = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
  public class TownConfig_ValidateInfo
  {
        /// <summary>
        /// This field is public and static, so every caller shares one table, which the static
        /// constructor builds once before first use.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        static TownConfig_ValidateInfo(){
            m_validateDefine = new Dictionary<string, string>();
            // Add throws on a duplicate key, so each field name may appear only once. The id rule
            // is written as the range 10001 to 19999.
            m_validateDefine.Add("id", "Range(\"10001,19999\")");
            m_validateDefine.Add("name", "Not(Null())");
            // questID and item1 to item6 each allow either Null() or an ID from another table.
            // questID names TaskConfig, and the item fields name ItemConfig.
            m_validateDefine.Add("questID", "Or(Null(),ID(\"TaskConfig\"))");
            m_validateDefine.Add("item1", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("item2", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("item3", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("item4", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("item5", "Or(Null(),ID(\"ItemConfig\"))");
            m_validateDefine.Add("item6", "Or(Null(),ID(\"ItemConfig\"))");
        }
  }
}
