/*
 * Declares the protobuf-net contracts for behaviour records. BehaviorDataCollection groups a list
 * of BehaviorData entries under a runtimeId, with optional user and platform details.
 * ServerBehaviorData is a single record with a required time, uid and type, plus optional values
 * and raw bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixtador
{
// Behaviour logs kept with the config rows (mw_serializer0).
[Serializable, ProtoContract(Name=@"BehaviorDataCollection")]
public class BehaviorDataCollection : IExtensible
{
	/// <summary>
	/// Unsigned and varint-encoded, so values above int.MaxValue still go out as ordinary positive
	/// numbers.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"runtimeId", DataFormat = DataFormat.TwosComplement)]
	public uint runtimeId { get; set; }
	[ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
	public List<BehaviorData> data { get; } = new List<BehaviorData>();
	[ProtoMember(3, IsRequired = false, Name=@"userid", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int userid { get; set; }
	/// <summary>
	/// The initializer and DefaultValue are both empty, so an empty name is not sent and a missing
	/// one reads as an empty string, not null. platform follows the same rule with (PlatformType)0.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string username { get; set; } = "";
	[ProtoMember(5, IsRequired = false, Name=@"platform", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue((PlatformType)(0))]
	public PlatformType platform { get; set; } = (PlatformType)(0);
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"ServerBehaviorData")]
public class ServerBehaviorData : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
	public uint time { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
	public ServerBehaviorType type { get; set; }
	/// <summary>
	/// value1, value2, consumeType and consumeNum all default to 0, so zeros are left off the wire
	/// and read back as 0.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"value1", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int value1 { get; set; }
	[ProtoMember(5, IsRequired = false, Name=@"value2", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int value2 { get; set; }
	[ProtoMember(6, IsRequired = false, Name=@"consumeType", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int consumeType { get; set; }
	[ProtoMember(7, IsRequired = false, Name=@"consumeNum", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int consumeNum { get; set; }
	/// <summary>
	/// Optional raw bytes, length-prefixed on the wire and null when absent.
	/// </summary>
	[ProtoMember(8, IsRequired = false, Name=@"cmd", DataFormat = DataFormat.Default)]
	public byte[] cmd { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Declares no fields, so any incoming fields end up only in its extension store.
/// </summary>
[Serializable, ProtoContract(Name=@"Sheet1")]
public class Sheet1 : IExtensible
{
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
