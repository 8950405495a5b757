/*
 * Describes one suit row as a protobuf-net contract: an int id and suitNum, followed by
 * twenty-three TFloat stat members tagged 3 to 25. Each is a private field behind a plain get/set
 * property, and every member is marked required. The ints are varints and the TFloats use the
 * default format. SuitConfig_ValidateInfo holds rules only for id and suitNum, so none of the
 * TFloat members has a range rule.
 */
using System;
using ProtoBuf;

namespace ixtador {
[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SuitConfig")]
  public class SuitConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds the object through this empty constructor and then sets members one by
    /// one, so all fields start at 0 or null.
    /// </summary>
    public SuitConfig() {}
    
    private int _id;
    /// <summary>
    /// The tag numbers, not the property names, identify members in the binary data. Changing or
    /// reusing any tag here makes old data land in the wrong member.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _suitNum;
    /// <summary>
    /// suitNum is a varint int. Its validate rule is three one-value ranges joined by Or, which
    /// admits 2, 4 or 6.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"suitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int suitNum
    {
      get { return _suitNum; }
      set { _suitNum = value; }
    }
    private ixtador.TFloat _STR;
    /// <summary>
    /// STR through MDEF take tags 3 to 10. The p-suffixed members at tags 11 to 18 repeat these
    /// eight names in the same order.
    /// </summary>
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"STR", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat STR
    {
      get { return _STR; }
      set { _STR = value; }
    }
    private ixtador.TFloat _INT;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"INT", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat INT
    {
      get { return _INT; }
      set { _INT = value; }
    }
    private ixtador.TFloat _DEX;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"DEX", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat DEX
    {
      get { return _DEX; }
      set { _DEX = value; }
    }
    private ixtador.TFloat _HP;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"HP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat HP
    {
      get { return _HP; }
      set { _HP = value; }
    }
    private ixtador.TFloat _PATK;
    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"PATK", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat PATK
    {
      get { return _PATK; }
      set { _PATK = value; }
    }
    private ixtador.TFloat _PDEF;
    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"PDEF", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat PDEF
    {
      get { return _PDEF; }
      set { _PDEF = value; }
    }
    private ixtador.TFloat _MATK;
    [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"MATK", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat MATK
    {
      get { return _MATK; }
      set { _MATK = value; }
    }
    private ixtador.TFloat _MDEF;
    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"MDEF", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat MDEF
    {
      get { return _MDEF; }
      set { _MDEF = value; }
    }
    private ixtador.TFloat _STRp;
    /// <summary>
    /// This is the first of the eight p-suffixed members, tags 11 to 18. Each has the same TFloat
    /// type and default format as its unsuffixed partner.
    /// </summary>
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"STRp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat STRp
    {
      get { return _STRp; }
      set { _STRp = value; }
    }
    private ixtador.TFloat _INTp;
    [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"INTp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat INTp
    {
      get { return _INTp; }
      set { _INTp = value; }
    }
    private ixtador.TFloat _DEXp;
    [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"DEXp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat DEXp
    {
      get { return _DEXp; }
      set { _DEXp = value; }
    }
    private ixtador.TFloat _HPp;
    [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"HPp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat HPp
    {
      get { return _HPp; }
      set { _HPp = value; }
    }
    private ixtador.TFloat _PATKp;
    [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"PATKp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat PATKp
    {
      get { return _PATKp; }
      set { _PATKp = value; }
    }
    private ixtador.TFloat _PDEFp;
    [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"PDEFp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat PDEFp
    {
      get { return _PDEFp; }
      set { _PDEFp = value; }
    }
    private ixtador.TFloat _MATKp;
    [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"MATKp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat MATKp
    {
      get { return _MATKp; }
      set { _MATKp = value; }
    }
    private ixtador.TFloat _MDEFp;
    [ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"MDEFp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat MDEFp
    {
      get { return _MDEFp; }
      set { _MDEFp = value; }
    }
    private ixtador.TFloat _HIT;
    /// <summary>
    /// HIT through Speed, tags 19 to 25, have no p-suffixed counterpart. The next new member would
    /// take tag 26.
    /// </summary>
    [ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"HIT", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat HIT
    {
      get { return _HIT; }
      set { _HIT = value; }
    }
    private ixtador.TFloat _CRI;
    [ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"CRI", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat CRI
    {
      get { return _CRI; }
      set { _CRI = value; }
    }
    private ixtador.TFloat _PEN;
    [ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"PEN", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat PEN
    {
      get { return _PEN; }
      set { _PEN = value; }
    }
    private ixtador.TFloat _DOD;
    [ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"DOD", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat DOD
    {
      get { return _DOD; }
      set { _DOD = value; }
    }
    private ixtador.TFloat _PAR;
    [ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"PAR", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat PAR
    {
      get { return _PAR; }
      set { _PAR = value; }
    }
    private ixtador.TFloat _RES;
    [ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"RES", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat RES
    {
      get { return _RES; }
      set { _RES = value; }
    }
    private ixtador.TFloat _Speed;
    [ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"Speed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ixtador.TFloat Speed
    {
      get { return _Speed; }
      set { _Speed = value; }
    }
    /// <summary>
    /// With no extension object returned, unknown tags met while reading are discarded rather than
    /// carried through a later write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
