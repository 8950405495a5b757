/*
 * Carries one talent row as a protobuf-net contract of fourteen required members, tagged 1 to 14,
 * each a private field behind a plain get/set property. Integers and the TalentType enum are
 * varints, text and art names are strings, and value is a TFloat. skillID and preTalentID hold ids
 * of other rows, which TalentConfig_ValidateInfo links to SkillConfig and TalentConfig. Nothing in
 * this class resolves or checks those links.
 */
using System;
using ProtoBuf;

namespace ixtador {
[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"TalentConfig")]
  public class TalentConfig : global::ProtoBuf.IExtensible
  {
    public TalentConfig() {}
    
    private int _id;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _name_eng;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name_eng
    {
      get { return _name_eng; }
      set { _name_eng = value; }
    }
    private ixtador.Enums.TalentType _talentType;
    /// <summary>
    /// TalentType is written as its integer value. Renumbering enum members shifts the meaning of
    /// stored talents.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"talentType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ixtador.Enums.TalentType talentType
    {
      get { return _talentType; }
      set { _talentType = value; }
    }
    private int _line;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"line", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int line
    {
      get { return _line; }
      set { _line = value; }
    }
    private int _maxPoint;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"maxPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxPoint
    {
      get { return _maxPoint; }
      set { _maxPoint = value; }
    }
    private int _skillID;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillID
    {
      get { return _skillID; }
      set { _skillID = value; }
    }
    private int _preTalentID;
    /// <summary>
    /// preTalentID refers to another TalentConfig id, and the rule string allows it to be empty.
    /// This class does not follow the link, so any chain of prerequisites is walked elsewhere, if
    /// at all.
    /// </summary>
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"preTalentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int preTalentID
    {
      get { return _preTalentID; }
      set { _preTalentID = value; }
    }
    private ixtador.TFloat _value;
    /// <summary>
    /// Here value is both the property name and the setter's implicit parameter. Inside set it is
    /// the incoming TFloat, written to _value.
    /// </summary>
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat value
    {
      get { return _value; }
      set { _value = value; }
    }
    private string _des;
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }
    private string _des_eng;
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"des_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des_eng
    {
      get { return _des_eng; }
      set { _des_eng = value; }
    }
    private string _icon;
    [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _rank;
    /// <summary>
    /// rank is a varint int. Its validate rule bounds it to 0 to 4, while the line rule bounds line
    /// to 1 to 6.
    /// </summary>
    [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private string _artIcon;
    [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"artIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string artIcon
    {
      get { return _artIcon; }
      set { _artIcon = value; }
    }
    /// <summary>
    /// Returning null leaves protobuf-net nowhere to keep unrecognised tags, so they are lost on a
    /// read-then-write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
