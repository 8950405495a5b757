/*
 * Defines ArmyFoodConfig, a protobuf-net record with nine required members: seven ints and two
 * strings. It also defines a static rule table with seven entries. The field set matches
 * ArmyDonationConfig except that point, at tag 6, replaces exp. The rule entries are also the same
 * except for point, which gets a bare Range instead of an Or with Null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyFoodConfig")]
	public class ArmyFoodConfig : global::ProtoBuf.IExtensible
	{
		private int _id;
		private string _name;
		private string _name_eng;
		private int _needMoney;
		private int _needRmb;
		/// <summary>
		/// point occupies tag 6, the slot that exp holds in ArmyDonationConfig.
		/// </summary>
		private int _point;
		private int _honor;
		private int _fame;
		private int _money;
		
		public ArmyFoodConfig()
		{
		}
		/// <summary>
		/// Every int member uses TwosComplement, which is plain varint encoding.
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
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name_eng
		{
			get { return _name_eng; }
			set { _name_eng = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"needMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needMoney
		{
			get { return _needMoney; }
			set { _needMoney = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"needRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needRmb
		{
			get { return _needRmb; }
			set { _needRmb = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int point
		{
			get { return _point; }
			set { _point = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honor
		{
			get { return _honor; }
			set { _honor = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}

		/// <summary>
		/// Always returns null, so no extension object is provided.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    public class ArmyFoodConfig_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// The static constructor runs once and adds all seven entries before any lookup.
        /// </summary>
        static ArmyFoodConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("id", "Range(\"1,5\")");
            m_validateDefine.Add("needMoney", "Or(Null(),Range(\"1, 9999999\"))");
            m_validateDefine.Add("needRmb", "Or(Null(),Range(\"1, 99999\"))");
            // Unlike the neighbouring columns, point's rule has no Or(Null(),...) wrapper. It is
            // only Range with the bounds 1 and 999.
            m_validateDefine.Add("point", "Range(\"1,999\")");
            m_validateDefine.Add("honor", "Or(Null(),Range(\"1,9999999\"))");
            m_validateDefine.Add("fame", "Or(Null(),Range(\"1,9999999\"))");
            // money uses the same rule string as money in ArmyCakeConfig and ArmyDonationConfig.
            m_validateDefine.Add("money", "Or(Null(),Range(\"1,99999999\"))");
        }
    }
}
