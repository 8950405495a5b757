/*
 * Client-to-server protobuf-net message with the same three required fields, numbers and encodings
 * as the boss-inspire request. Equal values therefore serialize to identical bytes, and the
 * payload alone does not tell the two types apart.
 */
using System;
using ProtoBuf;
using global::ixtador;
namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_BossRevive")]
public class C2S_BossRevive : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _bossSceneID;
	[ProtoMember(2, IsRequired = true, Name=@"bossSceneID", DataFormat = DataFormat.TwosComplement)]
	public int bossSceneID
	{
		get { return _bossSceneID; }
		set { _bossSceneID = value; }
	}
	/// <summary>
	/// Required, so false is sent as a varint 0 rather than being left out.
	/// </summary>
	private bool _special;
	[ProtoMember(3, IsRequired = true, Name=@"special", DataFormat = DataFormat.Default)]
	public bool special
	{
		get { return _special; }
		set { _special = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
