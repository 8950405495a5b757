namespace ixtador
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Reflection;

	//------------------------------------------START 消息结构---------------------------------------
	//------------------服务端->客户端-----------------START
	////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Summary for LoginCharInfo
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginCharInfo")]
	public class LoginCharInfo : global::ProtoBuf.IExtensible
	{

		public LoginCharInfo() { }


		private int _uid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		/// <summary>
		/// name is required and starts as null. The sender must assign it before serializing.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _avatarID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"avatarID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int avatarID
		{
			get { return _avatarID; }
			set { _avatarID = value; }
		}

		/// <summary>
		/// scenePos is required but starts as null. The sender must assign a ScenePosition before
		/// the message is written.
		/// </summary>
		private ScenePosition _scenePos;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"scenePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ScenePosition scenePos
		{
			get { return _scenePos; }
			set { _scenePos = value; }
		}

		private int _lv = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		private int _exp = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		private int _camp = default(int);
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int camp
		{
			get { return _camp; }
			set { _camp = value; }
		}

		private int _job = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		/// <summary>
		/// pet defaults to -1, not 0. When a message omits field 9, the value stays -1, and
		/// protobuf-net skips writing the field while it equals -1. So -1 is the "not set" value
		/// here, and a 0 that is sent is a real value.
		/// </summary>
		private int _pet = (-1);
		[global::System.ComponentModel.DefaultValue(-1)]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"pet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pet
		{
			get { return _pet; }
			set { _pet = value; }
		}

		/// <summary>
		/// hp, cg_id, stamina and the two refresh times (fields 10 to 14) are required. A zero is
		/// still written, unlike the optional fields around them.
		/// </summary>
		private int _hp;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}

		private int _cg_id;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"cg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cg_id
		{
			get { return _cg_id; }
			set { _cg_id = value; }
		}

		private int _stamina;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stamina
		{
			get { return _stamina; }
			set { _stamina = value; }
		}

		private int _staminaRefreshTime;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"staminaRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int staminaRefreshTime
		{
			get { return _staminaRefreshTime; }
			set { _staminaRefreshTime = value; }
		}

		private int _secretRefreshTime;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"secretRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int secretRefreshTime
		{
			get { return _secretRefreshTime; }
			set { _secretRefreshTime = value; }
		}

		/// <summary>
		/// A missing field 15 leaves -1, the same as the DefaultValue attribute. protobuf-net does
		/// not write an optional member while it holds its DefaultValue, so -1 never goes on the
		/// wire. The field initializer and the attribute must stay equal; if they differ, a value
		/// written as "default" reads back as a different value.
		/// </summary>
		private int _pvpCoolDownTime = (-1);
		[global::System.ComponentModel.DefaultValue(-1)]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"pvpCoolDownTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pvpCoolDownTime
		{
			get { return _pvpCoolDownTime; }
			set { _pvpCoolDownTime = value; }
		}

		/// <summary>
		/// This read-only list has no setter, so protobuf-net appends decoded items to the instance
		/// created here. The property is never null. A message with no field 16 leaves it empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Setting> _settings = new global::System.Collections.Generic.List<Setting>();
		[global::ProtoBuf.ProtoMember(16, Name = @"settings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Setting> settings
		{
			get { return _settings; }
		}

		/// <summary>
		/// rmbToGold is required and is a reference type with no initializer. A new LoginCharInfo
		/// holds null until it is assigned, so it must be set before serializing.
		/// </summary>
		private RmbToGold _rmbToGold;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"rmbToGold", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RmbToGold rmbToGold
		{
			get { return _rmbToGold; }
			set { _rmbToGold = value; }
		}

		/// <summary>
		/// masterRecordUrl and masterRecordPort are both required strings with no initializer, so
		/// each starts as null. The port is carried as a string, not an int.
		/// </summary>
		private string _masterRecordUrl;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"masterRecordUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string masterRecordUrl
		{
			get { return _masterRecordUrl; }
			set { _masterRecordUrl = value; }
		}
		private string _masterRecordPort;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"masterRecordPort", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string masterRecordPort
		{
			get { return _masterRecordPort; }
			set { _masterRecordPort = value; }
		}
		/// <summary>
		/// titleID follows the same -1 rule as pet and pvpCoolDownTime. If the initializer and the
		/// DefaultValue attribute are changed, change them together.
		/// </summary>
		private int _titleID = (-1);
		[global::System.ComponentModel.DefaultValue(-1)]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"titleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int titleID
		{
			get { return _titleID; }
			set { _titleID = value; }
		}
		/// <summary>
		/// No extension storage is kept. The method returns null whatever createIfMissing is, so
		/// unknown fields are not kept for re-sending.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

	//////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Summary for RmbToGold
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RmbToGold")]
	public class RmbToGold : global::ProtoBuf.IExtensible
	{

		public RmbToGold() { }


		/// <summary>
		/// golds is a repeated int field with no setter. Decoding adds to this list, so reusing one
		/// instance for a second decode appends the new items to the old ones instead of replacing
		/// them. An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _golds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"golds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> golds
		{
			get { return _golds; }
		}

		/// <summary>
		/// bFirstDeposit starts as true, so a message without field 2 reads as true. Only a false
		/// value is written to the wire. A receiver cannot tell "absent" apart from an explicit
		/// true.
		/// </summary>
		private bool _bFirstDeposit = true;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bFirstDeposit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(true)]
		public bool bFirstDeposit
		{
			get { return _bFirstDeposit; }
			set { _bFirstDeposit = value; }
		}

		private int _startTime = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}

		private int _endTime = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}

		/// <summary>
		/// bServerFirstDay defaults to false, unlike bFirstDeposit above. Only true is written to
		/// the wire.
		/// </summary>
		private bool _bServerFirstDay = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bServerFirstDay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool bServerFirstDay
		{
			get { return _bServerFirstDay; }
			set { _bServerFirstDay = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

	////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Summary for ScenePlayerInfo
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ScenePlayerInfo")]
	public class ScenePlayerInfo : global::ProtoBuf.IExtensible
	{

		public ScenePlayerInfo() { }


		private int _uid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		private int _jobid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"jobid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int jobid
		{
			get { return _jobid; }
			set { _jobid = value; }
		}

		private string _name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _lv;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		/// <summary>
		/// scenePos is required and starts as null here too. It has to be set before sending.
		/// </summary>
		private ScenePosition _scenePos;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"scenePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ScenePosition scenePos
		{
			get { return _scenePos; }
			set { _scenePos = value; }
		}

		private int _maxHp;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxHp
		{
			get { return _maxHp; }
			set { _maxHp = value; }
		}

		private bool _bRest = default(bool);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bRest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool bRest
		{
			get { return _bRest; }
			set { _bRest = value; }
		}

		/// <summary>
		/// pet, equipBody and equipWeapon (fields 8 to 10) default to -1. An absent field therefore
		/// reads back as -1 rather than 0.
		/// </summary>
		private int _pet = (-1);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"pet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int pet
		{
			get { return _pet; }
			set { _pet = value; }
		}

		private int _equipBody = (-1);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"equipBody", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int equipBody
		{
			get { return _equipBody; }
			set { _equipBody = value; }
		}

		private int _equipWeapon = (-1);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"equipWeapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int equipWeapon
		{
			get { return _equipWeapon; }
			set { _equipWeapon = value; }
		}

		private int _armyID = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"armyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int armyID
		{
			get { return _armyID; }
			set { _armyID = value; }
		}

		/// <summary>
		/// armyName starts as an empty string, not null, so it is never null after construction
		/// unless a caller assigns null. An empty string is the default and is not written to the
		/// wire.
		/// </summary>
		private string _armyName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"armyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string armyName
		{
			get { return _armyName; }
			set { _armyName = value; }
		}

		private int _vipLevel = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}

		private int _castID = default(int);
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"castID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int castID
		{
			get { return _castID; }
			set { _castID = value; }
		}
		private int _titleID = (-1);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"titleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int titleID
		{
			get { return _titleID; }
			set { _titleID = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

#if false // this copy stands in ixtador/MW.cs, which is built
	//////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Summary for LevelUp
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LevelUp")]
	public class LevelUp : global::ProtoBuf.IExtensible
	{

		public LevelUp() { }


		private int _uid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		private bool _bLevelUp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"bLevelUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bLevelUp
		{
			get { return _bLevelUp; }
			set { _bLevelUp = value; }
		}

		private int _lv;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		private int _exp;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}


	/// <summary>
	/// Summary for WalletInfo
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WalletInfo")]
	public class WalletInfo : global::ProtoBuf.IExtensible
	{

		public WalletInfo() { }


		private int _uid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		/// <summary>
		/// With TwosComplement, a negative balance is encoded as a 10-byte varint. For example, -1
		/// takes 10 bytes, while 300 takes 2.
		/// </summary>
		private int _money;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}

		private int _honor;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honor
		{
			get { return _honor; }
			set { _honor = value; }
		}

		private int _rmb;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rmb
		{
			get { return _rmb; }
			set { _rmb = value; }
		}

		private int _fame;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fame
		{
			get { return _fame; }
			set { _fame = value; }
		}

		private int _diamond;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}

		private int _star;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
#endif
	//////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Summary for SkillPlateData
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillPlateData")]
	public class SkillPlateData : global::ProtoBuf.IExtensible
	{

		public SkillPlateData() { }


		private int _skillID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skillID
		{
			get { return _skillID; }
			set { _skillID = value; }
		}

		private int _skillLevel = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int skillLevel
		{
			get { return _skillLevel; }
			set { _skillLevel = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

#if false // this copy stands in ixtador/MW.cs, which is built
	////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Summary for CharInfo
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharInfo")]
	public class CharInfo : global::ProtoBuf.IExtensible
	{

		public CharInfo() { }


		private int _uid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		private int _STR;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"STR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int STR
		{
			get { return _STR; }
			set { _STR = value; }
		}

		private int _DEX;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"DEX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DEX
		{
			get { return _DEX; }
			set { _DEX = value; }
		}

		private int _INT;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"INT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int INT
		{
			get { return _INT; }
			set { _INT = value; }
		}

		private int _PATK;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"PATK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PATK
		{
			get { return _PATK; }
			set { _PATK = value; }
		}

		private int _PDEF;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"PDEF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PDEF
		{
			get { return _PDEF; }
			set { _PDEF = value; }
		}

		private int _MATK;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"MATK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MATK
		{
			get { return _MATK; }
			set { _MATK = value; }
		}

		private int _MDEF;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"MDEF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MDEF
		{
			get { return _MDEF; }
			set { _MDEF = value; }
		}

		/// <summary>
		/// HIT, DOD, CRI, PAR, RES, PEN, attackSpeed, CRIX and PARX are t_float members. They are
		/// required and start as null, so each one must be assigned before sending.
		/// </summary>
		private t_float _HIT;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"HIT", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public t_float HIT
		{
			get { return _HIT; }
			set { _HIT = value; }
		}

		private t_float _DOD;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"DOD", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public t_float DOD
		{
			get { return _DOD; }
			set { _DOD = value; }
		}

		private t_float _CRI;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"CRI", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public t_float CRI
		{
			get { return _CRI; }
			set { _CRI = value; }
		}

		private t_float _PAR;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"PAR", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public t_float PAR
		{
			get { return _PAR; }
			set { _PAR = value; }
		}

		private t_float _RES;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"RES", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public t_float RES
		{
			get { return _RES; }
			set { _RES = value; }
		}

		private t_float _PEN;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"PEN", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public t_float PEN
		{
			get { return _PEN; }
			set { _PEN = value; }
		}

		private int _maxHP;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"maxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxHP
		{
			get { return _maxHP; }
			set { _maxHP = value; }
		}

		private t_float _attackSpeed;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"attackSpeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public t_float attackSpeed
		{
			get { return _attackSpeed; }
			set { _attackSpeed = value; }
		}

		private t_float _CRIX;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"CRIX", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public t_float CRIX
		{
			get { return _CRIX; }
			set { _CRIX = value; }
		}

		private t_float _PARX;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"PARX", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public t_float PARX
		{
			get { return _PARX; }
			set { _PARX = value; }
		}

		private int _level;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
#endif

	//////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Summary for OtherCharInfo
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OtherCharInfo")]
	public class OtherCharInfo : global::ProtoBuf.IExtensible
	{

		public OtherCharInfo() { }


		private int _jobid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"jobid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int jobid
		{
			get { return _jobid; }
			set { _jobid = value; }
		}

		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// pet is an optional nested message that defaults to null. When no pet is present, field 3
		/// is left off the wire, and the property reads back as null rather than as an empty Pet.
		/// </summary>
		private Pet _pet = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Pet pet
		{
			get { return _pet; }
			set { _pet = value; }
		}

		/// <summary>
		/// norSkillID and speSkillID default to 0, so a 0 means the field was absent.
		/// </summary>
		private int _norSkillID = default(int);
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"norSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int norSkillID
		{
			get { return _norSkillID; }
			set { _norSkillID = value; }
		}

		private int _speSkillID = default(int);
		[global::System.ComponentModel.DefaultValue(0)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"speSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int speSkillID
		{
			get { return _speSkillID; }
			set { _speSkillID = value; }
		}

		private readonly global::System.Collections.Generic.List<TalentInfo> _talents = new global::System.Collections.Generic.List<TalentInfo>();
		[global::ProtoBuf.ProtoMember(6, Name = @"talents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TalentInfo> talents
		{
			get { return _talents; }
		}

		private readonly global::System.Collections.Generic.List<EquipData> _equips = new global::System.Collections.Generic.List<EquipData>();
		[global::ProtoBuf.ProtoMember(7, Name = @"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EquipData> equips
		{
			get { return _equips; }
		}

		private readonly global::System.Collections.Generic.List<StoneInfo> _stones = new global::System.Collections.Generic.List<StoneInfo>();
		[global::ProtoBuf.ProtoMember(8, Name = @"stones", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StoneInfo> stones
		{
			get { return _stones; }
		}

		private readonly global::System.Collections.Generic.List<StoneEquipInfo> _stoneEquips = new global::System.Collections.Generic.List<StoneEquipInfo>();
		[global::ProtoBuf.ProtoMember(9, Name = @"stoneEquips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StoneEquipInfo> stoneEquips
		{
			get { return _stoneEquips; }
		}
		private readonly global::System.Collections.Generic.List<SignInfo> _sinfos = new global::System.Collections.Generic.List<SignInfo>();
		[global::ProtoBuf.ProtoMember(10, Name = @"sinfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SignInfo> sinfos
		{
			get { return _sinfos; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

#if false // this copy stands in ixtador/MW.cs, which is built
	//////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Summary for NPCInfo
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NPCInfo")]
	public class NPCInfo : global::ProtoBuf.IExtensible
	{

		public NPCInfo() { }


		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _job;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _lv = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		/// <summary>
		/// point is required and starts as null. It must be set before serializing.
		/// </summary>
		private Point _point;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Point point
		{
			get { return _point; }
			set { _point = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
#endif
}
