/*
 * Client-to-server protobuf-net message with a required sessionID and an optional slot. A slot of
 * 0 equals its DefaultValue, so it is not written and deserializes back to 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_ExtendStoneBag")]
public class C2S_ExtendStoneBag : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _slot;
	[ProtoMember(2, IsRequired = false, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int slot
	{
		get { return _slot; }
		set { _slot = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
