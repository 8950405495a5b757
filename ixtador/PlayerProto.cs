/*
 * Declares the protobuf-net contracts for player state: quests and their variables, rewards, pets,
 * adventure maps, daily counters, stage unlocks, diamond boards, VIP and title data, and talents.
 * Each S2C_ reply pairs a required session id with lists of record types declared beside it, for
 * example S2C_PetInfo around Pet and S2C_AdventureInfo around AdventureInfo. Reward is reused by
 * several replies and by QuestReward. Optional members use a DefaultValue with a matching
 * initializer, so a value left at its default is omitted on write and restored on read. Several
 * enums give one wire value many C# alias names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixtador
{
// Player progress: rewards, quests, pets, adventure, daily and unlock state, VIP, titles, talents.
[Serializable, ProtoContract(Name=@"AdventureInfo")]
public class AdventureInfo : IExtensible
{
	/// <summary>
	/// All four members are required, so a cooldown of 0 is written explicitly rather than left
	/// out.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"mapID", DataFormat = DataFormat.TwosComplement)]
	public int mapID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"adventureLv", DataFormat = DataFormat.TwosComplement)]
	public int adventureLv { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"cooldown", DataFormat = DataFormat.TwosComplement)]
	public int cooldown { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"maxBlockID", DataFormat = DataFormat.TwosComplement)]
	public int maxBlockID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// The session id is its only member, so it encodes like the session-only request types in the item
/// contracts.
/// </summary>
[Serializable, ProtoContract(Name=@"C2S_SetTitleInfo")]
public class C2S_SetTitleInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"DiamondBoardSingle")]
public class DiamondBoardSingle : IExtensible
{
	/// <summary>
	/// place, uid and num are required, while name is optional and may arrive as null.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"place", DataFormat = DataFormat.TwosComplement)]
	public int place { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
	public int num { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"DiamondSendInfo")]
public class DiamondSendInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
	public int num { get; set; }
	/// <summary>
	/// time is a required plain int; the contract itself gives it no unit or epoch.
	/// </summary>
	[ProtoMember(4, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
	public int time { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"DiscountFixInfo")]
public class DiscountFixInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
	public int startTime { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"duration", DataFormat = DataFormat.TwosComplement)]
	public int duration { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"percent", DataFormat = DataFormat.TwosComplement)]
	public int percent { get; set; }
	/// <summary>
	/// Alongside three required ints, types is an unpacked repeated int list that is empty, never
	/// null, when no tag 4 entries arrive.
	/// </summary>
	[ProtoMember(4, Name=@"types", DataFormat = DataFormat.TwosComplement)]
	public List<int> types { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"GetDailyInfo")]
public class GetDailyInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
	public int type { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"cnt", DataFormat = DataFormat.TwosComplement)]
	public int cnt { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"back", DataFormat = DataFormat.TwosComplement)]
	public int back { get; set; }
	/// <summary>
	/// type, cnt and back are required, but useCnt is optional with default 0, so a useCnt of 0 is
	/// omitted and reads back as 0.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"useCnt", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int useCnt { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// A plain int pair that S2C_Get_Unlock_Info.lessons reuses. Both halves are required, so key 0
/// with value 0 still encodes as four bytes.
/// </summary>
[Serializable, ProtoContract(Name=@"KeyValueInt")]
public class KeyValueInt : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
	public int key { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
	public int value { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"LotteryRewardInfo")]
public class LotteryRewardInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
	public int uid { get; set; }
	[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	public string name { get; set; }
	/// <summary>
	/// reward is a bare int here, not a Reward message, so it carries no reward type or count of
	/// its own.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name=@"reward", DataFormat = DataFormat.TwosComplement)]
	public int reward { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
	public int time { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"Pet")]
public class Pet : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"petID", DataFormat = DataFormat.TwosComplement)]
	public int petID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"lv", DataFormat = DataFormat.TwosComplement)]
	public int lv { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
	public int exp { get; set; }
	/// <summary>
	/// state is required, so even Idle, value 0, is written on the wire.
	/// </summary>
	[ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
	public PetState state { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"norSkillLv", DataFormat = DataFormat.TwosComplement)]
	public int norSkillLv { get; set; }
	[ProtoMember(6, IsRequired = true, Name=@"backSkillLv", DataFormat = DataFormat.TwosComplement)]
	public int backSkillLv { get; set; }
	/// <summary>
	/// The six attr members are each optional with default 0 and omitted at 0; a Pet with only
	/// attrPATK set to 12 sends just one of the six.
	/// </summary>
	[ProtoMember(7, IsRequired = false, Name=@"attrPATK", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int attrPATK { get; set; }
	[ProtoMember(8, IsRequired = false, Name=@"attrMATK", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int attrMATK { get; set; }
	[ProtoMember(9, IsRequired = false, Name=@"attrHIT", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int attrHIT { get; set; }
	[ProtoMember(10, IsRequired = false, Name=@"attrCRI", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int attrCRI { get; set; }
	[ProtoMember(11, IsRequired = false, Name=@"attrPEN", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int attrPEN { get; set; }
	[ProtoMember(12, IsRequired = false, Name=@"attrSpeed", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int attrSpeed { get; set; }
	/// <summary>
	/// Each wire value has two C# names; for example, Battle and Create are both 1, and only the
	/// first carries the ProtoEnum name. A test such as state == PetState.Fight also matches
	/// Counter, since the two values are equal.
	/// </summary>
	[ProtoContract(Name=@"PetState")]
	public enum PetState
	{
		[ProtoEnum(Name=@"Idle", Value=0)]
		Idle = 0,
		[ProtoEnum(Name=@"Battle", Value=1)]
		Battle = 1, Create = 1,
		[ProtoEnum(Name=@"Counter", Value=2)]
		Counter = 2, Fight = 2,
		[ProtoEnum(Name=@"Relive", Value=3)]
		Relive = 3, Rest = 3,
	}
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"Quest")]
public class Quest : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"questID", DataFormat = DataFormat.TwosComplement)]
	public int questID { get; set; }
	/// <summary>
	/// state is a plain int here, not the PetState enum; the questVar list holds id and number
	/// pairs in wire order.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
	public int state { get; set; }
	[ProtoMember(3, Name=@"questVar", DataFormat = DataFormat.Default)]
	public List<QuestVar> questVar { get; } = new List<QuestVar>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"QuestReward")]
public class QuestReward : IExtensible
{
	/// <summary>
	/// The list is the only member, so a QuestReward with no rewards encodes to zero bytes and
	/// decodes to an empty list.
	/// </summary>
	[ProtoMember(1, Name=@"rewards", DataFormat = DataFormat.Default)]
	public List<Reward> rewards { get; } = new List<Reward>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"QuestVar")]
public class QuestVar : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"questVarID", DataFormat = DataFormat.TwosComplement)]
	public int questVarID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"questVarNum", DataFormat = DataFormat.TwosComplement)]
	public int questVarNum { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"Reward")]
public class Reward : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
	public RewardType type { get; set; }
	/// <summary>
	/// id is optional with default 0, so a reward with id 0 omits it, while the required type and
	/// count are always written.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int id { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
	public int count { get; set; }
	/// <summary>
	/// Default true: protobuf-net writes bSucc only when it is false, and the true initializer
	/// restores it when the tag is absent. Without the initializer, every omitted true would read
	/// back as false.
	/// </summary>
	[ProtoMember(4, IsRequired = false, Name=@"bSucc", DataFormat = DataFormat.Default)]
	[DefaultValue(true)]
	public bool bSucc { get; set; } = true;
	/// <summary>
	/// Every value has four or five C# aliases, and only the first carries the ProtoEnum contract
	/// name. Aliases share a value, so comparing against Coin is the same test as comparing against
	/// Money. type is required, so Money, value 0, is still written.
	/// </summary>
	[ProtoContract(Name=@"RewardType")]
	public enum RewardType
	{
		[ProtoEnum(Name=@"Money", Value=0)]
		Money = 0, Coin = 0, ITEM33333 = 0, item = 0, normal = 0,
		[ProtoEnum(Name=@"Diamond", Value=1)]
		Diamond = 1, ITEM34555 = 1, pet = 1, task = 1,
		[ProtoEnum(Name=@"SilverBean", Value=2)]
		SilverBean = 2, Experience = 2, ITEM65333 = 2, activity = 2, skill = 2,
		[ProtoEnum(Name=@"Energy", Value=3)]
		Energy = 3, Guildcont = 3, ITEM4444 = 3, exp = 3, mail = 3,
		[ProtoEnum(Name=@"Exp", Value=4)]
		Exp = 4, ITEM223 = 4, SPoint = 4, gift = 4, soul = 4,
		[ProtoEnum(Name=@"Blank", Value=5)]
		Blank = 5, ITEM999 = 5, PveCoin = 5, digit = 5, mail1 = 5,
		[ProtoEnum(Name=@"ArmyBadge", Value=6)]
		ArmyBadge = 6, ITEM222 = 6, PvpCoin = 6, diamond = 6, mail2 = 6,
		[ProtoEnum(Name=@"ArmyOffer", Value=7)]
		ArmyOffer = 7, GvgCoin = 7, ITEM232 = 7, gold = 7, mail3 = 7,
	}
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_AdventureInfo")]
public class S2C_AdventureInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"point", DataFormat = DataFormat.TwosComplement)]
	public int point { get; set; }
	[ProtoMember(3, Name=@"infos", DataFormat = DataFormat.Default)]
	public List<AdventureInfo> infos { get; } = new List<AdventureInfo>();
	/// <summary>
	/// refreshCount sits at tag 4 after the list at tag 3; only tag numbers matter on the wire, not
	/// the order of members in the class.
	/// </summary>
	[ProtoMember(4, IsRequired = true, Name=@"refreshCount", DataFormat = DataFormat.TwosComplement)]
	public int refreshCount { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_AdventureReturn")]
public class S2C_AdventureReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	/// <summary>
	/// mapID, blockID and petID are each optional with default 0 and omitted at 0, so a reply
	/// carrying only errCode leaves all three at 0 on read.
	/// </summary>
	[ProtoMember(3, IsRequired = false, Name=@"mapID", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int mapID { get; set; }
	[ProtoMember(4, IsRequired = false, Name=@"blockID", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int blockID { get; set; }
	[ProtoMember(5, IsRequired = false, Name=@"petID", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int petID { get; set; }
	[ProtoMember(6, Name=@"rewards", DataFormat = DataFormat.Default)]
	public List<Reward> rewards { get; } = new List<Reward>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_Daily_Reward_Return")]
public class S2C_Daily_Reward_Return : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"dailyType", DataFormat = DataFormat.TwosComplement)]
	public int dailyType { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
	public int value { get; set; }
	[ProtoMember(4, Name=@"rewards", DataFormat = DataFormat.Default)]
	public List<Reward> rewards { get; } = new List<Reward>();
	/// <summary>
	/// name defaults to the empty string through both the DefaultValue and the initializer, so an
	/// empty name is omitted and a missing one reads back as empty rather than null.
	/// </summary>
	[ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
	[DefaultValue("")]
	public string name { get; set; } = "";
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_DiamondBoard")]
public class S2C_DiamondBoard : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Rows decode in wire order; the place field inside each row is separate from its position in
	/// the list.
	/// </summary>
	[ProtoMember(2, Name=@"singles", DataFormat = DataFormat.Default)]
	public List<DiamondBoardSingle> singles { get; } = new List<DiamondBoardSingle>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_DiamondInfo")]
public class S2C_DiamondInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"targetUid", DataFormat = DataFormat.TwosComplement)]
	public int targetUid { get; set; }
	/// <summary>
	/// A required total sent beside the DiamondSendInfo list; the contract does not tie it to the
	/// sum of those entries' num fields.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name=@"targetTotalDiamond", DataFormat = DataFormat.TwosComplement)]
	public int targetTotalDiamond { get; set; }
	[ProtoMember(4, Name=@"infos", DataFormat = DataFormat.Default)]
	public List<DiamondSendInfo> infos { get; } = new List<DiamondSendInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_EliteInfo")]
public class S2C_EliteInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// An unpacked repeated int, empty rather than null when no stages are sent.
	/// </summary>
	[ProtoMember(2, Name=@"clearStages", DataFormat = DataFormat.TwosComplement)]
	public List<int> clearStages { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_EnhanceSkillReturn")]
public class S2C_EnhanceSkillReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// result is required and written even at 0, ahead of the skill list at tag 3.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
	public int result { get; set; }
	[ProtoMember(3, Name=@"skill", DataFormat = DataFormat.Default)]
	public List<SkillPlateData> skill { get; } = new List<SkillPlateData>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_Get_Daily_Info")]
public class S2C_Get_Daily_Info : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Written only when true; a missing tag 2 reads back as false.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"bStart", DataFormat = DataFormat.Default)]
	[DefaultValue(false)]
	public bool bStart { get; set; }
	[ProtoMember(3, Name=@"infos", DataFormat = DataFormat.Default)]
	public List<GetDailyInfo> infos { get; } = new List<GetDailyInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_Get_Unlock_Info")]
public class S2C_Get_Unlock_Info : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// stage with nextStage and eliteStage with nextEliteStage are required pairs, so all four are
	/// written even at 0.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
	public int stage { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"nextStage", DataFormat = DataFormat.TwosComplement)]
	public int nextStage { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"eliteStage", DataFormat = DataFormat.TwosComplement)]
	public int eliteStage { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"nextEliteStage", DataFormat = DataFormat.TwosComplement)]
	public int nextEliteStage { get; set; }
	/// <summary>
	/// unlocks and newUnlocks are separate unpacked int lists, and nothing in the contract keeps
	/// newUnlocks a subset of unlocks.
	/// </summary>
	[ProtoMember(6, Name=@"unlocks", DataFormat = DataFormat.TwosComplement)]
	public List<int> unlocks { get; } = new List<int>();
	[ProtoMember(7, Name=@"newUnlocks", DataFormat = DataFormat.TwosComplement)]
	public List<int> newUnlocks { get; } = new List<int>();
	/// <summary>
	/// Each lesson is a KeyValueInt pair, decoded into a list that is empty, never null, when none
	/// are sent.
	/// </summary>
	[ProtoMember(8, Name=@"lessons", DataFormat = DataFormat.Default)]
	public List<KeyValueInt> lessons { get; } = new List<KeyValueInt>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_New_UnLock")]
public class S2C_New_UnLock : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// newUnlocks sits at tag 2 here but at tag 7 in S2C_Get_Unlock_Info, so the two messages
	/// cannot be decoded as each other.
	/// </summary>
	[ProtoMember(2, Name=@"newUnlocks", DataFormat = DataFormat.TwosComplement)]
	public List<int> newUnlocks { get; } = new List<int>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_PetErrReturn")]
public class S2C_PetErrReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// errCode is required, so a 0 code is still sent.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_PetInfo")]
public class S2C_PetInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Each Pet is a length-delimited entry under tag 2, appended in wire order.
	/// </summary>
	[ProtoMember(2, Name=@"pets", DataFormat = DataFormat.Default)]
	public List<Pet> pets { get; } = new List<Pet>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_SelectSkillReturn")]
public class S2C_SelectSkillReturn : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
	public int result { get; set; }
	/// <summary>
	/// skillID is required alongside result, so it is sent even when result reports a failure
	/// value.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name=@"skillID", DataFormat = DataFormat.TwosComplement)]
	public int skillID { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_Stage_Clear")]
public class S2C_Stage_Clear : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Uses the same stage and nextStage tags, 2 and 3, as S2C_Get_Unlock_Info, so the two values
	/// are placed the same way in both messages.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
	public int stage { get; set; }
	[ProtoMember(3, IsRequired = true, Name=@"nextStage", DataFormat = DataFormat.TwosComplement)]
	public int nextStage { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_TalentInfo")]
public class S2C_TalentInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// Each TalentInfo is an id and level pair; the list is empty, never null, when no talents are
	/// sent.
	/// </summary>
	[ProtoMember(2, Name=@"talents", DataFormat = DataFormat.Default)]
	public List<TalentInfo> talents { get; } = new List<TalentInfo>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_TicketReward")]
public class S2C_TicketReward : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	/// <summary>
	/// errCode and the rewards list are independent, so a reply may carry both a nonzero code and
	/// reward entries.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
	public int errCode { get; set; }
	[ProtoMember(3, Name=@"rewards", DataFormat = DataFormat.Default)]
	public List<Reward> rewards { get; } = new List<Reward>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"S2C_VipInfo")]
public class S2C_VipInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"point", DataFormat = DataFormat.TwosComplement)]
	public int point { get; set; }
	/// <summary>
	/// All five members are required, including the bool bInit, so a false bInit is still written.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name=@"bInit", DataFormat = DataFormat.Default)]
	public bool bInit { get; set; }
	[ProtoMember(4, IsRequired = true, Name=@"chargePoint", DataFormat = DataFormat.TwosComplement)]
	public int chargePoint { get; set; }
	[ProtoMember(5, IsRequired = true, Name=@"addRmb", DataFormat = DataFormat.TwosComplement)]
	public int addRmb { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"ScenePosition")]
public class ScenePosition : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"sceneID", DataFormat = DataFormat.TwosComplement)]
	public int sceneID { get; set; }
	/// <summary>
	/// position has no DefaultValue or initializer, so when tag 2 is absent it keeps the default of
	/// its type and must be checked before use.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = DataFormat.Default)]
	public Point position { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"Setting")]
public class Setting : IExtensible
{
	/// <summary>
	/// Same key and value tag layout as KeyValueInt, so the two encode identically even though they
	/// are separate C# types.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
	public int key { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
	public int value { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"TalentInfo")]
public class TalentInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"talentID", DataFormat = DataFormat.TwosComplement)]
	public int talentID { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"talentLevel", DataFormat = DataFormat.TwosComplement)]
	public int talentLevel { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"TowerReward")]
public class TowerReward : IExtensible
{
	/// <summary>
	/// Tags start at 2; no member uses tag 1. All five are optional with default 0, so a
	/// TowerReward holding only money 100 encodes just tag 3.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int exp { get; set; }
	[ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int money { get; set; }
	[ProtoMember(4, IsRequired = false, Name=@"honor", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int honor { get; set; }
	[ProtoMember(5, IsRequired = false, Name=@"rmb", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int rmb { get; set; }
	[ProtoMember(6, IsRequired = false, Name=@"crystal", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(0)]
	public int crystal { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"UnlockTitleInfo")]
public class UnlockTitleInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"titleID", DataFormat = DataFormat.TwosComplement)]
	public int titleID { get; set; }
	/// <summary>
	/// Default -1 with a matching initializer: -1 is omitted on write and restored when the tag is
	/// absent, while any other value, including 0, is written and read back as is.
	/// </summary>
	[ProtoMember(2, IsRequired = false, Name=@"remainSecond", DataFormat = DataFormat.TwosComplement)]
	[DefaultValue(-1)]
	public int remainSecond { get; set; } = -1;
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"VipLevelValue")]
public class VipLevelValue : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	/// <summary>
	/// level and value are both required, and entries of this type fill VipUpgradeInfo.value.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
	public int value { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"VipRightInfo")]
public class VipRightInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
	public int level { get; set; }
	[ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
	public int num { get; set; }
	/// <summary>
	/// des is optional with no initializer, so it may be null while level and num are always
	/// present.
	/// </summary>
	[ProtoMember(3, IsRequired = false, Name=@"des", DataFormat = DataFormat.Default)]
	public string des { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"VipUpgradeInfo")]
public class VipUpgradeInfo : IExtensible
{
	/// <summary>
	/// key is an optional string that may be null; the value list holds VipLevelValue entries in
	/// wire order.
	/// </summary>
	[ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = DataFormat.Default)]
	public string key { get; set; }
	[ProtoMember(2, Name=@"value", DataFormat = DataFormat.Default)]
	public List<VipLevelValue> value { get; } = new List<VipLevelValue>();
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"WaitTitleInfo")]
public class WaitTitleInfo : IExtensible
{
	[ProtoMember(1, IsRequired = true, Name=@"titleID", DataFormat = DataFormat.TwosComplement)]
	public int titleID { get; set; }
	/// <summary>
	/// Both members are required, so a count of 0 is still written.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
	public int count { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"t_float")]
public class t_float : IExtensible
{
	/// <summary>
	/// v is a required int, written as a varint even at 0; this contract declares no floating-point
	/// member.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"v", DataFormat = DataFormat.TwosComplement)]
	public int v { get; set; }
	IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
