/*
 * Client-to-server protobuf-net message with a required sessionID, type and msg, plus an optional
 * id and submitType. The two optional integers default to 0, so a value of 0 is skipped on the
 * wire and reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace ixtador 
{
[Serializable, ProtoContract(Name=@"C2S_Chat")]
public class C2S_Chat : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	/// <summary>
	/// The enum is written as its underlying integer varint and, being required, is sent even when
	/// it is 0.
	/// </summary>
	private ChatType _type;
	[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
	public ChatType type
	{
		get { return _type; }
		set { _type = value; }
	}
	private int _id;
	[ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
	private int _submitType;
	[ProtoMember(4, IsRequired = false, Name=@"submitType", DataFormat = DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int submitType
	{
		get { return _submitType; }
		set { _submitType = value; }
	}
	/// <summary>
	/// A length-prefixed string in field 5, placed after the optional fields 3 and 4.
	/// </summary>
	private string _msg;
	[ProtoMember(5, IsRequired = true, Name=@"msg", DataFormat = DataFormat.Default)]
	public string msg
	{
		get { return _msg; }
		set { _msg = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
}

}
