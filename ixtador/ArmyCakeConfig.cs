/*
 * Defines ArmyCakeConfig, a protobuf-net record with nine required members: seven ints and two
 * strings. It also defines a static rule table with seven entries. Every int column has a rule,
 * and name and name_eng have none. Four of the rules pair Null with a Range inside an Or, while
 * id, isStamina and isExp use a bare Range.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyCakeConfig")]
	public class ArmyCakeConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Each int field is encoded as a varint through DataFormat.TwosComplement.
		/// </summary>
		private int _id;
		private string _name;
		private string _name_eng;
		private int _needPoint;
		private int _exp;
		private int _contribution;
		private int _money;
		/// <summary>
		/// isStamina and isExp are stored as ints, not bools. Their rule entries bound them to 0
		/// and 1.
		/// </summary>
		private int _isStamina;
		private int _isExp;
		
		public ArmyCakeConfig()
		{
		}
		/// <summary>
		/// IsRequired writes the field even when it is 0, so a zero value still appears on the
		/// wire.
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
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"needPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needPoint
		{
			get { return _needPoint; }
			set { _needPoint = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contribution
		{
			get { return _contribution; }
			set { _contribution = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isStamina
		{
			get { return _isStamina; }
			set { _isStamina = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"isExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isExp
		{
			get { return _isExp; }
			set { _isExp = value; }
		}

		/// <summary>
		/// Always returns null, so no extension object is supplied.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    public class ArmyCakeConfig_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// The static constructor runs once, before the class is first used, and adds all seven
        /// entries.
        /// </summary>
        static ArmyCakeConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("id", "Range(\"1,5\")");
            // The needPoint rule is an Or of Null() and a Range. Its bounds string is "1,
            // 9999999", with a space after the comma.
            m_validateDefine.Add("needPoint", "Or(Null(),Range(\"1, 9999999\"))");
            // exp and contribution share the form Or(Null(),Range("1,9999999")). money's upper
            // bound has one more digit: 99999999.
            m_validateDefine.Add("exp", "Or(Null(),Range(\"1,9999999\"))");
            m_validateDefine.Add("contribution", "Or(Null(),Range(\"1,9999999\"))");
            m_validateDefine.Add("money", "Or(Null(),Range(\"1,99999999\"))");
            // isStamina and isExp take a bare Range of 0 to 1, with no Null alternative inside an
            // Or.
            m_validateDefine.Add("isStamina", "Range(\"0,1\")");
            m_validateDefine.Add("isExp", "Range(\"0,1\")");
        }
    }
}
