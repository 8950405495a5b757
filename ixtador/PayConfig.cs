/*
 * Defines a protobuf-net message holding one record of 38 cost and price settings on wire tags 1
 * to 38, in declaration order. Of these, 34 are ints written as varints and four are TFloat values
 * written with the default format. Each property only exposes a private field and its setter does
 * no checking, so any int, including a negative one, can be stored and sent. A companion class
 * fills a dictionary once, in its static constructor, giving a Not(Null()) rule to the four TFloat
 * properties and to nothing else. The message class itself never reads that dictionary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador
{
	/// <summary>
	/// Every member is IsRequired, so a serialized PayConfig carries its int fields even when they
	/// are 0, and each new member adds to every encoded record.
	/// </summary>
	[global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"PayConfig")]
	public class PayConfig : global::ProtoBuf.IExtensible
	{
		public PayConfig() {}

		/// <summary>
		/// Unlike NPCTalkConfig and NormalAttackConfig, which give id a Range rule, no rule string
		/// here limits this id.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The setter does no checking, so a cost such as -5 is stored as given and encoded as a
		/// ten-byte varint.
		/// </summary>
		private int _secretShopRefreshRmb;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"secretShopRefreshRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int secretShopRefreshRmb
		{
			get { return _secretShopRefreshRmb; }
			set { _secretShopRefreshRmb = value; }
		}
		/// <summary>
		/// The four TFloat members on tags 3 to 6 are the only ones given a validation rule, each
		/// Not(Null()).
		/// </summary>
		private TFloat _onlineRewardK;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"onlineRewardK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat onlineRewardK
		{
			get { return _onlineRewardK; }
			set { _onlineRewardK = value; }
		}
		private TFloat _onlineRewardB;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"onlineRewardB", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat onlineRewardB
		{
			get { return _onlineRewardB; }
			set { _onlineRewardB = value; }
		}
		private TFloat _rmbToMoneyK;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rmbToMoneyK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat rmbToMoneyK
		{
			get { return _rmbToMoneyK; }
			set { _rmbToMoneyK = value; }
		}
		private TFloat _rmbToMoneyB;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rmbToMoneyB", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat rmbToMoneyB
		{
			get { return _rmbToMoneyB; }
			set { _rmbToMoneyB = value; }
		}
		private int _stoneExtendRmb;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"stoneExtendRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stoneExtendRmb
		{
			get { return _stoneExtendRmb; }
			set { _stoneExtendRmb = value; }
		}
		private int _stoneRadarRmb;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"stoneRadarRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stoneRadarRmb
		{
			get { return _stoneRadarRmb; }
			set { _stoneRadarRmb = value; }
		}
		/// <summary>
		/// drugRmbK and drugRmbB share the K and B naming of the TFloat pairs above, but they are
		/// ints with no rule, so a fractional value cannot be stored in them.
		/// </summary>
		private int _drugRmbK;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"drugRmbK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int drugRmbK
		{
			get { return _drugRmbK; }
			set { _drugRmbK = value; }
		}
		private int _drugRmbB;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"drugRmbB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int drugRmbB
		{
			get { return _drugRmbB; }
			set { _drugRmbB = value; }
		}
		private int _autoBattleHalfHour;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"autoBattleHalfHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int autoBattleHalfHour
		{
			get { return _autoBattleHalfHour; }
			set { _autoBattleHalfHour = value; }
		}
		private int _autoBattleTwoHour;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"autoBattleTwoHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int autoBattleTwoHour
		{
			get { return _autoBattleTwoHour; }
			set { _autoBattleTwoHour = value; }
		}
		private int _clearEquipCooldownCostPerMinute;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"clearEquipCooldownCostPerMinute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int clearEquipCooldownCostPerMinute
		{
			get { return _clearEquipCooldownCostPerMinute; }
			set { _clearEquipCooldownCostPerMinute = value; }
		}
		private int _ignoreEquipCooldownCost;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"ignoreEquipCooldownCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ignoreEquipCooldownCost
		{
			get { return _ignoreEquipCooldownCost; }
			set { _ignoreEquipCooldownCost = value; }
		}
		/// <summary>
		/// signCost0 to signCost2 and autoSignCost0 to autoSignCost2 are six independent ints on
		/// tags 15 to 20. Nothing ties them to an array, so a fourth tier would need a new property
		/// with an unused tag number.
		/// </summary>
		private int _signCost0;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"signCost0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int signCost0
		{
			get { return _signCost0; }
			set { _signCost0 = value; }
		}
		private int _signCost1;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"signCost1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int signCost1
		{
			get { return _signCost1; }
			set { _signCost1 = value; }
		}
		private int _signCost2;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"signCost2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int signCost2
		{
			get { return _signCost2; }
			set { _signCost2 = value; }
		}
		private int _autoSignCost0;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"autoSignCost0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int autoSignCost0
		{
			get { return _autoSignCost0; }
			set { _autoSignCost0 = value; }
		}
		private int _autoSignCost1;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"autoSignCost1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int autoSignCost1
		{
			get { return _autoSignCost1; }
			set { _autoSignCost1 = value; }
		}
		private int _autoSignCost2;
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"autoSignCost2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int autoSignCost2
		{
			get { return _autoSignCost2; }
			set { _autoSignCost2 = value; }
		}
		/// <summary>
		/// washCost, washMoney and their auto pair are four separate ints on tags 21 to 24, with no
		/// rule relating them.
		/// </summary>
		private int _washCost;
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"washCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int washCost
		{
			get { return _washCost; }
			set { _washCost = value; }
		}
		private int _washMoney;
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"washMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int washMoney
		{
			get { return _washMoney; }
			set { _washMoney = value; }
		}
		private int _autoWashCost;
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"autoWashCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int autoWashCost
		{
			get { return _autoWashCost; }
			set { _autoWashCost = value; }
		}
		private int _autoWashMoney;
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"autoWashMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int autoWashMoney
		{
			get { return _autoWashMoney; }
			set { _autoWashMoney = value; }
		}
		/// <summary>
		/// oneDiamond, nineDiamond and ninetynineDiamond are three separate ints on tags 25 to 27,
		/// with no rule linking their values.
		/// </summary>
		private int _oneDiamond;
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"oneDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int oneDiamond
		{
			get { return _oneDiamond; }
			set { _oneDiamond = value; }
		}
		private int _nineDiamond;
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"nineDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nineDiamond
		{
			get { return _nineDiamond; }
			set { _nineDiamond = value; }
		}
		private int _ninetynineDiamond;
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"ninetynineDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ninetynineDiamond
		{
			get { return _ninetynineDiamond; }
			set { _ninetynineDiamond = value; }
		}
		private int _createArmyCost;
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"createArmyCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int createArmyCost
		{
			get { return _createArmyCost; }
			set { _createArmyCost = value; }
		}
		private int _armyExtendCost;
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"armyExtendCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int armyExtendCost
		{
			get { return _armyExtendCost; }
			set { _armyExtendCost = value; }
		}
		private int _resetEliteCost;
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"resetEliteCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resetEliteCost
		{
			get { return _resetEliteCost; }
			set { _resetEliteCost = value; }
		}
		private int _getBackDailyReward;
		[global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"getBackDailyReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getBackDailyReward
		{
			get { return _getBackDailyReward; }
			set { _getBackDailyReward = value; }
		}
		private int _getBackStoneFree;
		[global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"getBackStoneFree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getBackStoneFree
		{
			get { return _getBackStoneFree; }
			set { _getBackStoneFree = value; }
		}
		private int _getBackFlower;
		[global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"getBackFlower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getBackFlower
		{
			get { return _getBackFlower; }
			set { _getBackFlower = value; }
		}
		private int _resetTeamPve;
		[global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"resetTeamPve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resetTeamPve
		{
			get { return _resetTeamPve; }
			set { _resetTeamPve = value; }
		}
		private int _lotteryRmb;
		[global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"lotteryRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lotteryRmb
		{
			get { return _lotteryRmb; }
			set { _lotteryRmb = value; }
		}
		private int _guardFullCost;
		[global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"guardFullCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guardFullCost
		{
			get { return _guardFullCost; }
			set { _guardFullCost = value; }
		}
		private int _guardMoneyK;
		[global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"guardMoneyK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guardMoneyK
		{
			get { return _guardMoneyK; }
			set { _guardMoneyK = value; }
		}
		/// <summary>
		/// Tag 38 is the highest in use. A new member should take 39 or above so that existing
		/// records keep decoding into the same properties.
		/// </summary>
		private int _guardItemRefresh;
		[global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"guardItemRefresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guardItemRefresh
		{
			get { return _guardItemRefresh; }
			set { _guardItemRefresh = value; }
		}
		/// <summary>
		/// Returning null leaves no extension store, so fields with undeclared tags are dropped
		/// from the instance on deserialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

    /// <summary>
    /// Holds rule strings keyed by property name, and only the four TFloat properties appear. A
    /// lookup by any int property name finds no entry: the indexer throws KeyNotFoundException,
    /// while TryGetValue returns false.
    /// </summary>
    public class PayConfig_ValidateInfo
    {
        /// <summary>
        /// Public, static and not readonly, so any code can replace or edit the table after the
        /// static constructor has filled it.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// Runs once before the first use of m_validateDefine. A duplicate key passed to Add would
        /// throw, and every later access would then fail with TypeInitializationException.
        /// </summary>
        static PayConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("onlineRewardK", @"Not(Null())");
            m_validateDefine.Add("onlineRewardB", @"Not(Null())");
            m_validateDefine.Add("rmbToMoneyK", @"Not(Null())");
            m_validateDefine.Add("rmbToMoneyB", @"Not(Null())");
        }
    }
}
