/*
 * Declares protobuf-net message contracts for game configuration tables: equipment, experience,
 * fail tips, fostering, god guess, guard count, guard items, guard merchants, guard refresh and
 * holes. Most table classes are paired with a `*_ValidateInfo` class whose static dictionary maps
 * property names to rule expressions kept as text. Fractional values are not stored as floats.
 * They are stored as integers wrapped in `TFloat` or `TTFloat`, which rebuild a float by dividing
 * by a fixed scale. Every property is just a field with a `ProtoMember` tag, so the tags alone fix
 * the wire layout of each message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace ixtador
{
	/// <summary>
	/// Holds one equipment row. Its contract name `EquipConfig` and the tag numbers 1 to 22 make up
	/// its wire identity, so renumbering or reusing a tag would change how already serialized rows
	/// are read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EquipConfig")]
	public class EquipConfig : IExtensible
	{
		
		private int _id;
		
		private string _name;
		
		private string _name_eng;
		
		private Enums.EquipType _equipType;
		
		private int _job;
		
		private int _levelLimit;
		
		private int _modelLevel;
		
		private string _leftWeapon;
		
		private string _rightWeapon;
		
		private string _icon;
		
		/// <summary>
		/// Fixed-point value in thousandths, read through `TFloat.ToFloat`. The members `_b1`,
		/// `_lb1`, `_base2`, `_b2`, `_lb2` and `_upDiscount` use the same scale.
		/// </summary>
		private TFloat _base1;
		
		/// <summary>
		/// Uses the finer `TTFloat` scale (millionths), unlike the neighbouring `TFloat` members.
		/// `_k2` uses the same scale, so mixing up the two wrapper types would shift values by a
		/// factor of 1000.
		/// </summary>
		private TTFloat _k1;
		
		private TFloat _b1;
		
		private TFloat _lb1;
		
		private TFloat _base2;
		
		private TTFloat _k2;
		
		private TFloat _b2;
		
		private TFloat _lb2;
		
		private int _qiangHuaA;
		
		private TFloat _upDiscount;
		
		private int _gradeUpItem;
		
		private int _suitID;
		/// <summary>
		/// `IsRequired = true` makes protobuf-net write this member even when it holds its default
		/// value 0. `TwosComplement` encodes ints as plain varints, where a negative id costs ten
		/// bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id;}
			set { _id = value;}
		}
		/// <summary>
		/// `DataFormat.Default` on a string means a length-prefixed UTF-8 field in the protobuf
		/// encoding.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name;}
			set { _name = value;}
		}
		[ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = DataFormat.Default)]
		public string name_eng
		{
			get { return _name_eng;}
			set { _name_eng = value;}
		}
		[ProtoMember(4, IsRequired = true, Name=@"equipType", DataFormat = DataFormat.TwosComplement)]
		public Enums.EquipType equipType
		{
			get { return _equipType;}
			set { _equipType = value;}
		}
		[ProtoMember(5, IsRequired = true, Name=@"job", DataFormat = DataFormat.TwosComplement)]
		public int job
		{
			get { return _job;}
			set { _job = value;}
		}
		[ProtoMember(6, IsRequired = true, Name=@"levelLimit", DataFormat = DataFormat.TwosComplement)]
		public int levelLimit
		{
			get { return _levelLimit;}
			set { _levelLimit = value;}
		}
		[ProtoMember(7, IsRequired = true, Name=@"modelLevel", DataFormat = DataFormat.TwosComplement)]
		public int modelLevel
		{
			get { return _modelLevel;}
			set { _modelLevel = value;}
		}
		[ProtoMember(8, IsRequired = true, Name=@"leftWeapon", DataFormat = DataFormat.Default)]
		public string leftWeapon
		{
			get { return _leftWeapon;}
			set { _leftWeapon = value;}
		}
		[ProtoMember(9, IsRequired = true, Name=@"rightWeapon", DataFormat = DataFormat.Default)]
		public string rightWeapon
		{
			get { return _rightWeapon;}
			set { _rightWeapon = value;}
		}
		[ProtoMember(10, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]
		public string icon
		{
			get { return _icon;}
			set { _icon = value;}
		}
		/// <summary>
		/// `Default` format on a `TFloat` member writes it as a nested length-delimited message
		/// that carries its single `v` field.
		/// </summary>
		[ProtoMember(11, IsRequired = true, Name=@"base1", DataFormat = DataFormat.Default)]
		public TFloat base1
		{
			get { return _base1;}
			set { _base1 = value;}
		}
		[ProtoMember(12, IsRequired = true, Name=@"k1", DataFormat = DataFormat.Default)]
		public TTFloat k1
		{
			get { return _k1;}
			set { _k1 = value;}
		}
		[ProtoMember(13, IsRequired = true, Name=@"b1", DataFormat = DataFormat.Default)]
		public TFloat b1
		{
			get { return _b1;}
			set { _b1 = value;}
		}
		[ProtoMember(14, IsRequired = true, Name=@"lb1", DataFormat = DataFormat.Default)]
		public TFloat lb1
		{
			get { return _lb1;}
			set { _lb1 = value;}
		}
		[ProtoMember(15, IsRequired = true, Name=@"base2", DataFormat = DataFormat.Default)]
		public TFloat base2
		{
			get { return _base2;}
			set { _base2 = value;}
		}
		[ProtoMember(16, IsRequired = true, Name=@"k2", DataFormat = DataFormat.Default)]
		public TTFloat k2
		{
			get { return _k2;}
			set { _k2 = value;}
		}
		[ProtoMember(17, IsRequired = true, Name=@"b2", DataFormat = DataFormat.Default)]
		public TFloat b2
		{
			get { return _b2;}
			set { _b2 = value;}
		}
		[ProtoMember(18, IsRequired = true, Name=@"lb2", DataFormat = DataFormat.Default)]
		public TFloat lb2
		{
			get { return _lb2;}
			set { _lb2 = value;}
		}
		[ProtoMember(19, IsRequired = true, Name=@"qiangHuaA", DataFormat = DataFormat.TwosComplement)]
		public int qiangHuaA
		{
			get { return _qiangHuaA;}
			set { _qiangHuaA = value;}
		}
		[ProtoMember(20, IsRequired = true, Name=@"upDiscount", DataFormat = DataFormat.Default)]
		public TFloat upDiscount
		{
			get { return _upDiscount;}
			set { _upDiscount = value;}
		}
		[ProtoMember(21, IsRequired = true, Name=@"gradeUpItem", DataFormat = DataFormat.TwosComplement)]
		public int gradeUpItem
		{
			get { return _gradeUpItem;}
			set { _gradeUpItem = value;}
		}
		[ProtoMember(22, IsRequired = true, Name=@"suitID", DataFormat = DataFormat.TwosComplement)]
		public int suitID
		{
			get { return _suitID;}
			set { _suitID = value;}
		}
		
		/// <summary>
		/// Returns no extension object even when `createIfMissing` is true, so the instance keeps
		/// no storage for fields beyond the declared tags. The same body appears on every contract
		/// class here.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	/// <summary>
	/// Companion rule table for `EquipConfig`. Its keys spell the lower-case property names and not
	/// the underscore-prefixed backing fields, so renaming a property means renaming its key here
	/// too.
	/// </summary>
	public class EquipConfig_ValidateInfo
	{
		/// <summary>
		/// A public, mutable static, filled once by the static constructor before the first access
		/// to the class. Any code can add to it or replace it afterwards.
		/// </summary>
		public static Dictionary<string,string> m_validateDefine;
		/// <summary>
		/// `Dictionary.Add` throws on a duplicate key. Listing the same field twice would make the
		/// static constructor fail, and every later access to the type would then throw
		/// `TypeInitializationException`.
		/// </summary>
		static EquipConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			// Rules are plain strings and nothing in this class parses them. The argument
			// `"90001,90999"` is a single quoted string, so its bounds travel as text inside the
			// rule.
			m_validateDefine.Add("id","Range(\"90001,90999\")");
			m_validateDefine.Add("equipType","Enum(\"EquipType\")");
			// Combines two alternatives with `Or`. One alternative names another table,
			// `CharacterConfig`, by its contract name. The other is a range whose two ends are
			// both 999.
			m_validateDefine.Add("job","Or(ID(\"CharacterConfig\"),Range(\"999,999\"))");
			m_validateDefine.Add("levelLimit","Range(\"1,999\")");
			// The `Null()` alternative sits beside a 1 to 10 range, so this rule lets `modelLevel`
			// pass when empty as well as when inside the range.
			m_validateDefine.Add("modelLevel","Or(Null(),Range(\"1,10\"))");
			// `k1` is a `TTFloat`, so it is a question of interpretation whether `FloatRange`
			// bounds of 0 to 9999 apply to the raw `v` or to `ToFloat()`. The two readings differ
			// by a factor of a million.
			m_validateDefine.Add("k1","FloatRange(\"0,9999\")");
			m_validateDefine.Add("k2","FloatRange(\"0,9999\")");
			// `upDiscount` is a `TFloat`, so a `ToFloat()` result of 1 corresponds to `v = 1000`.
			m_validateDefine.Add("upDiscount","FloatRange(\"0,1\")");
			m_validateDefine.Add("gradeUpItem","ID(\"ItemConfig\")");
			// Fields without an entry, such as `name`, `icon`, `base1` and the weapon strings,
			// carry no rule in this table.
			m_validateDefine.Add("suitID","Range(\"1,20\")");
		}
	}
	#endregion
	
	/// <summary>
	/// Experience row with three int fields under tags 1 to 3, all required and varint-encoded.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ExpConfig")]
	public class ExpConfig : IExtensible
	{
		
		private int _level;
		
		private int _needExp;
		
		private int _addHp;
		[ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level;}
			set { _level = value;}
		}
		[ProtoMember(2, IsRequired = true, Name=@"needExp", DataFormat = DataFormat.TwosComplement)]
		public int needExp
		{
			get { return _needExp;}
			set { _needExp = value;}
		}
		[ProtoMember(3, IsRequired = true, Name=@"addHp", DataFormat = DataFormat.TwosComplement)]
		public int addHp
		{
			get { return _addHp;}
			set { _addHp = value;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	public class ExpConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		/// <summary>
		/// Leaves the dictionary empty but not null, so a lookup on it finds no rules instead of
		/// failing on a null reference.
		/// </summary>
		static ExpConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
		}
	}
	#endregion
	
	/// <summary>
	/// Fail-tip text row. It carries paired strings: `des` and `designDes`, each with an `_eng`
	/// twin under its own tag.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FailTipConfig")]
	public class FailTipConfig : IExtensible
	{
		
		private int _id;
		
		private string _des;
		
		private string _des_eng;
		
		private string _designDes;
		
		private string _designDes_eng;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id;}
			set { _id = value;}
		}
		[ProtoMember(2, IsRequired = true, Name=@"des", DataFormat = DataFormat.Default)]
		public string des
		{
			get { return _des;}
			set { _des = value;}
		}
		[ProtoMember(3, IsRequired = true, Name=@"des_eng", DataFormat = DataFormat.Default)]
		public string des_eng
		{
			get { return _des_eng;}
			set { _des_eng = value;}
		}
		[ProtoMember(4, IsRequired = true, Name=@"designDes", DataFormat = DataFormat.Default)]
		public string designDes
		{
			get { return _designDes;}
			set { _designDes = value;}
		}
		[ProtoMember(5, IsRequired = true, Name=@"designDes_eng", DataFormat = DataFormat.Default)]
		public string designDes_eng
		{
			get { return _designDes_eng;}
			set { _designDes_eng = value;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	public class FailTipConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		static FailTipConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			// `Not(Null())` is the only rule in this table; the four string fields get no entries.
			m_validateDefine.Add("id","Not(Null())");
		}
	}
	#endregion
	
	/// <summary>
	/// Foster option row. Its limits `maxK` and `maxB` are whole ints, while `maxP` is a `TFloat`
	/// in thousandths.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FosterConfig")]
	public class FosterConfig : IExtensible
	{
		
		private int _id;
		
		private string _name;
		
		private string _name_eng;
		
		private int _needRmb;
		
		private int _needMoneyByLevel;
		
		private int _minVal;
		
		private int _maxK;
		
		private int _maxB;
		
		/// <summary>
		/// `_maxP` is read through `ToFloat()`. For example, a stored `v` of 250 yields 0.25f.
		/// </summary>
		private TFloat _maxP;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id;}
			set { _id = value;}
		}
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name;}
			set { _name = value;}
		}
		[ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = DataFormat.Default)]
		public string name_eng
		{
			get { return _name_eng;}
			set { _name_eng = value;}
		}
		[ProtoMember(4, IsRequired = true, Name=@"needRmb", DataFormat = DataFormat.TwosComplement)]
		public int needRmb
		{
			get { return _needRmb;}
			set { _needRmb = value;}
		}
		[ProtoMember(5, IsRequired = true, Name=@"needMoneyByLevel", DataFormat = DataFormat.TwosComplement)]
		public int needMoneyByLevel
		{
			get { return _needMoneyByLevel;}
			set { _needMoneyByLevel = value;}
		}
		[ProtoMember(6, IsRequired = true, Name=@"minVal", DataFormat = DataFormat.TwosComplement)]
		public int minVal
		{
			get { return _minVal;}
			set { _minVal = value;}
		}
		[ProtoMember(7, IsRequired = true, Name=@"maxK", DataFormat = DataFormat.TwosComplement)]
		public int maxK
		{
			get { return _maxK;}
			set { _maxK = value;}
		}
		[ProtoMember(8, IsRequired = true, Name=@"maxB", DataFormat = DataFormat.TwosComplement)]
		public int maxB
		{
			get { return _maxB;}
			set { _maxB = value;}
		}
		[ProtoMember(9, IsRequired = true, Name=@"maxP", DataFormat = DataFormat.Default)]
		public TFloat maxP
		{
			get { return _maxP;}
			set { _maxP = value;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	public class FosterConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		static FosterConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			// Only three of the nine fields have rules. `minVal`, `maxK`, `maxB`, `maxP` and the
			// names are unconstrained here.
			m_validateDefine.Add("id","Range(\"1,6\")");
			m_validateDefine.Add("needRmb","Range(\"0,9999\")");
			m_validateDefine.Add("needMoneyByLevel","Range(\"0,99999\")");
		}
	}
	#endregion
	
	/// <summary>
	/// Per-level money row, keyed by `level`.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GodGuessConfig")]
	public class GodGuessConfig : IExtensible
	{
		
		private int _level;
		
		private int _money;
		[ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level;}
			set { _level = value;}
		}
		[ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = DataFormat.TwosComplement)]
		public int money
		{
			get { return _money;}
			set { _money = value;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	public class GodGuessConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		static GodGuessConfig_ValidateInfo()
		{
			// Empty like the `ExpConfig` table: the type exists but declares no rules.
			m_validateDefine = new Dictionary<string, string>();
		}
	}
	#endregion
	
	/// <summary>
	/// Guard count row holding a cost and a cool-down, both ints.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GuardCountConfig")]
	public class GuardCountConfig : IExtensible
	{
		
		private int _id;
		
		private int _costRmb;
		
		private int _coolDown;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id;}
			set { _id = value;}
		}
		[ProtoMember(2, IsRequired = true, Name=@"costRmb", DataFormat = DataFormat.TwosComplement)]
		public int costRmb
		{
			get { return _costRmb;}
			set { _costRmb = value;}
		}
		[ProtoMember(3, IsRequired = true, Name=@"coolDown", DataFormat = DataFormat.TwosComplement)]
		public int coolDown
		{
			get { return _coolDown;}
			set { _coolDown = value;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	public class GuardCountConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		static GuardCountConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			m_validateDefine.Add("id","Range(\"1,10\")");
			// `costRmb` may be empty or within 0 to 1000, while `coolDown` on the next line has no
			// `Null()` alternative.
			m_validateDefine.Add("costRmb","Or(Null(),Range(\"0,1000\"))");
			m_validateDefine.Add("coolDown","Range(\"1,1000\")");
		}
	}
	#endregion
	
	/// <summary>
	/// Guard item row whose three lock costs sit under tags 2, 3 and 4. The suffixes 5, 10 and 20
	/// are part of the property names only.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GuardItemConfig")]
	public class GuardItemConfig : IExtensible
	{
		
		private int _id;
		
		private int _lockCost5;
		
		private int _lockCost10;
		
		private int _lockCost20;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id;}
			set { _id = value;}
		}
		[ProtoMember(2, IsRequired = true, Name=@"lockCost5", DataFormat = DataFormat.TwosComplement)]
		public int lockCost5
		{
			get { return _lockCost5;}
			set { _lockCost5 = value;}
		}
		[ProtoMember(3, IsRequired = true, Name=@"lockCost10", DataFormat = DataFormat.TwosComplement)]
		public int lockCost10
		{
			get { return _lockCost10;}
			set { _lockCost10 = value;}
		}
		[ProtoMember(4, IsRequired = true, Name=@"lockCost20", DataFormat = DataFormat.TwosComplement)]
		public int lockCost20
		{
			get { return _lockCost20;}
			set { _lockCost20 = value;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	public class GuardItemConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		static GuardItemConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			// Ties `id` to another table by the text `ItemConfig`, the same target that
			// `EquipConfig` uses for `gradeUpItem`.
			m_validateDefine.Add("id","ID(\"ItemConfig\")");
			m_validateDefine.Add("lockCost5","Or(Null(),Range(\"0,1000\"))");
			m_validateDefine.Add("lockCost10","Or(Null(),Range(\"0,1000\"))");
			m_validateDefine.Add("lockCost20","Or(Null(),Range(\"0,1000\"))");
		}
	}
	#endregion
	
	/// <summary>
	/// Guard merchant row whose `addPercent` is stored in thousandths.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GuardMerchantConfig")]
	public class GuardMerchantConfig : IExtensible
	{
		
		private int _id;
		
		private string _name;
		
		/// <summary>
		/// Read through `ToFloat()`. A `v` of 150 gives 0.15f, which falls within the 0 to 1
		/// `FloatRange` written for this field.
		/// </summary>
		private TFloat _addPercent;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id;}
			set { _id = value;}
		}
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name;}
			set { _name = value;}
		}
		[ProtoMember(3, IsRequired = true, Name=@"addPercent", DataFormat = DataFormat.Default)]
		public TFloat addPercent
		{
			get { return _addPercent;}
			set { _addPercent = value;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	public class GuardMerchantConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		static GuardMerchantConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			m_validateDefine.Add("id","Range(\"1,4\")");
			m_validateDefine.Add("addPercent","FloatRange(\"0,1\")");
		}
	}
	#endregion
	
	/// <summary>
	/// Guard refresh row pairing an id with an int cost.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GuardRefreshConfig")]
	public class GuardRefreshConfig : IExtensible
	{
		
		private int _id;
		
		private int _cost;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id;}
			set { _id = value;}
		}
		[ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
		public int cost
		{
			get { return _cost;}
			set { _cost = value;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	public class GuardRefreshConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		static GuardRefreshConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			m_validateDefine.Add("id","Range(\"1,20\")");
			m_validateDefine.Add("cost","Range(\"1,1000\")");
		}
	}
	#endregion
	
	/// <summary>
	/// Fixed-point wrapper with three decimal places. The value travels on the wire as an int, so
	/// its encoding is exact no matter how a platform rounds floats.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TFloat")]
	public class TFloat : IExtensible
	{
		
		/// <summary>
		/// Raw scaled integer. The real value is `v` thousandths, so 1 stands for 0.001.
		/// </summary>
		private int _v;
		[ProtoMember(1, IsRequired = true, Name=@"v", DataFormat = DataFormat.TwosComplement)]
		public int v
		{
			get { return _v;}
			set { _v = value;}
		}
		
		/// <summary>
		/// Converts on each call and caches nothing. `v` is first widened to float, so integers
		/// beyond 2^24 (16777216) can lose their lowest digits before the division.
		/// </summary>
		public float ToFloat()
		{
			// Dividing by `1000f` forces float division. For example, `v = 1500` gives 1.5f and `v
			// = -250` gives -0.25f, whereas dividing by the int literal 1000 would truncate 1500
			// to 1.
			return v / 1000f;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	/// <summary>
	/// Same layout as `TFloat`, but with six decimal places. It keeps small coefficients such as
	/// `k1` and `k2` that thousandths would round away.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TTFloat")]
	public class TTFloat : IExtensible
	{
		
		private int _v;
		[ProtoMember(1, IsRequired = true, Name=@"v", DataFormat = DataFormat.TwosComplement)]
		public int v
		{
			get { return _v;}
			set { _v = value;}
		}
		
		public float ToFloat()
		{
			// For example, `v = 2500000` gives 2.5f and `v = 1234` gives 0.001234f. The largest
			// int, 2147483647, maps to roughly 2147.48, which bounds what this type can hold.
			return v / 1000000f;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	/// <summary>
	/// Hole row with names in two languages and an int money cost.
	/// </summary>
	[Serializable, ProtoContract(Name=@"HoleConfig")]
	public class HoleConfig : IExtensible
	{
		
		private int _id;
		
		private string _name;
		
		private string _name_eng;
		
		private int _needMoney;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id;}
			set { _id = value;}
		}
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name;}
			set { _name = value;}
		}
		[ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = DataFormat.Default)]
		public string name_eng
		{
			get { return _name_eng;}
			set { _name_eng = value;}
		}
		[ProtoMember(4, IsRequired = true, Name=@"needMoney", DataFormat = DataFormat.TwosComplement)]
		public int needMoney
		{
			get { return _needMoney;}
			set { _needMoney = value;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	#region Validation Define
	public class HoleConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		static HoleConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			// `id` is limited by its rule string to 1 to 5, and `needMoney` on the next line to 0
			// to 999999.
			m_validateDefine.Add("id","Range(\"1,5\")");
			m_validateDefine.Add("needMoney","Range(\"0,999999\")");
		}
	}
	#endregion
	
}
