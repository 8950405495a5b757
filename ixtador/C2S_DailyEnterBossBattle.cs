/*
 * Client-to-server protobuf-net message holding a required sessionID and bossSceneID in fields 1
 * and 2, both always written as varints, even when zero.
 */
using System;
using ProtoBuf;
using global::ixtador;

namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_DailyEnterBossBattle")]
public class C2S_DailyEnterBossBattle : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	/// <summary>
	/// Same field number and encoding as bossSceneID in the inspire and revive requests.
	/// </summary>
	private int _bossSceneID;
	[ProtoMember(2, IsRequired = true, Name=@"bossSceneID", DataFormat = DataFormat.TwosComplement)]
	public int bossSceneID
	{
		get { return _bossSceneID; }
		set { _bossSceneID = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
