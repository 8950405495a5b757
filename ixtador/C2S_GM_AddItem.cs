/*
 * Protocol Buffers message holding a required session ID as field 1 and a repeated list of Item
 * entries as field 2, mapped by protobuf-net attributes.
 */
namespace ixtador {
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  
  [Serializable, ProtoContract(Name=@"C2S_GM_AddItem")]
  public class C2S_GM_AddItem : IExtensible {
    private int _sessionID;
    [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
    public int sessionID {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// The list has no setter, so protobuf-net fills it by adding to this existing instance.
    /// </summary>
    private readonly List<Item> _items = new List<Item>();
    [ProtoMember(2, Name=@"items", DataFormat = DataFormat.Default)]
    public List<Item> items {
      get { return _items; }
    }
      
    /// <summary>
    /// Returning null gives the message no extension storage, so unknown fields are not kept.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
