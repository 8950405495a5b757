/*
 * Describes one boss activity row as a protobuf-net message of nineteen required fields, tagged 1
 * to 19 in declaration order and mixing ints, strings, an enum and TFloat values. A companion
 * class builds a static map, once, from property name to a rule expression string. Keys must match
 * property names exactly, including case, because the dictionary uses the default ordinal
 * comparer. Fields without an entry have no rule string: the two names, description, the top-three
 * fame values and the kill money values.
 */
using System;
using System.Collections.Generic;
using ixtador;
using static ixtador.Enums;


namespace ixtador
{
	/// <summary>
	/// boss活动配置表
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BossConfig")]
	public class BossConfig : global::ProtoBuf.IExtensible
	{
		public BossConfig() {}
		
		private int _sceneID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sceneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sceneID
		{
			get { return _sceneID; }
			set { _sceneID = value; }
		}
		private string _activityName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string activityName
		{
			get { return _activityName; }
			set { _activityName = value; }
		}
		private string _activityName_eng;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"activityName_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string activityName_eng
		{
			get { return _activityName_eng; }
			set { _activityName_eng = value; }
		}
		private int _fightScene;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fightScene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightScene
		{
			get { return _fightScene; }
			set { _fightScene = value; }
		}
		private int _bossID;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossID
		{
			get { return _bossID; }
			set { _bossID = value; }
		}
		/// <summary>
		/// An enum marked TwosComplement travels as its integer value, so renumbering UILockType
		/// members changes what stored rows mean.
		/// </summary>
		private UILockType _lockType;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"lockType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public UILockType lockType
		{
			get { return _lockType; }
			set { _lockType = value; }
		}
		/// <summary>
		/// TFloat fields use DataFormat.Default, so the TFloat type's own contract decides how they
		/// are encoded, not a numeric wire format.
		/// </summary>
		private TFloat _startTime;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		private TFloat _duration;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		private string _description;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		private int _top3Fame;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"top3Fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top3Fame
		{
			get { return _top3Fame; }
			set { _top3Fame = value; }
		}
		private int _top3FameAdd;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"top3FameAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top3FameAdd
		{
			get { return _top3FameAdd; }
			set { _top3FameAdd = value; }
		}
		private int _top1ItemID;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"top1ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top1ItemID
		{
			get { return _top1ItemID; }
			set { _top1ItemID = value; }
		}
		private int _top2ItemID;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"top2ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top2ItemID
		{
			get { return _top2ItemID; }
			set { _top2ItemID = value; }
		}
		private int _top3ItemID;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"top3ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int top3ItemID
		{
			get { return _top3ItemID; }
			set { _top3ItemID = value; }
		}
		private int _killMoney;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"killMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killMoney
		{
			get { return _killMoney; }
			set { _killMoney = value; }
		}
		private int _killMoneyAdd;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"killMoneyAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killMoneyAdd
		{
			get { return _killMoneyAdd; }
			set { _killMoneyAdd = value; }
		}
		private int _damageFame;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"damageFame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damageFame
		{
			get { return _damageFame; }
			set { _damageFame = value; }
		}
		private int _damageMoney;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"damageMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damageMoney
		{
			get { return _damageMoney; }
			set { _damageMoney = value; }
		}
		private int _damageMoneyAdd;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"damageMoneyAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damageMoneyAdd
		{
			get { return _damageMoneyAdd; }
			set { _damageMoneyAdd = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	/// <summary>
	/// Holds rule expression strings keyed by BossConfig property name. The dictionary is public
	/// and writable, so any caller can add or replace entries at run time.
	/// </summary>
	public class BossConfig_ValidateInfo {
		public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string> ();
		/// <summary>
		/// The static constructor runs once, before m_validateDefine is first used. Dictionary.Add
		/// throws ArgumentException on a repeated key, so each property may be listed only once; a
		/// repeat makes the type initializer fail, and every later access then throws
		/// TypeInitializationException.
		/// </summary>
		static BossConfig_ValidateInfo() {
			// Each rule is one string in which calls nest and quoted arguments are escaped. Here
			// Range gets a single argument that holds both bounds, 10500 and 10505, separated by a
			// comma.
			m_validateDefine.Add("sceneID","Range(\"10500,10505\")");
			m_validateDefine.Add("fightScene","Range(\"25000,25099\")");
			m_validateDefine.Add("bossID","ID(\"MonsterConfig\")");
			m_validateDefine.Add("lockType","Enum(\"UILockType\")");
			// startTime and duration take FloatRange with fractional bounds, 0 to 24 and 0.1 to
			// 24, so only startTime's lower bound is zero.
			m_validateDefine.Add("startTime","FloatRange(\"0,24\")");
			m_validateDefine.Add("duration","FloatRange(\"0.1,24\")");
			// The three reward item ids each point at ItemConfig, and bossID points at
			// MonsterConfig, by naming the target table inside ID.
			m_validateDefine.Add("top1ItemID","ID(\"ItemConfig\")");
			m_validateDefine.Add("top2ItemID","ID(\"ItemConfig\")");
			m_validateDefine.Add("top3ItemID","ID(\"ItemConfig\")");
			// Not(Null()) wraps one rule inside another. Only the three damage fields get it.
			m_validateDefine.Add("damageFame","Not(Null())");
			m_validateDefine.Add("damageMoney","Not(Null())");
			m_validateDefine.Add("damageMoneyAdd","Not(Null())");

		}

	}
}
