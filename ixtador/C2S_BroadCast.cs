/*
 * Client-to-server protobuf-net message with a required sessionID and msg, which are always
 * written, and four optional integers. Each optional field is left off the wire when it equals its
 * DefaultValue. A reader that finds the field absent keeps the field's initial value, so sender
 * and receiver agree only while the initializer and the DefaultValue match.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixtador 
{
// GM广播 （发布公告）
[Serializable, ProtoContract(Name=@"C2S_BroadCast")]
public class C2S_BroadCast : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _id;
	[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
	private int _startTime;
	[global::System.ComponentModel.DefaultValue(default(int))]
	[ProtoMember(3, IsRequired = false, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
	public int startTime
	{
		get { return _startTime; }
		set { _startTime = value; }
	}
	private int _duration;
	[ProtoMember(4, IsRequired = false, Name=@"duration", DataFormat = DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int duration
	{
		get { return _duration; }
		set { _duration = value; }
	}
	/// <summary>
	/// The initializer repeats DefaultValue(60), so a repeatTime of 60 is never sent and reads back
	/// as 60; any other value, including 0, is written as field 5.
	/// </summary>
	private int _repeatTime = (int)60;
	[global::System.ComponentModel.DefaultValue((int)60)]
	[ProtoMember(5, IsRequired = false, Name=@"repeatTime", DataFormat = DataFormat.TwosComplement)]
	public int repeatTime
	{
		get { return _repeatTime; }
		set { _repeatTime = value; }
	}
	private string _msg;
	[ProtoMember(6, IsRequired = true, Name=@"msg", DataFormat = DataFormat.Default)]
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
