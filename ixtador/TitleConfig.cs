/*
 * Holds one title row as a protobuf-net contract, with a table of validation rule strings keyed by
 * its property names. TitleConfig has eighteen tagged properties: an id, two text fields and five
 * int or enum settings. Then come five attribute slots, each an Enums.AttrType at an odd tag from
 * 9 to 17 followed by its TFloat value at the next even tag. TitleConfig_ValidateInfo fills its
 * dictionary once in its static constructor and must use the same property names as keys.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS0108, CS0162, CS1591
#pragma warning disable CS8032, CS3008, CS0169

namespace ixtador
{

  /// <summary>
  /// The contract name and tags fix the wire layout, and IsRequired on every member makes each one
  /// written even at its default value.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"TitleConfig")]
  public class TitleConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the instance through this constructor before reading tags, so each
    /// member starts at its default.
    /// </summary>
    public TitleConfig() {}

    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _des;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }

    private int _validMinute;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"validMinute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int validMinute
    {
      get { return _validMinute; }
      set { _validMinute = value; }
    }

    private int _achieveCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"achieveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int achieveCount
    {
      get { return _achieveCount; }
      set { _achieveCount = value; }
    }

    private int _quality;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      get { return _quality; }
      set { _quality = value; }
    }

    private Enums.TitleType _titleType;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"titleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Enums.TitleType titleType
    {
      get { return _titleType; }
      set { _titleType = value; }
    }

    /// <summary>
    /// var is only a contextual keyword in C#, so it is legal as a property name; it has no rule in
    /// the table below.
    /// </summary>
    private int _var;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"var", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int var
    {
      get { return _var; }
      set { _var = value; }
    }

    /// <summary>
    /// The five slots share one shape: attrTypeN sits at tag 2N + 7 and valueN at tag 2N + 8, so
    /// slot 3 uses tags 13 and 14.
    /// </summary>
    private Enums.AttrType _attrType1;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"attrType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Enums.AttrType attrType1
    {
      get { return _attrType1; }
      set { _attrType1 = value; }
    }

    /// <summary>
    /// Unlike the int and enum members, each TFloat value uses DataFormat.Default rather than
    /// TwosComplement.
    /// </summary>
    private TFloat _value1;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"value1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat value1
    {
      get { return _value1; }
      set { _value1 = value; }
    }

    private Enums.AttrType _attrType2;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"attrType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Enums.AttrType attrType2
    {
      get { return _attrType2; }
      set { _attrType2 = value; }
    }

    private TFloat _value2;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"value2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat value2
    {
      get { return _value2; }
      set { _value2 = value; }
    }

    private Enums.AttrType _attrType3;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"attrType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Enums.AttrType attrType3
    {
      get { return _attrType3; }
      set { _attrType3 = value; }
    }

    private TFloat _value3;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"value3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat value3
    {
      get { return _value3; }
      set { _value3 = value; }
    }

    private Enums.AttrType _attrType4;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"attrType4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Enums.AttrType attrType4
    {
      get { return _attrType4; }
      set { _attrType4 = value; }
    }

    private TFloat _value4;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"value4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat value4
    {
      get { return _value4; }
      set { _value4 = value; }
    }

    private Enums.AttrType _attrType5;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"attrType5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Enums.AttrType attrType5
    {
      get { return _attrType5; }
      set { _attrType5 = value; }
    }

    private TFloat _value5;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"value5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat value5
    {
      get { return _value5; }
      set { _value5 = value; }
    }

    /// <summary>
    /// Ignores createIfMissing and returns null, so no extension data is attached to a TitleConfig.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }



  }

  /// <summary>
  /// Rule strings for TitleConfig; name, des and var have no entry.
  /// </summary>
  public class TitleConfig_ValidateInfo
  {
    public static Dictionary<string,string> m_validateDefine;
    /// <summary>
    /// Runs once on first use of the class; a repeated key in these Add calls would throw and leave
    /// the type unusable.
    /// </summary>
    static TitleConfig_ValidateInfo()
    {
        m_validateDefine = new Dictionary<string,string>();
        m_validateDefine.Add("id","Range(\"1,999999\")");
        m_validateDefine.Add("validMinute","Or(Null(),Range(\"1,9999999\"))");
        m_validateDefine.Add("achieveCount","Or(Null(),Range(\"1,99999\"))");
        // quality names the bounds 1 and 5, a far tighter span than the plain int property
        // accepts.
        m_validateDefine.Add("quality","Range(\"1,5\")");
        m_validateDefine.Add("titleType","Enum(\"TitleType\")");
        m_validateDefine.Add("attrType1","Enum(\"AttrType\")");
        // FloatRange is the form used for the TFloat values, with bounds 0 and 999999. Each value
        // rule is separate from its attrType rule, so a slot's type and value are not checked
        // together.
        m_validateDefine.Add("value1","Or(Null(),FloatRange(\"0,999999\"))");
        m_validateDefine.Add("attrType2","Enum(\"AttrType\")");
        m_validateDefine.Add("value2","Or(Null(),FloatRange(\"0,999999\"))");
        m_validateDefine.Add("attrType3","Enum(\"AttrType\")");
        m_validateDefine.Add("value3","Or(Null(),FloatRange(\"0,999999\"))");
        m_validateDefine.Add("attrType4","Enum(\"AttrType\")");
        m_validateDefine.Add("value4","Or(Null(),FloatRange(\"0,999999\"))");
        m_validateDefine.Add("attrType5","Enum(\"AttrType\")");
        m_validateDefine.Add("value5","Or(Null(),FloatRange(\"0,999999\"))");
    }

  }

}
