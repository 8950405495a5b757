/*
 * Client-to-server protobuf-net message holding a required sessionID and a required rank, both
 * two's-complement varints written on every serialization.
 */
using System;
using ProtoBuf;
using global::ixtador;

namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_PvpBattle")]
public class C2S_PvpBattle : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _rank;
	[ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank
	{
		get { return _rank; }
		set { _rank = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
