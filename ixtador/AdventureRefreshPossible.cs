/*
 * Defines AdventureRefreshPossible, a protobuf-net record with three required members: an int id
 * and two strings. It also defines a static rule table with a single entry, for id.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdventureRefreshPossible")]
	public class AdventureRefreshPossible : global::ProtoBuf.IExtensible
	{
		private int _id;
		private string _name;
		private string _name_eng;
		
		public AdventureRefreshPossible()
		{
		}
		/// <summary>
		/// The id field is tag 1. Its rule entry uses the key "id", the same as the property name.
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
		/// <summary>
		/// Returns null for both values of createIfMissing.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    public class AdventureRefreshPossible_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        static AdventureRefreshPossible_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // Only id has a rule. The name columns have no entry.
            m_validateDefine.Add("id", "Range(\"1,5\")");
        }
    }
}
