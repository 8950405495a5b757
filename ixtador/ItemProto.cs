/*
 * Declares protobuf-net message contracts for items, stones, signs, shops and star actions. They
 * range from one-field C2S_ types that hold only a session id to S2C_ types that nest lists of
 * smaller records. The ProtoMember numbers, not the property names, form the wire format, so
 * renumbering any member breaks exchange with a peer built on the same schema. Replies are built
 * by nesting: S2C_ShowEquipDetail carries StoneInfo, StoneEquipInfo and SignInfo lists, and each
 * SignInfo carries SignData entries, so a detail message is encoded as messages inside messages.
 * Every class keeps its own extension object, so fields it does not declare are kept across a read
 * and re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixtador
{
// Equipment, stones, signs, shops and star items.
[Serializable, ProtoContract(Name=@"C2S_GuardLockItem")]
public class C2S_GuardLockItem : IExtensible
{
	/// <summary>
	/// IsRequired makes protobuf-net write tag 1 even when sessionID is 0, so the encoded message
	/// is never empty; with sessionID 0 it is two bytes, one key byte and one zero value byte.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Null until Extensible.GetExtensionObject is called with createIfMissing true. protobuf-net
	/// then stores fields with unrecognized tags here while reading and writes them back out on the
	/// next serialize.
	/// </summary>
	IExtension extensionObject;
	/// <summary>
	/// This is an explicit interface implementation, so the method can only be reached through an
	/// IExtensible reference. Passing the field by ref lets the helper store a newly created
	/// extension in this instance. The same pair of members recurs in every contract below.
	/// </summary>
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Declares the same single member as C2S_GuardLockItem, so the two encode to identical bytes for
/// the same session id. Protobuf data carries field numbers but not contract names, so only the
/// type chosen at the reading end tells the two apart.
/// </summary>
[Serializable, ProtoContract(Name=@"C2S_StarRefresh")]
public class C2S_StarRefresh : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Also identical on the wire to the two session-only types above; adding a field to one of them
/// does not change the others.
/// </summary>
[Serializable, ProtoContract(Name=@"C2S_StarUseID")]
public class C2S_StarUseID : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// All three members are required, so each is written even at zero; an all-zero record still
/// encodes as three key-value pairs of two bytes each, six bytes in all.
/// </summary>
[Serializable, ProtoContract(Name=@"DrugData")]
public class DrugData : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"attrType", DataFormat = DataFormat.TwosComplement)]
	public int attrType { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"cnt", DataFormat = DataFormat.TwosComplement)]
	public int cnt { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"EquipData")]
public class EquipData : IExtensible
{
	/// <summary>
	/// TwosComplement writes an int as a plain varint, so values from 0 to 127 take one byte, while
	/// any negative index would be sign-extended to ten bytes.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
	public int index { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"equipID", DataFormat = DataFormat.TwosComplement)]
	public int equipID { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"equipLv", DataFormat = DataFormat.TwosComplement)]
	public int equipLv { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"EquipSlotData")]
public class EquipSlotData : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
	public int slot { get; set; }
	/// <summary>
	/// Optional with default -1: protobuf-net skips writing index when it equals -1, and on read
	/// the property initializer supplies -1 when tag 2 is absent. The DefaultValue and the
	/// initializer must stay equal; without the initializer, an omitted -1 would read back as 0. An
	/// index of 3 is sent as a key byte plus one value byte, and -1 is never sent, so its ten-byte
	/// varint never appears.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(-1)]
	public int index { get; set; } = -1;
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Both members are required, so a stoneID of 0 is written rather than omitted.
/// </summary>
[Serializable, ProtoContract(Name=@"HoleStoneInfo")]
public class HoleStoneInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
	public int index { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"stoneID", DataFormat = DataFormat.TwosComplement)]
	public int stoneID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Holds an equipIndex plus a list of SignInfo records, each of which has its own equipIndex; the
/// contract does not require the two to agree.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_AutoSignInfo")]
public class S2C_AutoSignInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"equipIndex", DataFormat = DataFormat.TwosComplement)]
	public int equipIndex { get; set; }
	/// <summary>
	/// There is no IsPacked, so each SignInfo is a separate length-delimited entry under tag 3. The
	/// list is get-only and created by its initializer, so protobuf-net appends decoded entries to
	/// it in wire order. It is empty, never null, when no entries arrive.
	/// </summary>
	[ProtoMember(3, Name=@"sinfos", DataFormat = DataFormat.Default)]
	public List<SignInfo> sinfos { get; } = new List<SignInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_AutoWashInfo")]
public class S2C_AutoWashInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"equipIndex", DataFormat = DataFormat.TwosComplement)]
	public int equipIndex { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
	public int slot { get; set; }
	/// <summary>
	/// An unpacked repeated int: every element gets its own tag 4 key, so the values 5, 7 and 9
	/// take six bytes, one key byte and one value byte each.
	/// </summary>
	[ProtoMember(4, Name=@"values", DataFormat = DataFormat.TwosComplement)]
	public List<int> values { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_BagReturn")]
public class S2C_BagReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// result is required, so a result of 0 is written explicitly rather than left to the reader's
	/// default.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
	public int result { get; set; }
	[ProtoMember(3, Name=@"items", DataFormat = DataFormat.Default)]
	public List<Item> items { get; } = new List<Item>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Shares npcType and townID with S2C_ShopReturn, but under tags 2 and 3 rather than 3 and 4, so
/// neither message decodes correctly as the other.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_BuyBackInfo")]
public class S2C_BuyBackInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"npcType", DataFormat = DataFormat.TwosComplement)]
	public int npcType { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"townID", DataFormat = DataFormat.TwosComplement)]
	public int townID { get; set; }
	[ProtoMember(4, Name=@"items", DataFormat = DataFormat.Default)]
	public List<Item> items { get; } = new List<Item>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_SecretShopError")]
public class S2C_SecretShopError : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Required like every other field in this contract, so an errCode of 0 is still present on the
	/// wire.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_SecretShopInfo")]
public class S2C_SecretShopInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"npcID", DataFormat = DataFormat.TwosComplement)]
	public int npcID { get; set; }
	/// <summary>
	/// Two independent repeated fields under tags 3 and 4, each kept in its own wire order. Nothing
	/// in the contract ties a SecretBuyData entry to a SecretItem entry beyond the itemID both
	/// declare.
	/// </summary>
	[ProtoMember(3, Name=@"items", DataFormat = DataFormat.Default)]
	public List<SecretItem> items { get; } = new List<SecretItem>();
	[ProtoMember(4, Name=@"buyDatas", DataFormat = DataFormat.Default)]
	public List<SecretBuyData> buyDatas { get; } = new List<SecretBuyData>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ShopReturn")]
public class S2C_ShopReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Carries errCode followed by the npcType and townID pair that S2C_BuyBackInfo also declares,
	/// but has no item list.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"npcType", DataFormat = DataFormat.TwosComplement)]
	public int npcType { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"townID", DataFormat = DataFormat.TwosComplement)]
	public int townID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ShowEquipDetail")]
public class S2C_ShowEquipDetail : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
	public int itemID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"equipIndex", DataFormat = DataFormat.TwosComplement)]
	public int equipIndex { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"equipLevel", DataFormat = DataFormat.TwosComplement)]
	public int equipLevel { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"playerLevel", DataFormat = DataFormat.TwosComplement)]
	public int playerLevel { get; set; }
	/// <summary>
	/// Optional string with neither a DefaultValue nor an initializer. A null username is not
	/// written, and when tag 5 is absent the property stays null, so readers must handle null and
	/// not only an empty string.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
	public string username { get; set; }
	[ProtoMember(6, Name=@"stones", DataFormat = DataFormat.Default)]
	public List<StoneInfo> stones { get; } = new List<StoneInfo>();
	/// <summary>
	/// StoneEquipInfo holds a stoneIndex and StoneInfo holds an index, but the contract enforces no
	/// link between the two lists; each list is decoded on its own, in wire order.
	/// </summary>
	[ProtoMember(7, Name=@"stoneEquips", DataFormat = DataFormat.Default)]
	public List<StoneEquipInfo> stoneEquips { get; } = new List<StoneEquipInfo>();
	[ProtoMember(8, Name=@"sinfos", DataFormat = DataFormat.Default)]
	public List<SignInfo> sinfos { get; } = new List<SignInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ShowItem")]
public class S2C_ShowItem : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
	public int itemID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"fromUid", DataFormat = DataFormat.TwosComplement)]
	public int fromUid { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"fromUserName", DataFormat = DataFormat.Default)]
	public string fromUserName { get; set; }
	/// <summary>
	/// Written only when true: with DefaultValue(false) protobuf-net omits false, and a missing tag
	/// 4 leaves the property at false.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"bEquip", DataFormat = DataFormat.Default)]
	[DefaultValue(false)]
	public bool bEquip { get; set; }
	/// <summary>
	/// Omitted when 0 for the same reason, so an equipIndex of 0 and a missing equipIndex read back
	/// the same.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"equipIndex", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int equipIndex { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"SecretBuyData")]
public class SecretBuyData : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
	public int itemID { get; set; }
	/// <summary>
	/// Unlike the required uid and itemID, name is optional and has no default, so it may arrive as
	/// null.
	/// </summary>
	[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"SecretItem")]
public class SecretItem : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
	public int slot { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
	public int itemID { get; set; }
	/// <summary>
	/// A required bool, so false is still written, as two bytes, rather than omitted.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name=@"bBuyed", DataFormat = DataFormat.Default)]
	public bool bBuyed { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Three required ints; records of this type fill SignInfo.data.
/// </summary>
[Serializable, ProtoContract(Name=@"SignData")]
public class SignData : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
	public int slot { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"signID", DataFormat = DataFormat.TwosComplement)]
	public int signID { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
	public int value { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Nested in both S2C_AutoSignInfo.sinfos and S2C_ShowEquipDetail.sinfos, so a change to a field
/// here changes the encoding of both messages.
/// </summary>
[Serializable, ProtoContract(Name=@"SignInfo")]
public class SignInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"equipIndex", DataFormat = DataFormat.TwosComplement)]
	public int equipIndex { get; set; }
	[ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
	public List<SignData> data { get; } = new List<SignData>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"StarItemDataInfo")]
public class StarItemDataInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"starID", DataFormat = DataFormat.TwosComplement)]
	public int starID { get; set; }
	/// <summary>
	/// An unpacked repeated int decoded into a list that is empty, never null, when the message
	/// holds no tag 2 entries.
	/// </summary>
	[ProtoMember(2, Name=@"starData", DataFormat = DataFormat.TwosComplement)]
	public List<int> starData { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Holds the same slot and stoneIndex pair as StoneSlotInfo, moved to tags 2 and 3 behind a leading
/// equipIndex.
/// </summary>
[Serializable, ProtoContract(Name=@"StoneEquipInfo")]
public class StoneEquipInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"equipIndex", DataFormat = DataFormat.TwosComplement)]
	public int equipIndex { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
	public int slot { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"stoneIndex", DataFormat = DataFormat.TwosComplement)]
	public int stoneIndex { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Four required ints, so a stone with level 0 and exp 0 still carries all four fields.
/// </summary>
[Serializable, ProtoContract(Name=@"StoneInfo")]
public class StoneInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
	public int index { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	public int id { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
	public int exp { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Declares slot and stoneIndex at tags 1 and 2, so its bytes cannot be read as a StoneEquipInfo
/// without every field shifting.
/// </summary>
[Serializable, ProtoContract(Name=@"StoneSlotInfo")]
public class StoneSlotInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
	public int slot { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"stoneIndex", DataFormat = DataFormat.TwosComplement)]
	public int stoneIndex { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
