/*
 * Declares the protobuf-net contracts for army data sent from the server. Small record types such
 * as applications, members, logs, battle sides, rewards and buffs nest inside the S2C_ envelope
 * messages, either as repeated lists or as single sub-messages. Most envelopes start with a
 * required sessionID at field 1. Each property is bound to a fixed field number through
 * ProtoMember, so those numbers, not the property names or declaration order, define the wire
 * layout and must match on both ends. Every class keeps an IExtension store, so fields it does not
 * declare survive a read-and-rewrite round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixtador
{
// Army (guild) messages: members, logs, applications, the army battle and its rewards.
[Serializable, ProtoContract(Name=@"ArmyApply")]
public class ArmyApply : IExtensible
{
	/// <summary>
	/// IsRequired = true makes protobuf-net write this field even when it holds 0, so the reader
	/// always sees an explicit value. TwosComplement encodes it as a plain varint, where a negative
	/// int costs ten bytes.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	/// <summary>
	/// Encoded by whatever contract t_float declares for itself. Being optional, it adds nothing to
	/// the message when the serializer has no value to write.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = DataFormat.Default)]
	public t_float time { get; set; }
	/// <summary>
	/// Optional string with no DefaultValue. A null name is not written, and a message without
	/// field 5 leaves the property null after reading, so readers must handle null.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	/// <summary>
	/// Stays null until protobuf-net asks for it with createIfMissing true. It then holds any
	/// fields that arrive under numbers this class does not declare.
	/// </summary>
	IExtension extensionObject;
	/// <summary>
	/// Hands protobuf-net the unknown-field store through Extensible.GetExtensionObject. Because
	/// that store is kept, undeclared fields are written back out when the same object is
	/// serialized again. Every class below repeats this pair.
	/// </summary>
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// One side of a battle. S2C_ArmyBattleInfo uses this type for both leftArmy and rightArmy, so any
/// change here alters the layout of both sides at once.
/// </summary>
[Serializable, ProtoContract(Name=@"ArmyBattleInfo")]
public class ArmyBattleInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"armyName", DataFormat = DataFormat.Default)]
	public string armyName { get; set; }
	/// <summary>
	/// Required, so a count of 0 is still sent. S2C_ArmyInspireReturn carries a field of the same
	/// name as its own required field 2.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name=@"totalInspireCnt", DataFormat = DataFormat.TwosComplement)]
	public int totalInspireCnt { get; set; }
	/// <summary>
	/// Repeated field with a getter only. protobuf-net appends each incoming entry to this
	/// pre-built list, so the list is never null and an empty list writes nothing. Reading into an
	/// object that already has members adds to them rather than replacing them.
	/// </summary>
	[ProtoMember(4, Name=@"members", DataFormat = DataFormat.Default)]
	public List<ArmyBattleMember> members { get; } = new List<ArmyBattleMember>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"ArmyBattleMember")]
public class ArmyBattleMember : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	/// <summary>
	/// The enum travels as its underlying integer. Since the field is required, even the zero
	/// member is written.
	/// </summary>
	[ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
	public ArmyBattleState state { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"jobID", DataFormat = DataFormat.TwosComplement)]
	public int jobID { get; set; }
	/// <summary>
	/// seqID and jobID are independent required ints. Nothing in this class orders the members list
	/// by seqID.
	/// </summary>
	[ProtoMember(6, IsRequired = true, Name=@"seqID", DataFormat = DataFormat.TwosComplement)]
	public int seqID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Entry of S2C_ArmyBattleResult16.armys. slot is a required int sent next to the army's id and
/// optional name.
/// </summary>
[Serializable, ProtoContract(Name=@"ArmyBattleResultInfo")]
public class ArmyBattleResultInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"armyName", DataFormat = DataFormat.Default)]
	public string armyName { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
	public int slot { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Row of S2C_ArmyList.armys. armyID sits at field 8, after the two strings, because only the field
/// numbers decide where each value goes on the wire.
/// </summary>
[Serializable, ProtoContract(Name=@"ArmyListInfo")]
public class ArmyListInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"playerNum", DataFormat = DataFormat.TwosComplement)]
	public int playerNum { get; set; }
	/// <summary>
	/// playerNum and playerMax are separate required ints. Nothing here keeps playerNum at or below
	/// playerMax.
	/// </summary>
	[ProtoMember(4, IsRequired = true, Name=@"playerMax", DataFormat = DataFormat.TwosComplement)]
	public int playerMax { get; set; }
	/// <summary>
	/// A required bool is sent as a varint of 0 or 1 and is written even when false.
	/// </summary>
	[ProtoMember(5, IsRequired = true, Name=@"bApply", DataFormat = DataFormat.Default)]
	public bool bApply { get; set; }
	[ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(7, IsRequired = false, Name=@"leaderName", DataFormat = DataFormat.Default)]
	public string leaderName { get; set; }
	[ProtoMember(8, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"ArmyLog")]
public class ArmyLog : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
	public int num { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
	public int exp { get; set; }
	[ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = DataFormat.Default)]
	public t_float time { get; set; }
	/// <summary>
	/// Required, so the enum value is always written, with the full list of names in the nested
	/// ArmyLogType below.
	/// </summary>
	[ProtoMember(5, IsRequired = true, Name=@"logType", DataFormat = DataFormat.TwosComplement)]
	public ArmyLogType logType { get; set; }
	[ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	/// <summary>
	/// Nested in ArmyLog, so code outside this class refers to it as ArmyLog.ArmyLogType.
	/// </summary>
	[ProtoContract(Name=@"ArmyLogType")]
	public enum ArmyLogType
	{
		/// <summary>
		/// Each wire value has two names. The ProtoEnum attribute sits on the first name, and the
		/// second name (SELL, WARE, ARMY) is an alias with the same number, so comparing against
		/// either name gives the same result. Because the values coincide, Enum.ToString on such a
		/// value may return either name.
		/// </summary>
		[ProtoEnum(Name=@"ARMY_LOG_TYPE_JOIN", Value=1)]
		ARMY_LOG_TYPE_JOIN = 1, SELL = 1,
		[ProtoEnum(Name=@"ARMY_LOG_TYPE_EXIT", Value=2)]
		ARMY_LOG_TYPE_EXIT = 2, WARE = 2,
		/// <summary>
		/// The values jump from 2 to 100. The numbers are fixed by the contract, so a new member
		/// must not reuse 1, 2 or 100.
		/// </summary>
		[ProtoEnum(Name=@"ARMY_LOG_TYPE_FREE", Value=100)]
		ARMY_LOG_TYPE_FREE = 100, ARMY = 100,
	}
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Member record shared by S2C_ArmyMember.members and S2C_ArmyListDetail.members, so a change here
/// alters both messages.
/// </summary>
[Serializable, ProtoContract(Name=@"ArmyMember")]
public class ArmyMember : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"title", DataFormat = DataFormat.TwosComplement)]
	public ArmyTitle title { get; set; }
	[ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(6, IsRequired = true, Name=@"weekPoint", DataFormat = DataFormat.TwosComplement)]
	public int weekPoint { get; set; }
	/// <summary>
	/// weekPoint and totalPoint are separate required ints. Nothing here ties one to the other.
	/// </summary>
	[ProtoMember(7, IsRequired = true, Name=@"totalPoint", DataFormat = DataFormat.TwosComplement)]
	public int totalPoint { get; set; }
	/// <summary>
	/// Sent as a required int, unlike the optional t_float used by ArmyApply.time and ArmyLog.time,
	/// so these two kinds of time field are not interchangeable.
	/// </summary>
	[ProtoMember(8, IsRequired = true, Name=@"logTime", DataFormat = DataFormat.TwosComplement)]
	public int logTime { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// The same shape serves both S2C_ArmyRegInfo.selfArmy and each entry of its armys list.
/// </summary>
[Serializable, ProtoContract(Name=@"ArmyRegInfo")]
public class ArmyRegInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"armyName", DataFormat = DataFormat.Default)]
	public string armyName { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"weekPoint", DataFormat = DataFormat.TwosComplement)]
	public int weekPoint { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Item id and count pair listed in S2C_ArmyReward.rewards. Both fields are required, so a count of
/// 0 is still sent.
/// </summary>
[Serializable, ProtoContract(Name=@"ArmyReward")]
public class ArmyReward : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
	public int itemID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"itemCount", DataFormat = DataFormat.TwosComplement)]
	public int itemCount { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Entry of S2C_CakeLogInfo.logs. cakeLevel is a required int; name is optional and reads as null
/// when absent.
/// </summary>
[Serializable, ProtoContract(Name=@"CakeLog")]
public class CakeLog : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"cakeLevel", DataFormat = DataFormat.TwosComplement)]
	public int cakeLevel { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Flat snapshot of twelve required fields, all written on every send even when zero. The five
/// donation counters are separate fields 3 to 7 rather than a repeated list, so a sixth counter
/// would need a new field number.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_ArmyActivityInfo")]
public class S2C_ArmyActivityInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"armyLevel", DataFormat = DataFormat.TwosComplement)]
	public int armyLevel { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"donation1", DataFormat = DataFormat.TwosComplement)]
	public int donation1 { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"donation2", DataFormat = DataFormat.TwosComplement)]
	public int donation2 { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"donation3", DataFormat = DataFormat.TwosComplement)]
	public int donation3 { get; set; }
	[ProtoMember(6, IsRequired = true, Name=@"donation4", DataFormat = DataFormat.TwosComplement)]
	public int donation4 { get; set; }
	[ProtoMember(7, IsRequired = true, Name=@"donation5", DataFormat = DataFormat.TwosComplement)]
	public int donation5 { get; set; }
	[ProtoMember(8, IsRequired = true, Name=@"pvpState", DataFormat = DataFormat.TwosComplement)]
	public int pvpState { get; set; }
	/// <summary>
	/// Required bool, written as 0 or 1 even when false.
	/// </summary>
	[ProtoMember(9, IsRequired = true, Name=@"pvpPlayerReg", DataFormat = DataFormat.Default)]
	public bool pvpPlayerReg { get; set; }
	[ProtoMember(10, IsRequired = true, Name=@"foodLevel", DataFormat = DataFormat.TwosComplement)]
	public int foodLevel { get; set; }
	[ProtoMember(11, IsRequired = true, Name=@"foodCount", DataFormat = DataFormat.TwosComplement)]
	public int foodCount { get; set; }
	/// <summary>
	/// Plain required int. This contract does not limit its range.
	/// </summary>
	[ProtoMember(12, IsRequired = true, Name=@"bossWeekDay", DataFormat = DataFormat.TwosComplement)]
	public int bossWeekDay { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// page and maxPage are plain required ints sent next to the applys list. Nothing in this class
/// ties their values to the list's length.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_ArmyApply")]
public class S2C_ArmyApply : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"page", DataFormat = DataFormat.TwosComplement)]
	public int page { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"maxPage", DataFormat = DataFormat.TwosComplement)]
	public int maxPage { get; set; }
	[ProtoMember(5, Name=@"applys", DataFormat = DataFormat.Default)]
	public List<ArmyApply> applys { get; } = new List<ArmyApply>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyBase")]
public class S2C_ArmyBase : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"playerNum", DataFormat = DataFormat.TwosComplement)]
	public int playerNum { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"playerMax", DataFormat = DataFormat.TwosComplement)]
	public int playerMax { get; set; }
	/// <summary>
	/// Required int named qq, always written, 0 included. S2C_QQInfo carries a field of the same
	/// name.
	/// </summary>
	[ProtoMember(6, IsRequired = true, Name=@"qq", DataFormat = DataFormat.TwosComplement)]
	public int qq { get; set; }
	[ProtoMember(7, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
	public int exp { get; set; }
	[ProtoMember(8, IsRequired = true, Name=@"weekPoint", DataFormat = DataFormat.TwosComplement)]
	public int weekPoint { get; set; }
	[ProtoMember(9, IsRequired = true, Name=@"point", DataFormat = DataFormat.TwosComplement)]
	public int point { get; set; }
	[ProtoMember(10, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	/// <summary>
	/// Optional string, null after reading when absent. S2C_QQInfo also has a board field at its
	/// own field 5.
	/// </summary>
	[ProtoMember(11, IsRequired = false, Name=@"board", DataFormat = DataFormat.Default)]
	public string board { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyBattleInfo")]
public class S2C_ArmyBattleInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
	public int round { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"battleCount", DataFormat = DataFormat.TwosComplement)]
	public int battleCount { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"remainSecond", DataFormat = DataFormat.TwosComplement)]
	public int remainSecond { get; set; }
	/// <summary>
	/// Optional with DefaultValue 0. protobuf-net skips writing 0, and when the field is missing
	/// the property keeps its initial 0, so a reader gets 0 either way.
	/// S2C_ArmyInspireReturn.selfInspireCnt, by contrast, is required and always written.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"selfInspireCnt", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int selfInspireCnt { get; set; }
	/// <summary>
	/// Optional sub-message with no initializer, so it is null when the sender left it out. Readers
	/// must check leftArmy and rightArmy for null before reaching their members.
	/// </summary>
	[ProtoMember(6, IsRequired = false, Name=@"leftArmy", DataFormat = DataFormat.Default)]
	public ArmyBattleInfo leftArmy { get; set; }
	[ProtoMember(7, IsRequired = false, Name=@"rightArmy", DataFormat = DataFormat.Default)]
	public ArmyBattleInfo rightArmy { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyBattleInfoAfterRecord")]
public class S2C_ArmyBattleInfoAfterRecord : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
	public int round { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"battleCount", DataFormat = DataFormat.TwosComplement)]
	public int battleCount { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"remainSecond", DataFormat = DataFormat.TwosComplement)]
	public int remainSecond { get; set; }
	/// <summary>
	/// Repeated int without IsPacked, so each entry goes on the wire as its own field-5 varint. An
	/// empty list writes nothing, and the list is never null.
	/// </summary>
	[ProtoMember(5, Name=@"deadPlayer", DataFormat = DataFormat.TwosComplement)]
	public List<int> deadPlayer { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyBattleResult16")]
public class S2C_ArmyBattleResult16 : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Carried as an optional string. Nothing here parses it, and it reads as null when absent.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"lastSunday", DataFormat = DataFormat.Default)]
	public string lastSunday { get; set; }
	[ProtoMember(3, Name=@"armys", DataFormat = DataFormat.Default)]
	public List<ArmyBattleResultInfo> armys { get; } = new List<ArmyBattleResultInfo>();
	/// <summary>
	/// A separate int list from armys. These classes do not link its entries to armys by index, so
	/// any pairing between them depends on the reader.
	/// </summary>
	[ProtoMember(4, Name=@"match", DataFormat = DataFormat.TwosComplement)]
	public List<int> match { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Unlike most S2C_ messages, this one has no sessionID; field 1 is armyID. All four fields are
/// required.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_ArmyInspireReturn")]
public class S2C_ArmyInspireReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"totalInspireCnt", DataFormat = DataFormat.TwosComplement)]
	public int totalInspireCnt { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"selfUid", DataFormat = DataFormat.TwosComplement)]
	public int selfUid { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"selfInspireCnt", DataFormat = DataFormat.TwosComplement)]
	public int selfInspireCnt { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyList")]
public class S2C_ArmyList : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"page", DataFormat = DataFormat.TwosComplement)]
	public int page { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"maxPage", DataFormat = DataFormat.TwosComplement)]
	public int maxPage { get; set; }
	/// <summary>
	/// Getter-only list filled by appending on read, so it is never null. Each entry is a full
	/// ArmyListInfo sub-message.
	/// </summary>
	[ProtoMember(4, Name=@"armys", DataFormat = DataFormat.Default)]
	public List<ArmyListInfo> armys { get; } = new List<ArmyListInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyListDetail")]
public class S2C_ArmyListDetail : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
	public int exp { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
	public string description { get; set; }
	/// <summary>
	/// Holds the same ArmyMember records as S2C_ArmyMember, next to the army's exp and an optional
	/// description.
	/// </summary>
	[ProtoMember(4, Name=@"members", DataFormat = DataFormat.Default)]
	public List<ArmyMember> members { get; } = new List<ArmyMember>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyLog")]
public class S2C_ArmyLog : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	/// <summary>
	/// Holds ArmyLog entries in the order they arrive. Nothing here sorts them by time.
	/// </summary>
	[ProtoMember(3, Name=@"logs", DataFormat = DataFormat.Default)]
	public List<ArmyLog> logs { get; } = new List<ArmyLog>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyMember")]
public class S2C_ArmyMember : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	[ProtoMember(3, Name=@"members", DataFormat = DataFormat.Default)]
	public List<ArmyMember> members { get; } = new List<ArmyMember>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyPlayerInfo")]
public class S2C_ArmyPlayerInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"pointRemain", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int pointRemain { get; set; }
	/// <summary>
	/// The initializer matches DefaultValue. protobuf-net does not write a value equal to the
	/// default and leaves the property untouched when the field is missing, so both paths give
	/// (ArmyTitle)0. If only one of the two were changed, an absent field would read back as the
	/// initializer while senders still dropped the DefaultValue.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"armyTitle", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue((ArmyTitle)(0))]
	public ArmyTitle armyTitle { get; set; } = (ArmyTitle)(0);
	/// <summary>
	/// The same pairing applies to this string. An empty name is not sent, and an absent one reads
	/// as an empty string rather than null, unlike the optional strings elsewhere in this file.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"armyName", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string armyName { get; set; } = "";
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyRegInfo")]
public class S2C_ArmyRegInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Optional sub-message, null when absent, separate from the armys list below.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"selfArmy", DataFormat = DataFormat.Default)]
	public ArmyRegInfo selfArmy { get; set; }
	[ProtoMember(3, Name=@"armys", DataFormat = DataFormat.Default)]
	public List<ArmyRegInfo> armys { get; } = new List<ArmyRegInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyReturn")]
public class S2C_ArmyReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// cmdType is a plain int, not an enum, so any value decodes without a lookup.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"cmdType", DataFormat = DataFormat.TwosComplement)]
	public int cmdType { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_ArmyReward")]
public class S2C_ArmyReward : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, Name=@"rewards", DataFormat = DataFormat.Default)]
	public List<ArmyReward> rewards { get; } = new List<ArmyReward>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_CakeLogInfo")]
public class S2C_CakeLogInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Getter-only list of CakeLog entries. It is empty, not null, when the message carries none.
	/// </summary>
	[ProtoMember(2, Name=@"logs", DataFormat = DataFormat.Default)]
	public List<CakeLog> logs { get; } = new List<CakeLog>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_JoinInfo")]
public class S2C_JoinInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	/// <summary>
	/// Required bool, always sent as 0 or 1, next to the armyID and uid it applies to.
	/// </summary>
	[ProtoMember(4, IsRequired = true, Name=@"bJoin", DataFormat = DataFormat.Default)]
	public bool bJoin { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_QQInfo")]
public class S2C_QQInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"armyID", DataFormat = DataFormat.TwosComplement)]
	public int armyID { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"qq", DataFormat = DataFormat.TwosComplement)]
	public int qq { get; set; }
	/// <summary>
	/// Optional string named des, null when absent. board at field 5 follows the same rule.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"des", DataFormat = DataFormat.Default)]
	public string des { get; set; }
	[ProtoMember(5, IsRequired = false, Name=@"board", DataFormat = DataFormat.Default)]
	public string board { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_TownBuffInfo")]
public class S2C_TownBuffInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Required bool, always written, sent in the same message as the two lists below.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"bInit", DataFormat = DataFormat.Default)]
	public bool bInit { get; set; }
	[ProtoMember(3, Name=@"buffs", DataFormat = DataFormat.Default)]
	public List<TownBuff> buffs { get; } = new List<TownBuff>();
	/// <summary>
	/// Repeated unpacked ints kept separate from the buffs list. Each entry is written as its own
	/// field-4 varint, and an empty list writes nothing.
	/// </summary>
	[ProtoMember(4, Name=@"delBuffs", DataFormat = DataFormat.TwosComplement)]
	public List<int> delBuffs { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"TownBuff")]
public class TownBuff : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"buffID", DataFormat = DataFormat.TwosComplement)]
	public int buffID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"buffType", DataFormat = DataFormat.TwosComplement)]
	public TownBuffType buffType { get; set; }
	/// <summary>
	/// Optional with DefaultValue 0, so 0 is not sent and a missing field reads as 0.
	/// </summary>
	[ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int value { get; set; }
	/// <summary>
	/// The initializer and DefaultValue are both -1. For example, a buff with remainSeconds -1 is
	/// sent without field 4 and decodes back to -1. A value of 0 is written and read as 0. Leaving
	/// out -1 also saves the ten bytes a negative TwosComplement varint would take.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"remainSeconds", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(-1)]
	public int remainSeconds { get; set; } = -1;
	[ProtoContract(Name=@"TownBuffType")]
	public enum TownBuffType
	{
		/// <summary>
		/// As in ArmyLog.ArmyLogType, buff and debuff are aliases of HERO and MONSTER with the same
		/// numbers, so either name compares equal. Only the first name of each pair carries the
		/// ProtoEnum attribute.
		/// </summary>
		[ProtoEnum(Name=@"HERO", Value=1)]
		HERO = 1, buff = 1,
		[ProtoEnum(Name=@"MONSTER", Value=2)]
		MONSTER = 2, debuff = 2,
	}
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
