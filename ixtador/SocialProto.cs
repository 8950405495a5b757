/*
 * Declares the protobuf-net contracts for the social messages the server sends, together with the
 * records they nest: ChatMsg inside S2C_Chat and S2C_OpenDialog, BroadCastMsg inside
 * S2C_BroadCast, Socialist inside S2C_SocialInfo and S2C_SocialReturn, and MessageStrElement
 * inside Message. The number in each ProtoMember fixes the wire layout, not the property name, so
 * changing a number breaks exchange with the other side. Required fields are always written, while
 * optional ones with a DefaultValue are left off when equal to it, so a reader must start from
 * that same value. Each class keeps unrecognised fields in its own extension object, so they
 * survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixtador
{
// Chat, friends lists, broadcasts, GM replies and error codes.
[Serializable, ProtoContract(Name=@"BroadCastMsg")]
public class BroadCastMsg : IExtensible
{
	/// <summary>
	/// Optional with no DefaultValue, so a null msg is simply not written and reads back as null.
	/// </summary>
	[ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default)]
	public string msg { get; set; }
	/// <summary>
	/// IsRequired means startTime, duration and repeatTime are written even when 0; TwosComplement
	/// stores them as plain varints, so a negative value costs 10 bytes on the wire.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
	public int startTime { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"duration", DataFormat = DataFormat.TwosComplement)]
	public int duration { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"repeatTime", DataFormat = DataFormat.TwosComplement)]
	public int repeatTime { get; set; }
	/// <summary>
	/// Storage for fields this contract does not declare; it stays null until GetExtensionObject is
	/// called with createIfMissing true.
	/// </summary>
	IExtension extensionObject;
	/// <summary>
	/// Explicit interface member, so the serializer reaches it only through IExtensible;
	/// Extensible.GetExtensionObject creates the store on first demand and returns the existing one
	/// after that.
	/// </summary>
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"ChatMsg")]
public class ChatMsg : IExtensible
{
	/// <summary>
	/// Required, so the enum is always written as its integer value, even when that value is 0.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
	public ChatType type { get; set; }
	/// <summary>
	/// With DefaultValue(0) an id of 0 is not written, and a reader that sees no field 2 keeps the
	/// int default 0, so the two agree without an initializer.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int id { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default)]
	public string msg { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"fromUid", DataFormat = DataFormat.TwosComplement)]
	public int fromUid { get; set; }
	[ProtoMember(5, IsRequired = false, Name=@"fromUsername", DataFormat = DataFormat.Default)]
	public string fromUsername { get; set; }
	/// <summary>
	/// Because 0 is never sent, a receiver cannot tell a toUid of 0 from a message that had no
	/// target.
	/// </summary>
	[ProtoMember(6, IsRequired = false, Name=@"toUid", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int toUid { get; set; }
	[ProtoMember(7, IsRequired = false, Name=@"sendTime", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int sendTime { get; set; }
	/// <summary>
	/// A false bRead is left off the wire and reads back as false, the bool default.
	/// </summary>
	[ProtoMember(8, IsRequired = false, Name=@"bRead", DataFormat = DataFormat.Default)]
	[DefaultValue(false)]
	public bool bRead { get; set; }
	[ProtoMember(9, IsRequired = false, Name=@"submitType", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int submitType { get; set; }
	/// <summary>
	/// The initializer must match DefaultValue(3): a writer omits 3, and the reader only gets 3
	/// back because a new ChatMsg already holds it. Changing one without the other turns every
	/// omitted value into the wrong number.
	/// </summary>
	[ProtoMember(10, IsRequired = false, Name=@"clientType", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(3)]
	public int clientType { get; set; } = 3;
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"Message")]
public class Message : IExtensible
{
	/// <summary>
	/// Required, so type is written even when 0.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
	public int type { get; set; }
	/// <summary>
	/// Get-only and created with the object, so the serializer appends decoded elements to this
	/// list instead of assigning a new one; each element is written as its own length-delimited
	/// record under field 2.
	/// </summary>
	[ProtoMember(2, Name=@"strElements", DataFormat = DataFormat.Default)]
	public List<MessageStrElement> strElements { get; } = new List<MessageStrElement>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"MessageStrElement")]
public class MessageStrElement : IExtensible
{
	/// <summary>
	/// key is required and value optional, so an element with a null value carries only its key.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
	public int key { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.Default)]
	public string value { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_BroadCast")]
public class S2C_BroadCast : IExtensible
{
	/// <summary>
	/// Required, so a false bInit is still written, and a receiver always gets an explicit value.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"bInit", DataFormat = DataFormat.Default)]
	public bool bInit { get; set; }
	/// <summary>
	/// An empty msgs list writes nothing, so a message with no entries encodes as bInit alone.
	/// </summary>
	[ProtoMember(2, Name=@"msgs", DataFormat = DataFormat.Default)]
	public List<BroadCastMsg> msgs { get; } = new List<BroadCastMsg>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_Chat")]
public class S2C_Chat : IExtensible
{
	/// <summary>
	/// A null chatMsg leaves field 1 off entirely and reads back as null, so readers of S2C_Chat
	/// must handle a missing message.
	/// </summary>
	[ProtoMember(1, IsRequired = false, Name=@"chatMsg", DataFormat = DataFormat.Default)]
	public ChatMsg chatMsg { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ErrorCode")]
public class S2C_ErrorCode : IExtensible
{
	/// <summary>
	/// Both fields are required and always written, so an error reply carries a sessionID even when
	/// it is 0.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_GMResponse")]
public class S2C_GMResponse : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// A false isInit is not written and reads back as false.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"isInit", DataFormat = DataFormat.Default)]
	[DefaultValue(false)]
	public bool isInit { get; set; }
	/// <summary>
	/// fromGM and msg are separate repeated fields; nothing in the contract ties their counts, so
	/// any pairing of entries by index depends on the code that fills them.
	/// </summary>
	[ProtoMember(3, Name=@"fromGM", DataFormat = DataFormat.Default)]
	public List<bool> fromGM { get; } = new List<bool>();
	[ProtoMember(4, Name=@"msg", DataFormat = DataFormat.Default)]
	public List<string> msg { get; } = new List<string>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_GM_SetUids")]
public class S2C_GM_SetUids : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	/// <summary>
	/// DataFormat.TwosComplement without packing gives each uid its own tag and varint.
	/// </summary>
	[ProtoMember(3, Name=@"uids", DataFormat = DataFormat.TwosComplement)]
	public List<int> uids { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_OpenDialog")]
public class S2C_OpenDialog : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	/// <summary>
	/// Get-only like the other lists, so decoded ChatMsg records are added to this instance's list.
	/// </summary>
	[ProtoMember(3, Name=@"chatMsgs", DataFormat = DataFormat.Default)]
	public List<ChatMsg> chatMsgs { get; } = new List<ChatMsg>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_SocialInfo")]
public class S2C_SocialInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// follow, blacklist, recent and followed are four independent repeated fields; nothing here
	/// stops one Socialist uid from appearing in several of them.
	/// </summary>
	[ProtoMember(2, Name=@"follow", DataFormat = DataFormat.Default)]
	public List<Socialist> follow { get; } = new List<Socialist>();
	[ProtoMember(3, Name=@"blacklist", DataFormat = DataFormat.Default)]
	public List<Socialist> blacklist { get; } = new List<Socialist>();
	[ProtoMember(4, Name=@"recent", DataFormat = DataFormat.Default)]
	public List<Socialist> recent { get; } = new List<Socialist>();
	[ProtoMember(5, Name=@"followed", DataFormat = DataFormat.Default)]
	public List<Socialist> followed { get; } = new List<Socialist>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_SocialReturn")]
public class S2C_SocialReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"errcode", DataFormat = DataFormat.TwosComplement)]
	public int errcode { get; set; }
	/// <summary>
	/// The initializer and DefaultValue both hold -1, so -1 is the one value a writer leaves off,
	/// and a reply without field 3 reads back as -1; keep the two in step.
	/// </summary>
	[ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue((SocialType)(-1))]
	public SocialType type { get; set; } = (SocialType)(-1);
	/// <summary>
	/// Optional nested record; when null it is not written and reads back as null.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"people", DataFormat = DataFormat.Default)]
	public Socialist people { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"Socialist")]
public class Socialist : IExtensible
{
	/// <summary>
	/// uid, isOnline and job are required and written on every Socialist, while name may be absent.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"isOnline", DataFormat = DataFormat.Default)]
	public bool isOnline { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"job", DataFormat = DataFormat.TwosComplement)]
	public int job { get; set; }
	/// <summary>
	/// The initializer equals the DefaultValue, so a name equal to it is not sent and the reader
	/// still gets it from the initializer; a null armyName is also left off and therefore reads
	/// back as that default, not as null.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"armyName", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string armyName { get; set; } = "";
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
