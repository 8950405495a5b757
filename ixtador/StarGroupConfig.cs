/*
 * Defines attribute-draw groups. Each row holds a group number, whether it is for a companion or
 * the main character, one attribute type, a minimum and a maximum value for each of four colour
 * tiers, and a digit count. StarGroupConfig_ValidateInfo fills a static name-to-rule dictionary
 * once, and StarGroupConfig carries the row through protobuf tags 1 to 12. Rule keys must equal
 * the property names exactly.
 */
namespace ixtador
{
    // 导出的协议类
    /// <summary>星辰抽取配置</summary>
	public class StarGroupConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		static StarGroupConfig_ValidateInfo()
		{
			m_validateDefine = new System.Collections.Generic.Dictionary<string, string>();
			// 1 to 1000 is the same range that StarItemConfig allows for its group1 to group11
			// fields.
			m_validateDefine.Add("starGroup", "Range(\"1,1000\")");
			// The value may be Null or 0 to 1. Per the field note, 1 means a companion star soul
			// and 0 the main character, so a value of 2 fails.
			m_validateDefine.Add("isPet", "Or(Null(),Range(\"0,1\"))");
			// The rule names the enum as AttrType while the field type is Enums.AttrType. The rule
			// string carries only the short name.
			m_validateDefine.Add("attrType", "Enum(\"AttrType\")");
			// Each tier bound is checked on its own against 0 to 999999. No entry compares a
			// minimum with its maximum, so minValueGreen 50 with maxValueGreen 10 passes both
			// rules.
			m_validateDefine.Add("minValueGreen", "FloatRange(\"0,999999\")");
			m_validateDefine.Add("maxValueGreen", "FloatRange(\"0,999999\")");
			m_validateDefine.Add("minValueBlue", "FloatRange(\"0,999999\")");
			m_validateDefine.Add("maxValueBlue", "FloatRange(\"0,999999\")");
			m_validateDefine.Add("minValuePurple", "FloatRange(\"0,999999\")");
			m_validateDefine.Add("maxValuePurple", "FloatRange(\"0,999999\")");
			m_validateDefine.Add("minValueGold", "FloatRange(\"0,999999\")");
			m_validateDefine.Add("maxValueGold", "FloatRange(\"0,999999\")");
			// Only presence is checked; digit has no range rule.
			m_validateDefine.Add("digit", "Not(Null())");

		}

	}
}

namespace ixtador
{
	using ProtoBuf;
    using System;

    // 导出的协议类
    /// <summary>星辰抽取配置</summary>
	[Serializable, ProtoContractAttribute(Name = "StarGroupConfig")]
	public class StarGroupConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates rows through this parameterless constructor when reading.
		/// </summary>
		public StarGroupConfig() {}

        /// <summary>星辰属性组，星辰组444 代表抽取四项属性，其中3项为生命，物攻，魔攻。1项为另外四项随机</summary>
		private int _starGroup;
		[ProtoMemberAttribute(1, IsRequired = true, Name = "starGroup", DataFormat = DataFormat.TwosComplement)]
		public int starGroup
		{
			get { return _starGroup; }
			set { _starGroup = value; }
		}

        /// <summary>1 代表伙伴星魂 0 代表主角星魂</summary>
		private int _isPet;
		[ProtoMemberAttribute(2, IsRequired = true, Name = "isPet", DataFormat = DataFormat.TwosComplement)]
		public int isPet
		{
			get { return _isPet; }
			set { _isPet = value; }
		}

        /// <summary>属性类型</summary>
		private Enums.AttrType _attrType;
		/// <summary>
		/// The enum is written as its underlying integer, so renumbering AttrType members changes
		/// what stored rows mean.
		/// </summary>
		[ProtoMemberAttribute(3, IsRequired = true, Name = "attrType", DataFormat = DataFormat.TwosComplement)]
		public Enums.AttrType attrType
		{
			get { return _attrType; }
			set { _attrType = value; }
		}

        /// <summary>绿色最小属性</summary>
		private TFloat _minValueGreen;
		/// <summary>
		/// TFloat is written with DataFormat.Default, leaving its encoding to protobuf-net's
		/// handling of that type.
		/// </summary>
		[ProtoMemberAttribute(4, IsRequired = true, Name = "minValueGreen", DataFormat = DataFormat.Default)]
		public TFloat minValueGreen
		{
			get { return _minValueGreen; }
			set { _minValueGreen = value; }
		}

        /// <summary>绿色最大属性</summary>
		private TFloat _maxValueGreen;
		[ProtoMemberAttribute(5, IsRequired = true, Name = "maxValueGreen", DataFormat = DataFormat.Default)]
		public TFloat maxValueGreen
		{
			get { return _maxValueGreen; }
			set { _maxValueGreen = value; }
		}

        /// <summary>蓝色最小属性</summary>
		private TFloat _minValueBlue;
		[ProtoMemberAttribute(6, IsRequired = true, Name = "minValueBlue", DataFormat = DataFormat.Default)]
		public TFloat minValueBlue
		{
			get { return _minValueBlue; }
			set { _minValueBlue = value; }
		}

        /// <summary>蓝色最大属性</summary>
		private TFloat _maxValueBlue;
		[ProtoMemberAttribute(7, IsRequired = true, Name = "maxValueBlue", DataFormat = DataFormat.Default)]
		public TFloat maxValueBlue
		{
			get { return _maxValueBlue; }
			set { _maxValueBlue = value; }
		}

        /// <summary>紫色最小属性</summary>
		private TFloat _minValuePurple;
		[ProtoMemberAttribute(8, IsRequired = true, Name = "minValuePurple", DataFormat = DataFormat.Default)]
		public TFloat minValuePurple
		{
			get { return _minValuePurple; }
			set { _minValuePurple = value; }
		}

        /// <summary>紫色最大属性</summary>
		private TFloat _maxValuePurple;
		[ProtoMemberAttribute(9, IsRequired = true, Name = "maxValuePurple", DataFormat = DataFormat.Default)]
		public TFloat maxValuePurple
		{
			get { return _maxValuePurple; }
			set { _maxValuePurple = value; }
		}

        /// <summary>金色最小属性</summary>
		private TFloat _minValueGold;
		[ProtoMemberAttribute(10, IsRequired = true, Name = "minValueGold", DataFormat = DataFormat.Default)]
		public TFloat minValueGold
		{
			get { return _minValueGold; }
			set { _minValueGold = value; }
		}

        /// <summary>金色最大属性</summary>
		private TFloat _maxValueGold;
		[ProtoMemberAttribute(11, IsRequired = true, Name = "maxValueGold", DataFormat = DataFormat.Default)]
		public TFloat maxValueGold
		{
			get { return _maxValueGold; }
			set { _maxValueGold = value; }
		}

        /// <summary>精度（值类型的小数位）</summary>
		private int _digit;
		[ProtoMemberAttribute(12, IsRequired = true, Name = "digit", DataFormat = DataFormat.TwosComplement)]
		public int digit
		{
			get { return _digit; }
			set { _digit = value; }
		}

		/// <summary>
		/// Returns null on every call, so no store is kept for tags outside 1 to 12.
		/// </summary>
		global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

    }

}
