/*
 * Maps a star-stone level to an exp value, stored through protobuf tags 1 and 2. The rule
 * dictionary is created with no entries, so neither field is checked by name.
 */
namespace ixtador
{
    // 导出的协议类
    /// <summary>星石经验配置</summary>
	public class StarExpConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		static StarExpConfig_ValidateInfo()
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
    /// <summary>星石经验配置</summary>
	[Serializable, ProtoContractAttribute(Name = "StarExpConfig")]
	public class StarExpConfig : global::ProtoBuf.IExtensible
	{
		public StarExpConfig() {}

        /// <summary>星石等级</summary>
		private int _level;
		/// <summary>
		/// Tag 1 identifies level in stored data. Renumbering it would send existing values into
		/// the wrong member.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

        /// <summary>经验值</summary>
		private int _exp;
		[ProtoMemberAttribute(2, IsRequired = true, Name = "exp", DataFormat = DataFormat.TwosComplement)]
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
