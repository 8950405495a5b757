/*
 * Client-to-server protobuf-net message with three required integers, sessionID, npcType and
 * townID, in fields 1 to 3. Its layout matches the secret-shop request, so equal values serialize
 * to the same bytes.
 */
using System;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_GetBuyBackData")]
public class C2S_GetBuyBackData : IExtensible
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
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
