/*
 * Declares the protobuf-net contracts for account entry: a username-and-password User, a DeviceID
 * login, a PlatformUser carrying a platform id and session string, and the CreateUserReturn reply.
 * Each login type nests its own ClientType enum with the same members and values. These are three
 * distinct C# types, so values need a cast to move between them, but all three encode identically
 * as varints 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixtador
{
// Account messages sent before a session exists: user, device and platform logins.
[Serializable, ProtoContract(Name=@"CreateUserReturn")]
public class CreateUserReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	/// <summary>
	/// Optional with default 0, so uid is omitted whenever it is 0, and a reader cannot tell a zero
	/// uid from a missing one.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int uid { get; set; }
	/// <summary>
	/// Protobuf readers accept fields in any order, so declaring this required tag 3 after the
	/// optional tag 2 has no effect on decoding.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"DeviceID")]
public class DeviceID : IExtensible
{
	/// <summary>
	/// Has no default or initializer, so deviceID is null until set and is left out of the output
	/// while null.
	/// </summary>
	[ProtoMember(1, IsRequired = false, Name=@"deviceID", DataFormat = DataFormat.Default)]
	public string deviceID { get; set; }
	/// <summary>
	/// The empty string is both the initializer and the DefaultValue. An empty username or password
	/// is therefore never written, and a missing one reads back as an empty string, not null.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string username { get; set; } = "";
	[ProtoMember(3, IsRequired = false, Name=@"password", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string password { get; set; } = "";
	/// <summary>
	/// Defaults to XXX, value 3, where User defaults to PC; a clientType left at XXX is not written
	/// at all. No member of this contract uses tag 4.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"clientType", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(ClientType.XXX)]
	public ClientType clientType { get; set; } = ClientType.XXX;
	/// <summary>
	/// Each ProtoEnum Value fixes the number sent on the wire, so renaming a member keeps
	/// compatibility but changing a Value does not.
	/// </summary>
	[ProtoContract(Name=@"ClientType")]
	public enum ClientType
	{
		[ProtoEnum(Name=@"PC", Value=1)]
		PC = 1,
		[ProtoEnum(Name=@"H5", Value=2)]
		H5 = 2,
		[ProtoEnum(Name=@"XXX", Value=3)]
		XXX = 3,
	}
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"PlatformUser")]
public class PlatformUser : IExtensible
{
	[ProtoMember(1, IsRequired = false, Name=@"deviceID", DataFormat = DataFormat.Default)]
	public string deviceID { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"platformID", DataFormat = DataFormat.Default)]
	public string platformID { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"clientType", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(ClientType.XXX)]
	public ClientType clientType { get; set; } = ClientType.XXX;
	/// <summary>
	/// platform and serverID are the only required members. platform is written even when it is 0,
	/// a value that no PlatformType member holds.
	/// </summary>
	[ProtoMember(4, IsRequired = true, Name=@"platform", DataFormat = DataFormat.TwosComplement)]
	public PlatformType platform { get; set; }
	[ProtoMember(5, IsRequired = false, Name=@"session", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string session { get; set; } = "";
	[ProtoMember(6, IsRequired = true, Name=@"serverID", DataFormat = DataFormat.TwosComplement)]
	public int serverID { get; set; }
	/// <summary>
	/// Android and PT_ANDROID share value 1. Only Android carries the ProtoEnum name, but both
	/// encode as 1 and decode to the same value, and ToString on that value may return either name.
	/// </summary>
	[ProtoContract(Name=@"PlatformType")]
	public enum PlatformType
	{
		[ProtoEnum(Name=@"Android", Value=1)]
		Android = 1, PT_ANDROID = 1,
		[ProtoEnum(Name=@"IOS", Value=2)]
		IOS = 2,
		[ProtoEnum(Name=@"Wechat", Value=3)]
		Wechat = 3,
		[ProtoEnum(Name=@"Browser", Value=4)]
		Browser = 4,
		[ProtoEnum(Name=@"Mac", Value=5)]
		Mac = 5,
		[ProtoEnum(Name=@"Window", Value=6)]
		Window = 6,
		[ProtoEnum(Name=@"H5", Value=7)]
		H5 = 7,
		[ProtoEnum(Name=@"God", Value=8)]
		God = 8,
	}
	/// <summary>
	/// A separate copy of ClientType, with the same members and values as DeviceID.ClientType and
	/// User.ClientType; casting between the copies keeps the number unchanged.
	/// </summary>
	[ProtoContract(Name=@"ClientType")]
	public enum ClientType
	{
		[ProtoEnum(Name=@"PC", Value=1)]
		PC = 1,
		[ProtoEnum(Name=@"H5", Value=2)]
		H5 = 2,
		[ProtoEnum(Name=@"XXX", Value=3)]
		XXX = 3,
	}
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"User")]
public class User : IExtensible
{
	/// <summary>
	/// username is optional with no initializer and may be null, while password and cookie default
	/// to empty strings and are omitted when empty.
	/// </summary>
	[ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
	public string username { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string password { get; set; } = "";
	[ProtoMember(3, IsRequired = false, Name=@"cookie", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string cookie { get; set; } = "";
	[ProtoMember(4, IsRequired = false, Name=@"jobid", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int jobid { get; set; }
	/// <summary>
	/// Defaults to PC, value 1, not XXX as in the device and platform logins, so a User with no
	/// client type set reads back as PC.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"clientType", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(ClientType.PC)]
	public ClientType clientType { get; set; } = ClientType.PC;
	/// <summary>
	/// Omitted when 0, so an unset version and a version of 0 look the same on the wire.
	/// </summary>
	[ProtoMember(6, IsRequired = false, Name=@"clientVersionNum", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int clientVersionNum { get; set; }
	[ProtoContract(Name=@"ClientType")]
	public enum ClientType
	{
		[ProtoEnum(Name=@"PC", Value=1)]
		PC = 1,
		[ProtoEnum(Name=@"H5", Value=2)]
		H5 = 2,
		[ProtoEnum(Name=@"XXX", Value=3)]
		XXX = 3,
	}
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
