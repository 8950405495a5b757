/*
 * Client-to-server protobuf-net message with a required sessionID, npcType, townID and bagSlot. It
 * shares fields 1 to 3 with the buy and buy-back requests. Its field 4 is bagSlot, which the buy
 * request instead places at field 5 after itemID.
 */
using System;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_ShopSell")]
public class C2S_ShopSell : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _npcType;
	[ProtoMember(2, IsRequired = true, Name=@"npcType", DataFormat = DataFormat.TwosComplement)]
	public int npcType
	{
		get { return _npcType; }
		set { _npcType = value; }
	}
	private int _townID;
	[ProtoMember(3, IsRequired = true, Name=@"townID", DataFormat = DataFormat.TwosComplement)]
	public int townID
	{
		get { return _townID; }
		set { _townID = value; }
	}
	private int _bagSlot;
	[ProtoMember(4, IsRequired = true, Name=@"bagSlot", DataFormat = DataFormat.TwosComplement)]
	public int bagSlot
	{
		get { return _bagSlot; }
		set { _bagSlot = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
