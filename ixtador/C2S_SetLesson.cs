/*
 * Client-to-server protobuf-net message carrying a required sessionID, id and value as varint
 * fields 1 to 3, all written even when zero.
 */
using System;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_SetLesson")]
public class C2S_SetLesson : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _id;
	[ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
	private int _value;
	[ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
	public int value
	{
		get { return _value; }
		// Inside this setter, value is the implicit setter argument rather than the property, so
		// the assignment stores the incoming value.
		set { _value = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
