/*
 * Stores one id with an integer value and two description strings, as a protobuf-net contract with
 * four required members tagged 1 to 4. The properties store whatever they are given.
 */
using System;
using ProtoBuf;

namespace ixtador {
[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SystemConfig")]
  public class SystemConfig : global::ProtoBuf.IExtensible
  {
    public SystemConfig() {}
    
    private int _id;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _des;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }
    private string _des_eng;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"des_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des_eng
    {
      get { return _des_eng; }
      set { _des_eng = value; }
    }
    private int _value;
    /// <summary>
    /// Inside this setter, value is the incoming argument and _value the backing field, so the
    /// property named value still assigns correctly. The validate rule allows it to be empty or 0
    /// to 99.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    /// <summary>
    /// A null extension object means unknown tags are dropped when an instance is read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
