/*
 * Defines AdventureExtra, a protobuf-net record with four required members: two ints and two
 * strings. It also defines a static rule table whose only entry constrains adventureLv. The table
 * refers to the record's columns purely by name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdventureExtra")]
	public class AdventureExtra : global::ProtoBuf.IExtensible
	{
		private int _adventureLv;
		private int _extraMoney;
		private string _name;
		private string _name_eng;
		
		public AdventureExtra()
		{
		}
		/// <summary>
		/// Ints use TwosComplement, which is plain varint encoding, so a negative value takes ten
		/// bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"adventureLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int adventureLv
		{
			get { return _adventureLv; }
			set { _adventureLv = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"extraMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int extraMoney
		{
			get { return _extraMoney; }
			set { _extraMoney = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name_eng
		{
			get { return _name_eng; }
			set { _name_eng = value; }
		}
		/// <summary>
		/// Always returns null, so no extension object is provided.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    public class AdventureExtra_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        static AdventureExtra_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // Only adventureLv has a rule. extraMoney, name and name_eng have no entry in the
            // table.
            m_validateDefine.Add("adventureLv", "Range(\"1,5\")");
        }
    }
}
