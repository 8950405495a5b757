/*
 * Defines star-soul items. Each has an id, a name, an unlock level, a slot count, an icon, eleven
 * draw-group numbers and three pairs of attribute type and value. StarItemConfig_ValidateInfo
 * fills a static dictionary once, mapping property names to rule strings, and StarItemConfig
 * carries the row through protobuf tags 1 to 22. Rules reach only the group, attrType and value
 * fields; id, name, lockLevel, starCount and icon have no entry. Changing a property name needs
 * the matching key changed here too.
 */
namespace ixtador
{
    // 导出的协议类
    /// <summary>星石配置</summary>
	public class StarItemConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		/// <summary>
		/// Runs once, before the first use of the class. A repeated key makes Add throw, and inside
		/// a static constructor that surfaces as a TypeInitializationException.
		/// </summary>
		static StarItemConfig_ValidateInfo()
		{
			m_validateDefine = new System.Collections.Generic.Dictionary<string, string>();
			// Each group may be Null or a number from 1 to 1000, the same range
			// StarGroupConfig_ValidateInfo sets for starGroup. The rule checks the range only, not
			// that a matching group row exists.
			m_validateDefine.Add("group1", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group2", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group3", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group4", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group5", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group6", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group7", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group8", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group9", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group10", "Or(Null(),Range(\"1, 1000\"))");
			m_validateDefine.Add("group11", "Or(Null(),Range(\"1, 1000\"))");
			// attrType1 to attrType3 must each name an AttrType member, and each value beside it
			// must lie within 0 to 999999. Unlike the groups, none of these six accepts Null.
			m_validateDefine.Add("attrType1", "Enum(\"AttrType\")");
			m_validateDefine.Add("value1", "FloatRange(\"0,999999\")");
			m_validateDefine.Add("attrType2", "Enum(\"AttrType\")");
			m_validateDefine.Add("value2", "FloatRange(\"0,999999\")");
			m_validateDefine.Add("attrType3", "Enum(\"AttrType\")");
			m_validateDefine.Add("value3", "FloatRange(\"0,999999\")");

		}

	}
}

namespace ixtador
{
	using ProtoBuf;
    using System;

    // 导出的协议类
    /// <summary>星石配置</summary>
	[Serializable, ProtoContractAttribute(Name = "StarItemConfig")]
	public class StarItemConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates rows through this parameterless constructor when reading.
		/// </summary>
		public StarItemConfig() {}

