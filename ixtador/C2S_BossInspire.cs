/*
 * Client-to-server protobuf-net message carrying sessionID, bossSceneID and special in fields 1 to
 * 3. All three are marked required, so protobuf-net writes each of them on every serialization,
 * even when it holds zero or false.
 */
using System;
using ProtoBuf;
using global::ixtador;
namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_BossInspire")]
public class C2S_BossInspire : IExtensible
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
	/// Encoded as a varint 0 or 1, and still written when false because the member is required.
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
