/*
 * Client-to-server protobuf-net message with a required sessionID and a required cg_id. The wire
 * name keeps the underscore, matching the property, and both fields are always written.
 */
using System;
using ProtoBuf;
using global::ixtador;



namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_SetCGID")]
public class C2S_SetCGID : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _cg_id;
	[ProtoMember(2, IsRequired = true, Name=@"cg_id", DataFormat = DataFormat.TwosComplement)]
	public int cg_id
	{
		get { return _cg_id; }
		set { _cg_id = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
