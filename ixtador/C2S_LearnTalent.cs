/*
 * Client-to-server protobuf-net message carrying a required sessionID and talentID, each written
 * as a two's-complement varint; a negative value takes ten bytes.
 */
using System;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_LearnTalent")]
public class C2S_LearnTalent : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _talentID;
	[ProtoMember(2, IsRequired = true, Name=@"talentID", DataFormat = DataFormat.TwosComplement)]
	public int talentID
	{
		get { return _talentID; }
		set { _talentID = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
