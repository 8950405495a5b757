/*
 * Defines AdventureBlock, a protobuf-net record with eleven required members: ints, strings and
 * TFloat values, each held in a private backing field. It also defines
 * AdventureBlock_ValidateInfo, a static table that maps column names to rule text. The two types
 * share no state and do not reference each other. The only link between them is that the table's
 * keys are spelled exactly like the record's property names.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	/// <summary>
	/// The contract name matches the class name. The Serializable attribute also lets .NET
	/// formatters handle the type, separately from protobuf.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdventureBlock")]
	public class AdventureBlock : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every backing field starts at its type default (0 or null) until a setter or the
		/// deserializer assigns it.
		/// </summary>
		private int _blockID;
		private int _mapID;
		private string _name;
		private string _name_eng;
		private int _point;
		private int _cooldown;
		private TFloat _expK;
		private TFloat _expB;
		private TFloat _moneyK;
		private TFloat _moneyB;
		private string _des;
		
		public AdventureBlock()
		{
		}
		/// <summary>
		/// Tags 1 to 11 identify the fields on the wire, so renumbering a member changes how
		/// existing serialized data is read. IsRequired makes protobuf-net write the field even
		/// when it holds its default value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"blockID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int blockID
		{
			get { return _blockID; }
			set { _blockID = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mapID
		{
			get { return _mapID; }
			set { _mapID = value; }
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
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int point
		{
			get { return _point; }
			set { _point = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cooldown
		{
			get { return _cooldown; }
			set { _cooldown = value; }
		}
		/// <summary>
		/// DataFormat.Default leaves the encoding of these TFloat members to however protobuf-net
		/// handles the TFloat type.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"expK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat expK
		{
			get { return _expK; }
			set { _expK = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"expB", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat expB
		{
			get { return _expB; }
			set { _expB = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"moneyK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat moneyK
		{
			get { return _moneyK; }
			set { _moneyK = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"moneyB", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat moneyB
		{
			get { return _moneyB; }
			set { _moneyB = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string des
		{
			get { return _des; }
			set { _des = value; }
		}

		/// <summary>
		/// Returns null whatever createIfMissing is, so no extension object is ever supplied for
		/// this record.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    /// <summary>
    /// Holds validation rules as plain strings keyed by column name. Nothing in this class parses
    /// or applies them.
    /// </summary>
    public class AdventureBlock_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// The static constructor runs once, before the first access to the class, so
        /// m_validateDefine is filled before any reader can see it.
        /// </summary>
        static AdventureBlock_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // The key has to equal the property name "point". Dictionary.Add throws
            // ArgumentException if the same key is added twice.
            m_validateDefine.Add("point", "Range(\"0,8\"))");
        }
    }
}
