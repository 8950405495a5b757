/*
 * Defines a protobuf-net message for one NPC talk record, a flat set of int, enum and string
 * properties on fixed wire tags 1 to 18, together with a companion class that holds validation
 * rule strings per property. The message class carries no logic. Serialization reads and writes
 * the private fields through the public properties. The rule table is filled once in a static
 * constructor and exposed as a public static dictionary keyed by property name. The message class
 * never reads that table, so the two stay in step only through matching name strings.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador
{
	/// <summary>
	/// Every member below is marked IsRequired, so protobuf-net writes each one even when it holds
	/// its default, such as 0 for an int.
	/// </summary>
	[global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"NPCTalkConfig")]
	public class NPCTalkConfig : global::ProtoBuf.IExtensible
	{
		public NPCTalkConfig() {}

		private int _id;
		/// <summary>
		/// Tag numbers, not property names, identify fields in the encoded bytes. Changing a number
		/// here makes records written earlier land in the wrong member or be skipped.
		/// TwosComplement writes the int as a plain varint, so a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private Enums.NPCFuncType _funcType1;
		/// <summary>
		/// Both function-type enums are encoded as their integer values, so renumbering
		/// Enums.NPCFuncType members changes how stored records decode.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"funcType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.NPCFuncType funcType1
		{
			get { return _funcType1; }
			set { _funcType1 = value; }
		}
		private Enums.NPCFuncType _funcType2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"funcType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.NPCFuncType funcType2
		{
			get { return _funcType2; }
			set { _funcType2 = value; }
		}
		private string _talkContent;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"talkContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string talkContent
		{
			get { return _talkContent; }
			set { _talkContent = value; }
		}
		private string _talkContent_eng;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"talkContent_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string talkContent_eng
		{
			get { return _talkContent_eng; }
			set { _talkContent_eng = value; }
		}
		private string _name;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _name_eng;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name_eng
		{
			get { return _name_eng; }
			set { _name_eng = value; }
		}
		private string _headImage;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"headImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string headImage
		{
			get { return _headImage; }
			set { _headImage = value; }
		}
		private int _townID;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"townID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int townID
		{
			get { return _townID; }
			set { _townID = value; }
		}
		private string _model;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string model
		{
			get { return _model; }
			set { _model = value; }
		}
		private int _slot;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		private string _idle1;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"idle1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string idle1
		{
			get { return _idle1; }
			set { _idle1 = value; }
		}
		private string _idle2;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"idle2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string idle2
		{
			get { return _idle2; }
			set { _idle2 = value; }
		}
		private string _attack1;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"attack1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string attack1
		{
			get { return _attack1; }
			set { _attack1 = value; }
		}
		private string _attack2;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"attack2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string attack2
		{
			get { return _attack2; }
			set { _attack2 = value; }
		}
		private string _skill1;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"skill1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string skill1
		{
			get { return _skill1; }
			set { _skill1 = value; }
		}
		private string _skill2;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"skill2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string skill2
		{
			get { return _skill2; }
			set { _skill2 = value; }
		}
		private string _voice;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"voice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string voice
		{
			get { return _voice; }
			set { _voice = value; }
		}
		/// <summary>
		/// Returning null gives no extension store, so incoming fields whose tags are not declared
		/// above are not kept on the object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

    /// <summary>
    /// Holds rule text keyed by property name. Only five of the eighteen properties have an entry.
    /// </summary>
    public class NPCTalkConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// Runs once, before the first access to m_validateDefine. Dictionary.Add throws on a
        /// repeated key, so a duplicate here fails type initialization, and every later access then
        /// throws TypeInitializationException.
        /// </summary>
        static NPCTalkConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("id", @"Range(""30001,39999"")");
            m_validateDefine.Add("funcType1", @"Enum(""NPCFuncType"")");
            m_validateDefine.Add("funcType2", @"Enum(""NPCFuncType"")");
            // The nested Or reads as: no value, or an ID in TownConfig, or a value from 10500 to
            // 10509. For example, 10505 meets the range branch whether or not it is a TownConfig
            // ID.
            m_validateDefine.Add("townID", @"Or(Null(),Or(ID(""TownConfig""),Range(""10500,10509"")))");
            m_validateDefine.Add("idle1", @"Not(Null())");
        }
    }
}
