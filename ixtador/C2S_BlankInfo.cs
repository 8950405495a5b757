/*
 * Client-to-server protobuf-net message whose only content is the required sessionID, so its
 * payload is just field 1 written as a varint.
 */
using System;
using ProtoBuf;
using global::ixtador;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_BlankInfo")]
public class C2S_BlankInfo : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
