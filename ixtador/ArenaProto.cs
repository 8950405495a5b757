/*
 * Declares protobuf-net message contracts. Each class maps its properties to numbered protobuf
 * fields through ProtoMember, and the serializer reads and writes by those numbers, not by the
 * property names or Name strings. The C2S_ classes carry only a sessionID. The S2C_ classes nest
 * the smaller records, such as rank rows, recent battles and team members, as single messages or
 * repeated lists. Every class keeps an extensionObject, so fields it does not map are held when
 * read and written back when serialized. No logic runs here; the behaviour comes from the
 * attributes and property initializers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixtador
{
// PvP rank, duel, god battle, team PvE, dance and world boss messages.
[Serializable, ProtoContract(Name=@"BossRankInfo")]
public class BossRankInfo : IExtensible
{
	/// <summary>
	/// Field numbers 1 to 4 are the wire identity of these properties: renumbering one breaks
	/// reading data from the other side, while renaming the C# property does not. TwosComplement
	/// stores an int as a plain varint, so a uid of 300 goes out as the two bytes 0xAC 0x02, while
	/// any negative value takes ten bytes.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
	public int damage { get; set; }
	/// <summary>
	/// Optional with a DefaultValue of empty, so an empty name is left off the wire. The
	/// initializer to the same value is what makes an absent name read back as empty rather than
	/// null, so the attribute and the initializer must stay equal.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string name { get; set; } = "";
	/// <summary>
	/// Holds any field numbers this contract does not map, so they survive a read and write cycle.
	/// GetExtensionObject creates the holder lazily, and only when createIfMissing is true.
	/// </summary>
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Like the other C2S_ classes below, this class has one required sessionID. IsRequired makes the
/// serializer write it even when it is 0, so field 1 is always on the wire.
/// </summary>
[Serializable, ProtoContract(Name=@"C2S_DualBattle")]
public class C2S_DualBattle : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Identical in layout to C2S_DualBattle. A protobuf payload carries no type name, so the two
/// produce the same bytes for the same sessionID, and only the type both sides agree on tells them
/// apart.
/// </summary>
[Serializable, ProtoContract(Name=@"C2S_DualChallnageDown")]
public class C2S_DualChallnageDown : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Also only a sessionID in field 1, so for a given id its bytes match the other C2S_ messages.
/// </summary>
[Serializable, ProtoContract(Name=@"C2S_GodGuess")]
public class C2S_GodGuess : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Same single-field layout as the C2S_ messages above; the sessionID is written even when it is 0.
/// </summary>
[Serializable, ProtoContract(Name=@"C2S_GodInfoType")]
public class C2S_GodInfoType : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Unlike BossRankInfo.name, name here has neither a DefaultValue nor an initializer. An absent
/// name therefore reads as null, and a null name is not written, so code that shows it must allow
/// for null.
/// </summary>
[Serializable, ProtoContract(Name=@"DanceRankInfo")]
public class DanceRankInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"winCnt", DataFormat = DataFormat.TwosComplement)]
	public int winCnt { get; set; }
	[ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// bWin is required, so false is still written. name is optional, and it stays null when the field
/// is absent.
/// </summary>
[Serializable, ProtoContract(Name=@"DanceRecordInfo")]
public class DanceRecordInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"bWin", DataFormat = DataFormat.Default)]
	public bool bWin { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"enemyCnt", DataFormat = DataFormat.TwosComplement)]
	public int enemyCnt { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
	public int time { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Six required fields and two optional ones: name, which is null when absent, and bWin.
/// </summary>
[Serializable, ProtoContract(Name=@"DualPlayerInfo")]
public class DualPlayerInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"pvpRank", DataFormat = DataFormat.TwosComplement)]
	public int pvpRank { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"dualGrade", DataFormat = DataFormat.TwosComplement)]
	public int dualGrade { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"dualRank", DataFormat = DataFormat.TwosComplement)]
	public int dualRank { get; set; }
	[ProtoMember(6, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(7, IsRequired = true, Name=@"jobID", DataFormat = DataFormat.TwosComplement)]
	public int jobID { get; set; }
	/// <summary>
	/// Optional with DefaultValue false, so false is not sent. An absent field leaves the bool at
	/// false, which is its own default, so no initializer is needed to agree with the attribute.
	/// </summary>
	[ProtoMember(8, IsRequired = false, Name=@"bWin", DataFormat = DataFormat.Default)]
	[DefaultValue(false)]
	public bool bWin { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// datas is a repeated message field: each GodDataInfo is written as its own tagged entry in list
/// order. On read, entries are added to the existing list, which is why a get-only property with an
/// initializer works. An absent field leaves the list empty, never null.
/// </summary>
[Serializable, ProtoContract(Name=@"GodCupInfo")]
public class GodCupInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
	public int state { get; set; }
	[ProtoMember(2, Name=@"datas", DataFormat = DataFormat.Default)]
	public List<GodDataInfo> datas { get; } = new List<GodDataInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"GodDataInfo")]
public class GodDataInfo : IExtensible
{
	/// <summary>
	/// DefaultValue(-1) and the matching initializer make -1 the unset value. A -1 is not written,
	/// which also avoids the ten-byte encoding a negative varint would take, and an absent uid
	/// reads back as -1 rather than 0. The same holds for rightUid.
	/// </summary>
	[ProtoMember(1, IsRequired = false, Name=@"leftUid", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(-1)]
	public int leftUid { get; set; } = -1;
	[ProtoMember(2, IsRequired = false, Name=@"rightUid", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(-1)]
	public int rightUid { get; set; } = -1;
	/// <summary>
	/// Repeated ints with no IsPacked, so each element is written with its own tag. The list keeps
	/// the wire order.
	/// </summary>
	[ProtoMember(3, Name=@"result", DataFormat = DataFormat.TwosComplement)]
	public List<int> result { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Every scalar here is required, so 0 and false are still written. oppName is optional and null
/// when absent, and result is a repeated int list like GodDataInfo.result.
/// </summary>
[Serializable, ProtoContract(Name=@"GodOwnInfo")]
public class GodOwnInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"oppUid", DataFormat = DataFormat.TwosComplement)]
	public int oppUid { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"ownUid", DataFormat = DataFormat.TwosComplement)]
	public int ownUid { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
	public int state { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"subRound", DataFormat = DataFormat.TwosComplement)]
	public int subRound { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"bFirst", DataFormat = DataFormat.Default)]
	public bool bFirst { get; set; }
	[ProtoMember(6, IsRequired = false, Name=@"oppName", DataFormat = DataFormat.Default)]
	public string oppName { get; set; }
	[ProtoMember(7, Name=@"result", DataFormat = DataFormat.TwosComplement)]
	public List<int> result { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Seven fields, of which only name may be absent; the six required ints are written even when they
/// are 0.
/// </summary>
[Serializable, ProtoContract(Name=@"GodPlayerInfo")]
public class GodPlayerInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"point", DataFormat = DataFormat.TwosComplement)]
	public int point { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"server", DataFormat = DataFormat.TwosComplement)]
	public int server { get; set; }
	[ProtoMember(6, IsRequired = true, Name=@"price", DataFormat = DataFormat.TwosComplement)]
	public int price { get; set; }
	[ProtoMember(7, IsRequired = true, Name=@"jobid", DataFormat = DataFormat.TwosComplement)]
	public int jobid { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Mixes required counters with an optional nested cooldown and a repeated battles list.
/// </summary>
[Serializable, ProtoContract(Name=@"RankDteailInfo")]
public class RankDteailInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"challengeCnt", DataFormat = DataFormat.TwosComplement)]
	public int challengeCnt { get; set; }
	/// <summary>
	/// A nested t_float value marked optional, so when absent the property keeps its default and
	/// readers must handle that before using it.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"challengeCoolDown", DataFormat = DataFormat.Default)]
	public t_float challengeCoolDown { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"winCnt", DataFormat = DataFormat.TwosComplement)]
	public int winCnt { get; set; }
	/// <summary>
	/// Each RecentBattle is a separate repeated entry; the list is empty, not null, when none are
	/// sent.
	/// </summary>
	[ProtoMember(6, Name=@"battles", DataFormat = DataFormat.Default)]
	public List<RecentBattle> battles { get; } = new List<RecentBattle>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// num is a separate required int, and battles is a list. Nothing in this class ties num to
/// battles.Count, so the two can differ.
/// </summary>
[Serializable, ProtoContract(Name=@"RankFirstInfo")]
public class RankFirstInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
	public int num { get; set; }
	[ProtoMember(2, Name=@"battles", DataFormat = DataFormat.Default)]
	public List<RecentBattle> battles { get; } = new List<RecentBattle>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Three required ints around one optional name, which is null when absent because it has no
/// initializer.
/// </summary>
[Serializable, ProtoContract(Name=@"RankSimpleInfo")]
public class RankSimpleInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"jobID", DataFormat = DataFormat.TwosComplement)]
	public int jobID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// As in RankFirstInfo, num is sent on its own and is not derived from tops.Count.
/// </summary>
[Serializable, ProtoContract(Name=@"RankTopInfo")]
public class RankTopInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
	public int num { get; set; }
	[ProtoMember(2, Name=@"tops", DataFormat = DataFormat.Default)]
	public List<RankSimpleInfo> tops { get; } = new List<RankSimpleInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// attackWin is required, so a false result is still written.
/// </summary>
[Serializable, ProtoContract(Name=@"RecentBattle")]
public class RecentBattle : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"attackID", DataFormat = DataFormat.TwosComplement)]
	public int attackID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"defendID", DataFormat = DataFormat.TwosComplement)]
	public int defendID { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"attackWin", DataFormat = DataFormat.Default)]
	public bool attackWin { get; set; }
	/// <summary>
	/// Optional string with no initializer, so it is null when absent.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"replayID", DataFormat = DataFormat.Default)]
	public string replayID { get; set; }
	/// <summary>
	/// Optional nested t_float; it stays at its default when absent.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = DataFormat.Default)]
	public t_float time { get; set; }
	[ProtoMember(6, IsRequired = true, Name=@"attackRank", DataFormat = DataFormat.TwosComplement)]
	public int attackRank { get; set; }
	[ProtoMember(7, IsRequired = true, Name=@"defendRank", DataFormat = DataFormat.TwosComplement)]
	public int defendRank { get; set; }
	/// <summary>
	/// Same rule as BossRankInfo.name: empty is not sent, and an absent name reads back as empty.
	/// defendName below follows it too.
	/// </summary>
	[ProtoMember(8, IsRequired = false, Name=@"attackName", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string attackName { get; set; } = "";
	[ProtoMember(9, IsRequired = false, Name=@"defendName", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string defendName { get; set; } = "";
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Three required ints. errCode is a plain int whose values are not defined in this file.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_BossBattleError")]
public class S2C_BossBattleError : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"sceneID", DataFormat = DataFormat.TwosComplement)]
	public int sceneID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// sessionID and sceneID are required, and record is optional.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_BossBattleRecord")]
public class S2C_BossBattleRecord : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"sceneID", DataFormat = DataFormat.TwosComplement)]
	public int sceneID { get; set; }
	/// <summary>
	/// The @ only escapes the identifier: the property is still called record, and its wire name
	/// comes from Name. When the field is absent it keeps its default.
	/// </summary>
	[ProtoMember(3, IsRequired = false, Name=@"record", DataFormat = DataFormat.Default)]
	public BattleRecord @record { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Four required ints; all four are written even when 0.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_BossBattleSingleInfo")]
public class S2C_BossBattleSingleInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"bossScene", DataFormat = DataFormat.TwosComplement)]
	public int bossScene { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
	public int damage { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// coolTime is the only optional field, a nested t_float that stays at its default when absent.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_BossDetailInfo")]
public class S2C_BossDetailInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"bossScene", DataFormat = DataFormat.TwosComplement)]
	public int bossScene { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"coolTime", DataFormat = DataFormat.Default)]
	public t_float coolTime { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"maxHp", DataFormat = DataFormat.TwosComplement)]
	public int maxHp { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// ranks holds BossRankInfo rows in wire order. Each row's name falls back to empty under that
/// class's own default rule.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_BossInfo")]
public class S2C_BossInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"bossScene", DataFormat = DataFormat.TwosComplement)]
	public int bossScene { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
	public int hp { get; set; }
	[ProtoMember(4, Name=@"ranks", DataFormat = DataFormat.Default)]
	public List<BossRankInfo> ranks { get; } = new List<BossRankInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// ranks is a repeated message field and killers is a repeated int field. Both are written
/// unpacked, one tag per element, and both are empty lists when absent.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_BossKilled")]
public class S2C_BossKilled : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"bossScene", DataFormat = DataFormat.TwosComplement)]
	public int bossScene { get; set; }
	[ProtoMember(3, Name=@"ranks", DataFormat = DataFormat.Default)]
	public List<BossRankInfo> ranks { get; } = new List<BossRankInfo>();
	[ProtoMember(4, Name=@"killers", DataFormat = DataFormat.TwosComplement)]
	public List<int> killers { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Only a sessionID and an errCode, both required.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_ClearPvpCoolDownReturn")]
public class S2C_ClearPvpCoolDownReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Nine required scalars, so every count, id and the bReady flag are sent even when zero or false.
/// records is a repeated DanceRecordInfo list.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_DancePlayerInfo")]
public class S2C_DancePlayerInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"winCnt", DataFormat = DataFormat.TwosComplement)]
	public int winCnt { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"winHigh", DataFormat = DataFormat.TwosComplement)]
	public int winHigh { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	public int rank { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"costumeID", DataFormat = DataFormat.TwosComplement)]
	public int costumeID { get; set; }
	[ProtoMember(6, IsRequired = true, Name=@"currHp", DataFormat = DataFormat.TwosComplement)]
	public int currHp { get; set; }
	[ProtoMember(7, IsRequired = true, Name=@"recoverCnt", DataFormat = DataFormat.TwosComplement)]
	public int recoverCnt { get; set; }
	[ProtoMember(8, IsRequired = true, Name=@"oldMaxHp", DataFormat = DataFormat.TwosComplement)]
	public int oldMaxHp { get; set; }
	[ProtoMember(9, IsRequired = true, Name=@"bReady", DataFormat = DataFormat.Default)]
	public bool bReady { get; set; }
	[ProtoMember(10, Name=@"records", DataFormat = DataFormat.Default)]
	public List<DanceRecordInfo> records { get; } = new List<DanceRecordInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// record is optional and stays at its default when absent. rewards is a repeated list that is
/// empty when none are sent.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_DualBattleRecord")]
public class S2C_DualBattleRecord : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"record", DataFormat = DataFormat.Default)]
	public BattleRecord @record { get; set; }
	[ProtoMember(3, Name=@"rewards", DataFormat = DataFormat.Default)]
	public List<Reward> rewards { get; } = new List<Reward>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Unlike the other record messages, this one has no sessionID; field 1 is the optional record
/// itself.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_GodBattleRecord")]
public class S2C_GodBattleRecord : IExtensible
{
	[ProtoMember(1, IsRequired = false, Name=@"record", DataFormat = DataFormat.Default)]
	public BattleRecord @record { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// errCode is always present, but record may be absent, so a reader should not assume a record
/// accompanies every reply.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_PvpBattleRecord")]
public class S2C_PvpBattleRecord : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"record", DataFormat = DataFormat.Default)]
	public BattleRecord @record { get; set; }
	[ProtoMember(4, Name=@"rewards", DataFormat = DataFormat.Default)]
	public List<Reward> rewards { get; } = new List<Reward>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// selfInfo and firstInfo are optional nested messages and are null when absent. oppInfos is a
/// repeated list that is empty when absent.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_PvpInfo")]
public class S2C_PvpInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"selfInfo", DataFormat = DataFormat.Default)]
	public RankDteailInfo selfInfo { get; set; }
	[ProtoMember(3, Name=@"oppInfos", DataFormat = DataFormat.Default)]
	public List<RankSimpleInfo> oppInfos { get; } = new List<RankSimpleInfo>();
	[ProtoMember(4, IsRequired = false, Name=@"firstInfo", DataFormat = DataFormat.Default)]
	public RankFirstInfo firstInfo { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Only field number 2 is mapped. Any other field number on the wire is kept in the extension
/// object rather than read into a property.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_PvpTopInfo")]
public class S2C_PvpTopInfo : IExtensible
{
	[ProtoMember(2, IsRequired = false, Name=@"topInfo", DataFormat = DataFormat.Default)]
	public RankTopInfo topInfo { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Differs from S2C_TeamPvPBattleRecord below only in case and plural. It holds a bare repeated
/// list of records with no sessionID.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_TeamPVPBattleRecords")]
public class S2C_TeamPVPBattleRecords : IExtensible
{
	[ProtoMember(1, Name=@"records", DataFormat = DataFormat.Default)]
	public List<BattleRecord> records { get; } = new List<BattleRecord>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// A single optional record plus the required sessionID.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_TeamPvPBattleRecord")]
public class S2C_TeamPvPBattleRecord : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"record", DataFormat = DataFormat.Default)]
	public BattleRecord @record { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Two required ids, four optional counters and an optional record.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_TeamPveBattleRecord")]
public class S2C_TeamPveBattleRecord : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"stageID", DataFormat = DataFormat.TwosComplement)]
	public int stageID { get; set; }
	/// <summary>
	/// Optional with DefaultValue(0), so a zero is not sent and an absent field reads as 0, the int
	/// default. honor, medal and medalCount follow the same rule.
	/// </summary>
	[ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int money { get; set; }
	[ProtoMember(4, IsRequired = false, Name=@"honor", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int honor { get; set; }
	[ProtoMember(5, IsRequired = false, Name=@"medal", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int medal { get; set; }
	[ProtoMember(6, IsRequired = false, Name=@"medalCount", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int medalCount { get; set; }
	/// <summary>
	/// The record sits at field 7, after the counters. An absent record leaves the property at its
	/// default.
	/// </summary>
	[ProtoMember(7, IsRequired = false, Name=@"record", DataFormat = DataFormat.Default)]
	public BattleRecord @record { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// bInit is required, so false is written. clearStages is an unpacked repeated int list, and infos
/// is a repeated TeamPveInfo list; both are empty when absent.
/// </summary>
[Serializable, ProtoContract(Name=@"S2C_TeamPveInfo")]
public class S2C_TeamPveInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"bInit", DataFormat = DataFormat.Default)]
	public bool bInit { get; set; }
	[ProtoMember(3, Name=@"clearStages", DataFormat = DataFormat.TwosComplement)]
	public List<int> clearStages { get; } = new List<int>();
	[ProtoMember(4, Name=@"infos", DataFormat = DataFormat.Default)]
	public List<TeamPveInfo> infos { get; } = new List<TeamPveInfo>();
	/// <summary>
	/// Optional with DefaultValue false, so only a true value is sent.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"bReseted", DataFormat = DataFormat.Default)]
	[DefaultValue(false)]
	public bool bReseted { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// leader is an optional TeamPvePlayer with no initializer, so it is null when absent. members is a
/// separate list, and this class does not say whether the leader also appears in it.
/// </summary>
[Serializable, ProtoContract(Name=@"TeamPveInfo")]
public class TeamPveInfo : IExtensible
{
	[ProtoMember(1, IsRequired = false, Name=@"leader", DataFormat = DataFormat.Default)]
	public TeamPvePlayer leader { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"stageID", DataFormat = DataFormat.TwosComplement)]
	public int stageID { get; set; }
	[ProtoMember(3, Name=@"members", DataFormat = DataFormat.Default)]
	public List<TeamPvePlayer> members { get; } = new List<TeamPvePlayer>();
	/// <summary>
	/// Optional with DefaultValue false, so an absent bClose reads as false.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"bClose", DataFormat = DataFormat.Default)]
	[DefaultValue(false)]
	public bool bClose { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Only uid is required. The other three fields fall back to their DefaultValue when absent.
/// </summary>
[Serializable, ProtoContract(Name=@"TeamPvePlayer")]
public class TeamPvePlayer : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	/// <summary>
	/// Same empty-string default rule as BossRankInfo.name.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"userName", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string userName { get; set; } = "";
	[ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int level { get; set; }
	/// <summary>
	/// DefaultValue(1) with the matching initializer: a jobID of 1 is not sent, and an absent field
	/// reads back as 1. A 0 is written explicitly, because it differs from the default.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"jobID", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(1)]
	public int jobID { get; set; } = 1;
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
