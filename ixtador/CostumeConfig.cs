/*
 * Defines the costume configuration record for protobuf-net and a companion table of validation
 * rule strings keyed by its property names. The record is a flat set of tagged properties with
 * tags 1 to 24 in field order, each backed by a private field. Most of its rules are wrapped in
 * Or(Null(), ...), so the rule table treats those values as optional. Only id, level,
 * normalAttack1 and norSkill have no null alternative. The static constructor fills the rule
 * dictionary once, before first use.
 */
namespace ixtador
{
	using System;
        using System.Collections.Generic;
        
	using global::ProtoBuf;
	
	
	/// <summary>
	/// The contract Name is fixed independently of the class name. No constructor runs setup, so
	/// strings start as null and ints as 0 until deserialization or a caller sets them.
	/// </summary>
	[System.Serializable()]
	[ProtoContract(Name=@"CostumeConfig")]
	public class CostumeConfig : global::ProtoBuf.IExtensible
	{
		
		private int _id;
		private string _name;
		private string _modelName;
		private string _icon;
		/// <summary>
		/// Two separate price fields, each with its own Or(Null(), Range) rule. costMoney runs up
		/// to 10000000 and costRmb up to 1000000 per the rule text, both starting at 0.
		/// </summary>
		private int _costMoney;
		private int _costRmb;
		/// <summary>
		/// level is held to Range 1,3, with no null alternative, so 0 falls outside its rule.
		/// </summary>
		private int _level;
		private string _normalAttack1;
		private string _normalAttack2;
		private string _normalSkill;
		private string _specialSkill;
		/// <summary>
		/// Here norAtk's rule allows Null as well as a NormalAttackConfig id, which is looser than
		/// the character record. norSkill still has no null option.
		/// </summary>
		private int _norAtk;
		private int _norSkill;
		private int _SpeSkill;
		/// <summary>
		/// hp, atk and defense are ints sharing Or(Null(), Range 0,10000000), so a negative value
		/// falls outside the range part of their rules.
		/// </summary>
		private int _hp;
		private int _atk;
		private int _defense;
		/// <summary>
		/// Every combat stat here is TTFloat, unlike the character record's TFloat. All seven, aspd
		/// included, share Or(Null(), FloatRange 0,1).
		/// </summary>
		private TTFloat _hit;
		private TTFloat _cri;
		private TTFloat _par;
		private TTFloat _dod;
		private TTFloat _res;
		private TTFloat _pen;
		private TTFloat _aspd;
		/// <summary>
		/// Tag numbers are what the encoded bytes record, so inserting a property means giving it
		/// tag 25 or later, not renumbering. IsRequired still writes zero-valued ints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string modelName
		{
			get { return _modelName; }
			set { _modelName = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"costMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costMoney
		{
			get { return _costMoney; }
			set { _costMoney = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"costRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costRmb
		{
			get { return _costRmb; }
			set { _costRmb = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"normalAttack1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string normalAttack1
		{
			get { return _normalAttack1; }
			set { _normalAttack1 = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"normalAttack2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string normalAttack2
		{
			get { return _normalAttack2; }
			set { _normalAttack2 = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"normalSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string normalSkill
		{
			get { return _normalSkill; }
			set { _normalSkill = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"specialSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string specialSkill
		{
			get { return _specialSkill; }
			set { _specialSkill = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"norAtk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int norAtk
		{
			get { return _norAtk; }
			set { _norAtk = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"norSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int norSkill
		{
			get { return _norSkill; }
			set { _norSkill = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"SpeSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SpeSkill
		{
			get { return _SpeSkill; }
			set { _SpeSkill = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int atk
		{
			get { return _atk; }
			set { _atk = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int defense
		{
			get { return _defense; }
			set { _defense = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat hit
		{
			get { return _hit; }
			set { _hit = value; }
		}
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"cri", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat cri
		{
			get { return _cri; }
			set { _cri = value; }
		}
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"par", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat par
		{
			get { return _par; }
			set { _par = value; }
		}
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"dod", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat dod
		{
			get { return _dod; }
			set { _dod = value; }
		}
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat res
		{
			get { return _res; }
			set { _res = value; }
		}
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"pen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat pen
		{
			get { return _pen; }
			set { _pen = value; }
		}
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"aspd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat aspd
		{
			get { return _aspd; }
			set { _aspd = value; }
		}
		/// <summary>
		/// With no extension store returned, protobuf-net keeps no unknown tags from incoming
		/// messages.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
    /// <summary>
    /// Holds rule expressions for CostumeConfig properties, looked up by exact property name.
    /// </summary>
    public class CostumeConfig_ValidateInfo
        {
            /// <summary>
            /// The dictionary is created and filled in the static constructor before any code can
            /// read it.
            /// </summary>
            public static Dictionary<string, string> m_validateDefine;

            /// <summary>
            /// A duplicate key would make Add throw and fail the type initializer for every later
            /// use.
            /// </summary>
            static CostumeConfig_ValidateInfo()
            {
                m_validateDefine = new Dictionary<string, string>();
				// id allows up to 9999 here, against 99 for CharacterConfig.
				m_validateDefine.Add("id","Range(\"1,9999\")");
				m_validateDefine.Add("costMoney","Or(Null(),Range(\"0,10000000\"))");
				m_validateDefine.Add("costRmb","Or(Null(),Range(\"0,1000000\"))");
				m_validateDefine.Add("level","Range(\"1,3\")");
				m_validateDefine.Add("normalAttack1","Not(Null())");
				m_validateDefine.Add("norAtk","Or(Null(),ID(\"NormalAttackConfig\"))");
				m_validateDefine.Add("norSkill","ID(\"SkillConfig\")");
				m_validateDefine.Add("SpeSkill","Or(Null(),ID(\"SkillConfig\"))");
				m_validateDefine.Add("hp","Or(Null(),Range(\"0,10000000\"))");
				m_validateDefine.Add("atk","Or(Null(),Range(\"0,10000000\"))");
				m_validateDefine.Add("defense","Or(Null(),Range(\"0,10000000\"))");
				m_validateDefine.Add("hit","Or(Null(),FloatRange(\"0,1\"))");
				m_validateDefine.Add("cri","Or(Null(),FloatRange(\"0,1\"))");
				m_validateDefine.Add("par","Or(Null(),FloatRange(\"0,1\"))");
				m_validateDefine.Add("dod","Or(Null(),FloatRange(\"0,1\"))");
				m_validateDefine.Add("res","Or(Null(),FloatRange(\"0,1\"))");
				m_validateDefine.Add("pen","Or(Null(),FloatRange(\"0,1\"))");
				m_validateDefine.Add("aspd","Or(Null(),FloatRange(\"0,1\"))");
            }
        }
}
