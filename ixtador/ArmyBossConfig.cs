/*
 * Defines ArmyBossConfig, a protobuf-net record with twenty required members: mostly ints, four
 * strings and two TFloat values. It also defines ArmyBossConfig_ValidateInfo, a static table that
 * the class's static constructor fills with twelve rule strings keyed by column name. The record
 * and the table share no state; only the property names link them. Eight columns have no entry:
 * activityName, activityName_eng, description, top3Fame, top3FameAdd, killMoney, killMoneyAdd and
 * weekOpenDay. The rules combine the forms Range, FloatRange, ID, Not and Null in nested text.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	/// <summary>
	/// Serializable together with ProtoContract lets the same type be handled by .NET formatters
	/// and by protobuf-net.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossConfig")]
	public class ArmyBossConfig : global::ProtoBuf.IExtensible
	{
		private int _sceneID;
		private int _townID;
		private string _activityName;
		private string _activityName_eng;
		private int _fightScene;
		private int _bossID;
		/// <summary>
		/// startTime and duration are the only TFloat fields. Every other non-string field is an
		/// int.
		/// </summary>
		private TFloat _startTime;
		private TFloat _duration;
		private string _description;
		private int _top3Fame;
		private int _top3FameAdd;
		private int _top1ItemID;
		private int _top2ItemID;
		private int _top3ItemID;
		private int _killMoney;
		private int _killMoneyAdd;
		private int _damageFame;
		private int _damageMoney;
		private int _damageMoneyAdd;
		private int _weekOpenDay;
		
		public ArmyBossConfig()
		{
		}
		/// <summary>
		/// Tags run from 1 to 20 in declaration order. Changing a tag changes how previously
		/// serialized data maps onto these properties.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sceneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sceneID
		{
			get { return _sceneID; }
			set { _sceneID = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"townID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int townID
		{
			get { return _townID; }
			set { _townID = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string activityName
		{
			get { return _activityName; }
			set { _activityName = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"activityName_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string activityName_eng
		{
			get { return _activityName_eng; }
			set { _activityName_eng = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fightScene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightScene
		{
			get { return _fightScene; }
			set { _fightScene = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"bossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossID
		{
			get { return _bossID; }
			set { _bossID = value; }
		}
		/// <summary>
		/// A TFloat member with DataFormat.Default is encoded however protobuf-net handles the
		/// TFloat type.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"top3Fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top3Fame
		{
			get { return _top3Fame; }
			set { _top3Fame = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"top3FameAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top3FameAdd
		{
			get { return _top3FameAdd; }
			set { _top3FameAdd = value; }
		}
		/// <summary>
		/// The three item fields are separate ints, tags 12, 13 and 14, and each one gets its own
		/// rule entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"top1ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top1ItemID
		{
			get { return _top1ItemID; }
			set { _top1ItemID = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"top2ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top2ItemID
		{
			get { return _top2ItemID; }
			set { _top2ItemID = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"top3ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top3ItemID
		{
			get { return _top3ItemID; }
			set { _top3ItemID = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"killMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killMoney
		{
			get { return _killMoney; }
			set { _killMoney = value; }
		}
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"killMoneyAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killMoneyAdd
		{
			get { return _killMoneyAdd; }
			set { _killMoneyAdd = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"damageFame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damageFame
		{
			get { return _damageFame; }
			set { _damageFame = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"damageMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damageMoney
		{
			get { return _damageMoney; }
			set { _damageMoney = value; }
		}
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"damageMoneyAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damageMoneyAdd
		{
			get { return _damageMoneyAdd; }
			set { _damageMoneyAdd = value; }
		}
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"weekOpenDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int weekOpenDay
		{
			get { return _weekOpenDay; }
			set { _weekOpenDay = value; }
		}

		/// <summary>
		/// Always returns null, so no extension object is ever supplied.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    public class ArmyBossConfig_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// The static constructor runs once, before the first access to the class. The Add calls
        /// below make up the whole table.
        /// </summary>
        static ArmyBossConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // The rule text for sceneID gives the bounds 10505 and 10509 in one quoted string,
            // separated by a comma.
            m_validateDefine.Add("sceneID", "Range(\"10505,10509\")");
            // This is a Not wrapped around Null, with no range, so townID gets no numeric bounds
            // here.
            m_validateDefine.Add("townID", "Not(Null())");
            // fightScene uses the same Range form as sceneID, with the bounds 25000 and 25099.
            m_validateDefine.Add("fightScene", "Range(\"25000,25099\")");
            // The ID form names another table, MonsterConfig, rather than giving numeric bounds.
            m_validateDefine.Add("bossID", "ID(\"MonsterConfig\")");
            // startTime is a TFloat column, so its rule uses FloatRange instead of Range. The
            // bounds are 0 and 24.
            m_validateDefine.Add("startTime", "FloatRange(\"0,24\")");
            // duration also uses FloatRange. Its lower bound, 0.1, is not a whole number, unlike
            // every bound in the int Range rules.
            m_validateDefine.Add("duration", "FloatRange(\"0.1,24\")");
            // All three top item columns use the same ID form, each naming ItemConfig.
            m_validateDefine.Add("top1ItemID", "ID(\"ItemConfig\")");
            m_validateDefine.Add("top2ItemID", "ID(\"ItemConfig\")");
            m_validateDefine.Add("top3ItemID", "ID(\"ItemConfig\")");
            // damageFame, damageMoney and damageMoneyAdd share the Not(Null()) rule. Their
            // counterparts top3Fame, killMoney and killMoneyAdd have no entry at all.
            m_validateDefine.Add("damageFame", "Not(Null())");
            m_validateDefine.Add("damageMoney", "Not(Null())");
            m_validateDefine.Add("damageMoneyAdd", "Not(Null())");
        }
    }
}
