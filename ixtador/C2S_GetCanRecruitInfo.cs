/*
 * Client-to-server protobuf-net message whose only field is the required sessionID, written as
 * varint field 1 on every serialization.
 */
using System;
using ProtoBuf;


namespace ixtador 
{
// Client -> Server  角色请求获取可以招募的伙伴列表
[Serializable, ProtoContract(Name=@"C2S_GetCanRecruitInfo")]
public class C2S_GetCanRecruitInfo : IExtensible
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
