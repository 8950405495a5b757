/*
 * Declares the protobuf-net contract for one tower row, with sixteen required members at tags 1 to
 * 16. All are ints written as plain varints, except rmbRate and crystalRate, which are TFloat with
 * DataFormat.Default. Unlike the neighbouring config types, no rule table accompanies this class,
 * and it imports only System and ProtoBuf.
 */
using System;
using ProtoBuf;

#pragma warning disable CS0108, CS0162, CS1591
#pragma warning disable CS8032, CS3008, CS0169

namespace ixtador
{
  /// <summary>
  /// The contract name and tag numbers set the wire layout. A property renamed in C# still reads
  /// old data; a changed tag does not.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"TowerConfig")]
  public class TowerConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates an instance through this constructor before reading tags, so every
    /// member starts at its default value.
    /// </summary>
    public TowerConfig() {}

    private int _layer;
    /// <summary>
    /// layer is tag 1, so its key is the single byte (1 &lt;&lt; 3) | 0 = 8. A negative layer is
    /// still written, as a ten-byte varint, because TwosComplement does not zig-zag encode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"layer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int layer
    {
      get { return _layer; }
      set { _layer = value; }
    }

    private int _stage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage
    {
      get { return _stage; }
      set { _stage = value; }
    }

    private int _sceneId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneId
    {
      get { return _sceneId; }
      set { _sceneId = value; }
    }

    private int _exp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    private int _money;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }

    private int _honor;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int honor
    {
      get { return _honor; }
      set { _honor = value; }
    }

    private int _rmb;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rmb
    {
      get { return _rmb; }
      set { _rmb = value; }
    }

    private TFloat _rmbRate;
    /// <summary>
    /// rmbRate follows rmb at tag 8 and crystalRate follows crystal at tag 10. Each is a separate
    /// member, so nothing here ties a rate to its amount.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"rmbRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat rmbRate
    {
      get { return _rmbRate; }
      set { _rmbRate = value; }
    }

    private int _crystal;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"crystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int crystal
    {
      get { return _crystal; }
      set { _crystal = value; }
    }

    private TFloat _crystalRate;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"crystalRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat crystalRate
    {
      get { return _crystalRate; }
      set { _crystalRate = value; }
    }

    private int _FL;
    /// <summary>
    /// FL, FM, FR, BL, BM and BR occupy tags 11 to 16. Tag 16 is the first here whose key needs two
    /// bytes, since (16 &lt;&lt; 3) | 0 = 128 exceeds 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"FL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FL
    {
      get { return _FL; }
      set { _FL = value; }
    }

    private int _FM;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"FM", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FM
    {
      get { return _FM; }
      set { _FM = value; }
    }

    private int _FR;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"FR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FR
    {
      get { return _FR; }
      set { _FR = value; }
    }

    private int _BL;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"BL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BL
    {
      get { return _BL; }
      set { _BL = value; }
    }

    private int _BM;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"BM", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BM
    {
      get { return _BM; }
      set { _BM = value; }
    }

    private int _BR;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"BR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BR
    {
      get { return _BR; }
      set { _BR = value; }
    }

    /// <summary>
    /// Returns null whatever createIfMissing is, so no extension object is kept per instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }



  }

}
