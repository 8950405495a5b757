/*
 * Client-to-server protobuf-net message with three required integers, sessionID, petID and npcID,
 * numbered 1 to 3. Its layout matches the secret-shop buy request field for field, except that
 * field 2 is named petID here.
 */
using System;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_RecruitPet")]
public class C2S_RecruitPet : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _petID;
	[ProtoMember(2, IsRequired = true, Name=@"petID", DataFormat = DataFormat.TwosComplement)]
	public int petID
	{
		get { return _petID; }
		set { _petID = value; }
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
