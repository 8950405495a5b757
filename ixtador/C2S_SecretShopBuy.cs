/*
 * Client-to-server protobuf-net message with a required sessionID, itemID and npcID. The plain
 * shop requests carry an npcType and townID pair, while this one carries a single npcID in field
 * 3.
 */
using System;
using ProtoBuf;

namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_SecretShopBuy")]
public class C2S_SecretShopBuy : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _itemID;
	[ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
	public int itemID
	{
		get { return _itemID; }
		set { _itemID = value; }
	}
	private int _npcID;
	[ProtoMember(3, IsRequired = true, Name=@"npcID", DataFormat = DataFormat.TwosComplement)]
	public int npcID
	{
		get { return _npcID; }
		set { _npcID = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
