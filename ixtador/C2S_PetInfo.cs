/*
 * Client-to-server protobuf-net request carrying a required sessionID and petID. petID uses field
 * 2 with the same encoding as in the recruit and skill-upgrade requests.
 */
using System;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_PetInfo")]
public class C2S_PetInfo : IExtensible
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
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
