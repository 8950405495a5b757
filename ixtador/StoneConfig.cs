/*
 * Holds one row of stone configuration as a protobuf-net contract: seventeen required members
 * tagged 1 to 17, each a private field behind a plain get/set property with no checks. Integers
 * and the two AttrType enums are written as varints, while the strings and the TFloat values use
 * the default format. StoneConfig_ValidateInfo keeps range rules under the same member names.
 * Nothing here applies those rules, so any value a property is given is stored as is.
 */
using System;
using ProtoBuf;

namespace ixtador {
[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"StoneConfig")]
  public class StoneConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The public parameterless constructor leaves every field at its default (0 or null), so
    /// protobuf-net can create the object first and then fill each member from the stream.
    /// </summary>
    public StoneConfig() {}
    
    private int _id;
    /// <summary>
    /// The number 1 is the wire tag. Renumbering any tag in this class breaks reading data written
    /// with the old numbers. TwosComplement writes a plain varint, so a negative id costs ten bytes
    /// on the wire.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    /// <summary>
    /// Strings use the default length-prefixed encoding. IsRequired stops protobuf-net from
    /// skipping the member when it holds a default value. The Name text affects only schema naming,
    /// since the binary form is keyed by tag number.
    /// </summary>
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
    private string _icon;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _artIcon;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"artIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string artIcon
    {
      get { return _artIcon; }
      set { _artIcon = value; }
    }
    private int _quality;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    private int _eatExp;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"eatExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eatExp
    {
      get { return _eatExp; }
      set { _eatExp = value; }
    }
    private int _needExp;
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"needExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needExp
    {
      get { return _needExp; }
      set { _needExp = value; }
    }
    private int _sellPrice;
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sellPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sellPrice
    {
      get { return _sellPrice; }
      set { _sellPrice = value; }
    }
    private int _sellClip;
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"sellClip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sellClip
    {
      get { return _sellClip; }
      set { _sellClip = value; }
    }
    private int _needClip;
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"needClip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needClip
    {
      get { return _needClip; }
      set { _needClip = value; }
    }
    private ixtador.Enums.AttrType _attrType1;
    /// <summary>
    /// The enum travels as its underlying integer in a varint, so renumbering AttrType members
    /// changes what already stored numbers mean.
    /// </summary>
    [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"attrType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ixtador.Enums.AttrType attrType1
    {
      get { return _attrType1; }
      set { _attrType1 = value; }
    }
    private ixtador.TFloat _attrValue1;
    /// <summary>
    /// TFloat goes through the default format, with its layout set by TFloat itself. The validate
    /// rules give attrValue1 and attrValue2 a float range of 0 to 999999, or empty.
    /// </summary>
    [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"attrValue1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat attrValue1
    {
      get { return _attrValue1; }
      set { _attrValue1 = value; }
    }
    private ixtador.Enums.AttrType _attrType2;
    [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"attrType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ixtador.Enums.AttrType attrType2
    {
      get { return _attrType2; }
      set { _attrType2 = value; }
    }
    private ixtador.TFloat _attrValue2;
    [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"attrValue2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat attrValue2
    {
      get { return _attrValue2; }
      set { _attrValue2 = value; }
    }
    private string _des;
    /// <summary>
    /// des and des_eng, like name and name_eng, are plain strings, tagged 16 and 17. A new member
    /// needs a fresh unused tag, 18 or above, so existing data still reads the same way.
    /// </summary>
    [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }
    private string _des_eng;
    [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"des_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des_eng
    {
      get { return _des_eng; }
      set { _des_eng = value; }
    }
    /// <summary>
    /// Returning null gives protobuf-net no extension store, so fields with unknown tags are not
    /// kept when an instance is read and then written back.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
