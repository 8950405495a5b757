/*
 * Defines ArmyDonationConfig, a protobuf-net record with nine required members: seven ints and two
 * strings. It also defines a static rule table with seven entries, one for each int column. id
 * gets a bare Range. The six amount columns each get Or(Null(),Range(...)), with bounds that
 * differ only in their upper limit.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	/// <summary>
	/// The contract name equals the class name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyDonationConfig")]
	public class ArmyDonationConfig : global::ProtoBuf.IExtensible
	{
		private int _id;
		private string _name;
		private string _name_eng;
		/// <summary>
		/// needMoney and needRmb are separate int fields, tags 4 and 5, and each one has its own
		/// rule.
		/// </summary>
		private int _needMoney;
		private int _needRmb;
		private int _exp;
		private int _honor;
		private int _fame;
		private int _money;
		
		public ArmyDonationConfig()
		{
		}
		/// <summary>
		/// Tag 1 is id. The tags continue in declaration order up to money at 9.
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
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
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
		/// Returns null for any createIfMissing.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    public class ArmyDonationConfig_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// Adds seven entries, once, when the class is first accessed. A duplicate key would make
        /// Add throw.
        /// </summary>
        static ArmyDonationConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("id", "Range(\"1,5\")");
            // needMoney's bounds string is "1, 9999999", with a space after the comma.
            m_validateDefine.Add("needMoney", "Or(Null(),Range(\"1, 9999999\"))");
            // needRmb's rule has the smallest upper bound in this table, 99999.
            m_validateDefine.Add("needRmb", "Or(Null(),Range(\"1, 99999\"))");
            m_validateDefine.Add("exp", "Or(Null(),Range(\"1,9999999\"))");
            m_validateDefine.Add("honor", "Or(Null(),Range(\"1,9999999\"))");
            m_validateDefine.Add("fame", "Or(Null(),Range(\"1,9999999\"))");
            // money's upper bound, 99999999, is ten times the bound used for exp, honor and fame.
            m_validateDefine.Add("money", "Or(Null(),Range(\"1,99999999\"))");
        }
    }
}
