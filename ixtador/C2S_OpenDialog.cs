/*
 * Client-to-server protobuf-net message with a required sessionID and a required uid in fields 1
 * and 2, both serialized even when zero.
 */
using ProtoBuf;
using System;

namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_OpenDialog")]
public class C2S_OpenDialog : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _uid;
	[ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid
	{
		get { return _uid; }
		set { _uid = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
