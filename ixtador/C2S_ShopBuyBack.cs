/*
 * Client-to-server protobuf-net message with a required sessionID, npcType, townID and index.
 * Fields 1 to 3 follow the layout of the buy-back data request, and field 4 adds the index.
 */
using System;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_ShopBuyBack")]
public class C2S_ShopBuyBack : IExtensible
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
	/// <summary>
	/// Required, so an index of 0 is still sent; unlike the optional index of the stone-hole
	/// request, there is no default that suppresses it.
	/// </summary>
	private int _index;
	[ProtoMember(4, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
	public int index
	{
		get { return _index; }
		set { _index = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
