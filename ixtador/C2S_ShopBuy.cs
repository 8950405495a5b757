/*
 * Client-to-server protobuf-net message with five required integers: sessionID, npcType, townID,
 * itemID and bagSlot. It extends the npcType and townID pair used by the buy-back and sell
 * requests with an item and a bag slot. Every field is written even when zero.
 */
using System;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_ShopBuy")]
public class C2S_ShopBuy : IExtensible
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
	private int _itemID;
	[ProtoMember(4, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
	public int itemID
	{
		get { return _itemID; }
		set { _itemID = value; }
	}
	/// <summary>
	/// bagSlot is field 5 here but field 4 in the sell request, so the two layouts diverge after
	/// field 3.
	/// </summary>
	private int _bagSlot;
	[ProtoMember(5, IsRequired = true, Name=@"bagSlot", DataFormat = DataFormat.TwosComplement)]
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
