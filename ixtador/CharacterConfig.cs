/*
 * Defines the per-character configuration record that protobuf-net reads and writes, plus a table
 * of validation rule strings keyed by that record's property names. CharacterConfig is a flat
 * property bag: each private field backs one public property, and each property's ProtoMember tag
 * fixes where its value sits in the encoded bytes. CharacterConfig_ValidateInfo builds its
 * dictionary once in a static constructor, and a rule only lines up with a property when its key
 * matches that property's name exactly. Properties without a key carry no rule, and the record
 * never consults the rules itself.
 */
namespace ixtador
{
	using System;
        using System.Collections.Generic;
        
	using global::ProtoBuf;
	
	
	/// <summary>
	/// Serializable allows runtime binary serialization alongside the protobuf contract. The
	/// contract Name gives protobuf-net a message name that stays the same even if the C# class is
	/// renamed. No constructor sets defaults, so a fresh instance has null strings and zero ints
	/// until a reader or caller fills them.
	/// </summary>
	[System.Serializable()]
	[ProtoContract(Name=@"CharacterConfig")]
	public class CharacterConfig : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// The backing fields are read and written only through the tagged properties below, since
		/// the ProtoMember attributes sit on the properties and not on these fields.
		/// </summary>
		private int _id;
		private int _isMale;
		private string _jobName;
		private string _jobName_eng;
		private string _description;
		private string _description_eng;
		private string _icon;
		private string _modelName;
		private string _leftWeapon;
		private string _rightWeapon;
		private string _normalAttack1;
		private string _normalAttack2;
		private string _normalSkill;
		private string _specialSkill;
		private int _isMagic;
		private int _isLong;
		private int _norAtk;
		private int _norSkill;
		private int _SpeSkill;
		/// <summary>
		/// The stat fields use TFloat instead of float. They are serialized with
		/// DataFormat.Default, so their wire form comes from however protobuf-net is set up to
		/// handle TFloat and TTFloat, not from anything in this class.
		/// </summary>
		private TFloat _hit;
		private TFloat _cri;
		private TFloat _par;
		private TFloat _dod;
		private TFloat _res;
		private TFloat _pen;
		private TFloat _criPer;
		private TFloat _parPer;
		private TFloat _baseSpd;
		private TFloat _ATK;
		private TFloat _DEF;
		private TFloat _MATK;
		private TFloat _MDEF;
		private int _HP;
		private int _strBase;
		private int _intBase;
		private int _dexBase;
		/// <summary>
		/// The c and x fields alternate in eight pairs. c1 to c4 are TFloat, c5 to c8 are TTFloat,
		/// and every x is an int. The rule table gives every c the same FloatRange 0,9999 and every
		/// x the same Range 0,99, whatever type the c has.
		/// </summary>
		private TFloat _c1;
		private int _x1;
		private TFloat _c2;
		private int _x2;
		private TFloat _c3;
		private int _x3;
		private TFloat _c4;
		private int _x4;
		private TTFloat _c5;
		private int _x5;
		private TTFloat _c6;
		private int _x6;
		private TTFloat _c7;
		private int _x7;
		private TTFloat _c8;
		private int _x8;
		private TFloat _cp1;
		private TFloat _cp2;
		/// <summary>
		/// Tags run from 1 to 54 in field order without gaps, and the tag number is what the
		/// encoded bytes record. Changing a number, or reusing one for another property, makes
		/// existing data decode into the wrong property. IsRequired makes protobuf-net write the
		/// value even when it equals the default, so an id of 0 is still emitted. TwosComplement is
		/// the plain varint int32 encoding, in which a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// isMale is kept as an int and encoded as a varint, not as a bool. The rule table limits
		/// it to the range 0,1, the same pattern used for isMagic and isLong.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isMale
		{
			get { return _isMale; }
			set { _isMale = value; }
		}
		/// <summary>
		/// Strings are written length-prefixed. Each _eng companion has its own tag, so the two
		/// texts travel as independent strings and one can be set without the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"jobName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string jobName
		{
			get { return _jobName; }
			set { _jobName = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"jobName_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string jobName_eng
		{
			get { return _jobName_eng; }
			set { _jobName_eng = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"description_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string description_eng
		{
			get { return _description_eng; }
			set { _description_eng = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string modelName
		{
			get { return _modelName; }
			set { _modelName = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"leftWeapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string leftWeapon
		{
			get { return _leftWeapon; }
			set { _leftWeapon = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"rightWeapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rightWeapon
		{
			get { return _rightWeapon; }
			set { _rightWeapon = value; }
		}
		/// <summary>
		/// normalAttack1 is the only one of the four attack and skill name strings with a rule,
		/// Not(Null()). As far as the rule table goes, normalAttack2, normalSkill and specialSkill
		/// may be left empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"normalAttack1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string normalAttack1
		{
			get { return _normalAttack1; }
			set { _normalAttack1 = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"normalAttack2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string normalAttack2
		{
			get { return _normalAttack2; }
			set { _normalAttack2 = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"normalSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string normalSkill
		{
			get { return _normalSkill; }
			set { _normalSkill = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"specialSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string specialSkill
		{
			get { return _specialSkill; }
			set { _specialSkill = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"isMagic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isMagic
		{
			get { return _isMagic; }
			set { _isMagic = value; }
		}
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"isLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isLong
		{
			get { return _isLong; }
			set { _isLong = value; }
		}
		/// <summary>
		/// These three are int references, separate from the name strings above. The rules tie
		/// norAtk to NormalAttackConfig ids and norSkill to SkillConfig ids. SpeSkill alone is
		/// wrapped in Or(Null(), ...), so it is the only one the rules allow to be empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"norAtk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int norAtk
		{
			get { return _norAtk; }
			set { _norAtk = value; }
		}
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"norSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int norSkill
		{
			get { return _norSkill; }
			set { _norSkill = value; }
		}
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"SpeSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SpeSkill
		{
			get { return _SpeSkill; }
			set { _SpeSkill = value; }
		}
		/// <summary>
		/// The rule table limits hit, cri, par, dod, res, pen and parPer to FloatRange 0,1. It
		/// widens criPer to 0,3 and baseSpd to 0,2, and gives ATK, DEF, MATK and MDEF no rule at
		/// all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat hit
		{
			get { return _hit; }
			set { _hit = value; }
		}
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"cri", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat cri
		{
			get { return _cri; }
			set { _cri = value; }
		}
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"par", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat par
		{
			get { return _par; }
			set { _par = value; }
		}
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"dod", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat dod
		{
			get { return _dod; }
			set { _dod = value; }
		}
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat res
		{
			get { return _res; }
			set { _res = value; }
		}
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"pen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat pen
		{
			get { return _pen; }
			set { _pen = value; }
		}
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"criPer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat criPer
		{
			get { return _criPer; }
			set { _criPer = value; }
		}
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"parPer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat parPer
		{
			get { return _parPer; }
			set { _parPer = value; }
		}
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"baseSpd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat baseSpd
		{
			get { return _baseSpd; }
			set { _baseSpd = value; }
		}
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"ATK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat ATK
		{
			get { return _ATK; }
			set { _ATK = value; }
		}
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"DEF", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat DEF
		{
			get { return _DEF; }
			set { _DEF = value; }
		}
		[global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"MATK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat MATK
		{
			get { return _MATK; }
			set { _MATK = value; }
		}
		[global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"MDEF", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat MDEF
		{
			get { return _MDEF; }
			set { _MDEF = value; }
		}
		/// <summary>
		/// HP and the three base attributes are plain ints with no entry in the rule table, so
		/// nothing there bounds them, negative values included.
		/// </summary>
		[global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"HP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HP
		{
			get { return _HP; }
			set { _HP = value; }
		}
		[global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"strBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int strBase
		{
			get { return _strBase; }
			set { _strBase = value; }
		}
		[global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"intBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int intBase
		{
			get { return _intBase; }
			set { _intBase = value; }
		}
		[global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"dexBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dexBase
		{
			get { return _dexBase; }
			set { _dexBase = value; }
		}
		[global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"c1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat c1
		{
			get { return _c1; }
			set { _c1 = value; }
		}
		[global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"x1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x1
		{
			get { return _x1; }
			set { _x1 = value; }
		}
		[global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"c2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat c2
		{
			get { return _c2; }
			set { _c2 = value; }
		}
		[global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"x2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x2
		{
			get { return _x2; }
			set { _x2 = value; }
		}
		[global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"c3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat c3
		{
			get { return _c3; }
			set { _c3 = value; }
		}
		[global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"x3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x3
		{
			get { return _x3; }
			set { _x3 = value; }
		}
		[global::ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"c4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat c4
		{
			get { return _c4; }
			set { _c4 = value; }
		}
		[global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"x4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x4
		{
			get { return _x4; }
			set { _x4 = value; }
		}
		[global::ProtoBuf.ProtoMember(45, IsRequired = true, Name=@"c5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat c5
		{
			get { return _c5; }
			set { _c5 = value; }
		}
		[global::ProtoBuf.ProtoMember(46, IsRequired = true, Name=@"x5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x5
		{
			get { return _x5; }
			set { _x5 = value; }
		}
		[global::ProtoBuf.ProtoMember(47, IsRequired = true, Name=@"c6", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat c6
		{
			get { return _c6; }
			set { _c6 = value; }
		}
		[global::ProtoBuf.ProtoMember(48, IsRequired = true, Name=@"x6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x6
		{
			get { return _x6; }
			set { _x6 = value; }
		}
		[global::ProtoBuf.ProtoMember(49, IsRequired = true, Name=@"c7", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat c7
		{
			get { return _c7; }
			set { _c7 = value; }
		}
		[global::ProtoBuf.ProtoMember(50, IsRequired = true, Name=@"x7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x7
		{
			get { return _x7; }
			set { _x7 = value; }
		}
		[global::ProtoBuf.ProtoMember(51, IsRequired = true, Name=@"c8", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat c8
		{
			get { return _c8; }
			set { _c8 = value; }
		}
		[global::ProtoBuf.ProtoMember(52, IsRequired = true, Name=@"x8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x8
		{
			get { return _x8; }
			set { _x8 = value; }
		}
		[global::ProtoBuf.ProtoMember(53, IsRequired = true, Name=@"cp1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat cp1
		{
			get { return _cp1; }
			set { _cp1 = value; }
		}
		[global::ProtoBuf.ProtoMember(54, IsRequired = true, Name=@"cp2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat cp2
		{
			get { return _cp2; }
			set { _cp2 = value; }
		}
		/// <summary>
		/// Returning null gives protobuf-net no extension store, so fields whose tags this contract
		/// doesn't declare are not kept after a message is read. createIfMissing has no effect.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
    /// <summary>
    /// Maps a property name to a rule expression held as a string. The expressions nest calls such
    /// as Or, Not, Null, Range, FloatRange and ID, and this class only stores them without parsing
    /// them.
    /// </summary>
    public class CharacterConfig_ValidateInfo
        {
            /// <summary>
            /// The static constructor fills this once, before the first access to any static
            /// member, so readers see the complete table. String keys use the default ordinal,
            /// case-sensitive comparer, which is why the key SpeSkill must keep its capital S to
            /// match the property.
            /// </summary>
            public static Dictionary<string, string> m_validateDefine;

            /// <summary>
            /// Dictionary.Add throws on a repeated key. Adding a second rule for a property already
            /// listed would make this initializer fail, and every later use of the type would then
            /// throw TypeInitializationException.
            /// </summary>
            static CharacterConfig_ValidateInfo()
            {
                m_validateDefine = new Dictionary<string, string>();
				// Each range is written inside the string as one quoted pair, with the quotes
				// escaped for C#. For id the pair is 1 and 99.
				m_validateDefine.Add("id","Range(\"1,99\")");
				m_validateDefine.Add("isMale","Range(\"0,1\")");
				m_validateDefine.Add("normalAttack1","Not(Null())");
				m_validateDefine.Add("isMagic","Range(\"0,1\")");
				m_validateDefine.Add("isLong","Range(\"0,1\")");
				// ID rules name another config type as text, so renaming NormalAttackConfig or
				// SkillConfig would leave these strings pointing at the old name.
				m_validateDefine.Add("norAtk","ID(\"NormalAttackConfig\")");
				m_validateDefine.Add("norSkill","ID(\"SkillConfig\")");
				m_validateDefine.Add("SpeSkill","Or(Null(),ID(\"SkillConfig\"))");
				m_validateDefine.Add("hit","FloatRange(\"0,1\")");
				m_validateDefine.Add("cri","FloatRange(\"0,1\")");
				m_validateDefine.Add("par","FloatRange(\"0,1\")");
				m_validateDefine.Add("dod","FloatRange(\"0,1\")");
				m_validateDefine.Add("res","FloatRange(\"0,1\")");
				m_validateDefine.Add("pen","FloatRange(\"0,1\")");
				m_validateDefine.Add("criPer","FloatRange(\"0,3\")");
				m_validateDefine.Add("parPer","FloatRange(\"0,1\")");
				m_validateDefine.Add("baseSpd","FloatRange(\"0,2\")");
				// All eight c values and cp1 and cp2 share FloatRange 0,9999, and all eight x
				// values share Range 0,99. A rule for a new pair would follow the same two lines.
				m_validateDefine.Add("c1","FloatRange(\"0,9999\")");
				m_validateDefine.Add("x1","Range(\"0,99\")");
				m_validateDefine.Add("c2","FloatRange(\"0,9999\")");
				m_validateDefine.Add("x2","Range(\"0,99\")");
				m_validateDefine.Add("c3","FloatRange(\"0,9999\")");
				m_validateDefine.Add("x3","Range(\"0,99\")");
				m_validateDefine.Add("c4","FloatRange(\"0,9999\")");
				m_validateDefine.Add("x4","Range(\"0,99\")");
				m_validateDefine.Add("c5","FloatRange(\"0,9999\")");
				m_validateDefine.Add("x5","Range(\"0,99\")");
				m_validateDefine.Add("c6","FloatRange(\"0,9999\")");
				m_validateDefine.Add("x6","Range(\"0,99\")");
				m_validateDefine.Add("c7","FloatRange(\"0,9999\")");
				m_validateDefine.Add("x7","Range(\"0,99\")");
				m_validateDefine.Add("c8","FloatRange(\"0,9999\")");
				m_validateDefine.Add("x8","Range(\"0,99\")");
				m_validateDefine.Add("cp1","FloatRange(\"0,9999\")");
				m_validateDefine.Add("cp2","FloatRange(\"0,9999\")");
            }
        }
}