        /// <summary>星魂ID，里面配置三组属性</summary>
		private int _id;
		[ProtoMemberAttribute(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

        /// <summary>文字名字，暂时不使用</summary>
		private string _name;
		/// <summary>
		/// name has no validation entry, so no rule here checks it.
		/// </summary>
		[ProtoMemberAttribute(2, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

        /// <summary>开通等级</summary>
		private int _lockLevel;
		[ProtoMemberAttribute(3, IsRequired = true, Name = "lockLevel", DataFormat = DataFormat.TwosComplement)]
		public int lockLevel
		{
			get { return _lockLevel; }
			set { _lockLevel = value; }
		}

        /// <summary>星魂栏数量，3 代表星魂栏为3个，120级开通第一个，130级开通第二个，140级开通第三个</summary>
		private int _starCount;
		/// <summary>
		/// Per the field note, 3 means three slots opening at levels 120, 130 and 140. No
		/// validation entry limits this field.
		/// </summary>
		[ProtoMemberAttribute(4, IsRequired = true, Name = "starCount", DataFormat = DataFormat.TwosComplement)]
		public int starCount
		{
			get { return _starCount; }
			set { _starCount = value; }
		}

        /// <summary>星魂图标</summary>
		private string _icon;
		[ProtoMemberAttribute(5, IsRequired = true, Name = "icon", DataFormat = DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

        /// <summary>属性抽取组</summary>
		private int _group1;
		/// <summary>
		/// Tags 6 to 16 hold group1 to group11 in order. Reordering or reusing a tag would read
		/// stored groups into the wrong member.
		/// </summary>
		[ProtoMemberAttribute(6, IsRequired = true, Name = "group1", DataFormat = DataFormat.TwosComplement)]
		public int group1
		{
			get { return _group1; }
			set { _group1 = value; }
		}

        /// <summary>属性抽取组</summary>
		private int _group2;
		[ProtoMemberAttribute(7, IsRequired = true, Name = "group2", DataFormat = DataFormat.TwosComplement)]
		public int group2
		{
			get { return _group2; }
			set { _group2 = value; }
		}

        /// <summary>属性抽取组</summary>
		private int _group3;
		[ProtoMemberAttribute(8, IsRequired = true, Name = "group3", DataFormat = DataFormat.TwosComplement)]
		public int group3
		{
			get { return _group3; }
			set { _group3 = value; }
		}

		private int _group4;
		/// <summary>
		/// Required ints are written even when they are 0, so a group left at 0 is still stored as
		/// an explicit value.
		/// </summary>
		[ProtoMemberAttribute(9, IsRequired = true, Name = "group4", DataFormat = DataFormat.TwosComplement)]
		public int group4
		{
			get { return _group4; }
			set { _group4 = value; }
		}

		private int _group5;
		[ProtoMemberAttribute(10, IsRequired = true, Name = "group5", DataFormat = DataFormat.TwosComplement)]
		public int group5
		{
			get { return _group5; }
			set { _group5 = value; }
		}

		private int _group6;
		[ProtoMemberAttribute(11, IsRequired = true, Name = "group6", DataFormat = DataFormat.TwosComplement)]
		public int group6
		{
			get { return _group6; }
			set { _group6 = value; }
		}

		private int _group7;
		[ProtoMemberAttribute(12, IsRequired = true, Name = "group7", DataFormat = DataFormat.TwosComplement)]
		public int group7
		{
			get { return _group7; }
			set { _group7 = value; }
		}

		private int _group8;
		[ProtoMemberAttribute(13, IsRequired = true, Name = "group8", DataFormat = DataFormat.TwosComplement)]
		public int group8
		{
			get { return _group8; }
			set { _group8 = value; }
		}

		private int _group9;
		[ProtoMemberAttribute(14, IsRequired = true, Name = "group9", DataFormat = DataFormat.TwosComplement)]
		public int group9
		{
			get { return _group9; }
			set { _group9 = value; }
		}

		private int _group10;
		[ProtoMemberAttribute(15, IsRequired = true, Name = "group10", DataFormat = DataFormat.TwosComplement)]
		public int group10
		{
			get { return _group10; }
			set { _group10 = value; }
		}

		private int _group11;
		/// <summary>
		/// group11 ends the group run at tag 16, and the attribute pairs that follow start at tag
		/// 17.
		/// </summary>
		[ProtoMemberAttribute(16, IsRequired = true, Name = "group11", DataFormat = DataFormat.TwosComplement)]
		public int group11
		{
			get { return _group11; }
			set { _group11 = value; }
		}

        /// <summary>属性类型1</summary>
		private Enums.AttrType _attrType1;
		/// <summary>
		/// Written as the enum's underlying integer, so renumbering AttrType members changes what
		/// stored rows mean, while renaming them does not.
		/// </summary>
		[ProtoMemberAttribute(17, IsRequired = true, Name = "attrType1", DataFormat = DataFormat.TwosComplement)]
		public Enums.AttrType attrType1
		{
			get { return _attrType1; }
			set { _attrType1 = value; }
		}

        /// <summary>属性值1</summary>
		private TFloat _value1;
		/// <summary>
		/// TFloat uses DataFormat.Default, so its encoding follows protobuf-net's handling of that
		/// type rather than a fixed or varint format.
		/// </summary>
		[ProtoMemberAttribute(18, IsRequired = true, Name = "value1", DataFormat = DataFormat.Default)]
		public TFloat value1
		{
			get { return _value1; }
			set { _value1 = value; }
		}

        /// <summary>属性类型2</summary>
		private Enums.AttrType _attrType2;
		[ProtoMemberAttribute(19, IsRequired = true, Name = "attrType2", DataFormat = DataFormat.TwosComplement)]
		public Enums.AttrType attrType2
		{
			get { return _attrType2; }
			set { _attrType2 = value; }
		}

        /// <summary>属性值2</summary>
		private TFloat _value2;
		[ProtoMemberAttribute(20, IsRequired = true, Name = "value2", DataFormat = DataFormat.Default)]
		public TFloat value2
		{
			get { return _value2; }
			set { _value2 = value; }
		}

        /// <summary>属性类型3</summary>
		private Enums.AttrType _attrType3;
		[ProtoMemberAttribute(21, IsRequired = true, Name = "attrType3", DataFormat = DataFormat.TwosComplement)]
		public Enums.AttrType attrType3
		{
			get { return _attrType3; }
			set { _attrType3 = value; }
		}

        /// <summary>属性值3</summary>
		private TFloat _value3;
		[ProtoMemberAttribute(22, IsRequired = true, Name = "value3", DataFormat = DataFormat.Default)]
		public TFloat value3
		{
			get { return _value3; }
			set { _value3 = value; }
		}

		/// <summary>
		/// Returns null on every call, so the row keeps no store for tags outside 1 to 22.
		/// </summary>
		global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

    }

}
