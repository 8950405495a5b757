/*
 * Describes star-stone bonus experience rows, each holding a stone level, a star count and an exp
 * value, and stores them through protobuf tags 1 to 3. The validation dictionary is created empty,
 * so none of level, star or exp has a rule.
 */
namespace ixtador
{
    // 导出的协议类
    /// <summary>星石附加经验配置</summary>
	public class StarAddExpConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		static StarAddExpConfig_ValidateInfo()
		{
			m_validateDefine = new System.Collections.Generic.Dictionary<string, string>();

		}

	}
}

namespace ixtador
{
	using ProtoBuf;
    using System;

    // 导出的协议类
    /// <summary>星石附加经验配置</summary>
	[Serializable, ProtoContractAttribute(Name = "StarAddExpConfig")]
	public class StarAddExpConfig : global::ProtoBuf.IExtensible
	{
		public StarAddExpConfig() {}

        /// <summary>星石等级</summary>
		private int _level;
		/// <summary>
		/// Required ints are written even when they are 0, so a level of 0 is still stored as an
		/// explicit value.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

        /// <summary>星级</summary>
		private int _star;
		[ProtoMemberAttribute(2, IsRequired = true, Name = "star", DataFormat = DataFormat.TwosComplement)]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}

        /// <summary>经验值</summary>
		private int _exp;
		[ProtoMemberAttribute(3, IsRequired = true, Name = "exp", DataFormat = DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		/// <summary>
		/// Returns null on every call, so undeclared tags get no store.
		/// </summary>
		global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

    }

}
