/*
 * Defines a protobuf-net message that carries three required integers and a repeated list of Item
 * entries, which serializers read and write through the public properties by field number.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BagInfo")]
  public class BagInfo : global::ProtoBuf.IExtensible
  {
    private int _uid;
    private int _bagNum;
    private int _storageNum;
    /// <summary>
    /// Created inline and never reassigned, so the list is never null; with no setter,
    /// deserialization adds decoded entries to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item> _items = new global::System.Collections.Generic.List<Item>();

    /// <summary>
    /// Required fields are written even when zero; TwosComplement uses plain varints, so negative
    /// values take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bagNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bagNum
    {
      get { return _bagNum; }
      set { _bagNum = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"storageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int storageNum
    {
      get { return _storageNum; }
      set { _storageNum = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> items
    {
      get { return _items; }
    }

    /// <summary>
    /// Returning null gives no extension storage, so fields with unknown numbers are not kept
    /// across a round-trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

}
