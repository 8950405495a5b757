/*
 * Holds stamina purchase rows, each a count and an rmb amount under protobuf tags 1 and 2, plus a
 * rule dictionary for validation. The dictionary is created empty, so a lookup by field name finds
 * no rule for either field.
 */
namespace ixtador
{
    // 导出的协议类
    /// <summary>体力购买配置表</summary>
	public class StaminaConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		static StaminaConfig_ValidateInfo()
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
    /// <summary>体力购买配置表</summary>
	[Serializable, ProtoContractAttribute(Name = "StaminaConfig")]
	public class StaminaConfig : global::ProtoBuf.IExtensible
	{
		public StaminaConfig() {}

		private int _count;
		[ProtoMemberAttribute(1, IsRequired = true, Name = "count", DataFormat = DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}

		private int _rmb;
		[ProtoMemberAttribute(2, IsRequired = true, Name = "rmb", DataFormat = DataFormat.TwosComplement)]
		public int rmb
		{
			get { return _rmb; }
			set { _rmb = value; }
		}

		/// <summary>
		/// Returns null on every call, so no store is kept for tags other than 1 and 2.
		/// </summary>
		global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

    }

}
