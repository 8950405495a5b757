/*
 * Holds star-stone system settings: two TTFloat values under tags 1 and 2 and two int costs under
 * tags 3 and 4, all of them required. The validation dictionary is created with no entries, so no
 * field has a rule.
 */
namespace ixtador
{
    // 导出的协议类
    /// <summary>星石系统配置表</summary>
	public class StarConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		static StarConfig_ValidateInfo()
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
    /// <summary>星石系统配置表</summary>
	[Serializable, ProtoContractAttribute(Name = "StarConfig")]
	public class StarConfig : global::ProtoBuf.IExtensible
	{
		public StarConfig() {}

        /// <summary>pvk</summary>
		private TTFloat _pvpK;
		/// <summary>
		/// DataFormat.Default leaves the encoding of TTFloat to how protobuf-net handles that type.
		/// The int fields below use TwosComplement varints instead.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = "pvpK", DataFormat = DataFormat.Default)]
		public TTFloat pvpK
		{
			get { return _pvpK; }
			set { _pvpK = value; }
		}

        /// <summary>pvb</summary>
		private TTFloat _pvpB;
		[ProtoMemberAttribute(2, IsRequired = true, Name = "pvpB", DataFormat = DataFormat.Default)]
		public TTFloat pvpB
		{
			get { return _pvpB; }
			set { _pvpB = value; }
		}

        /// <summary>刷新消耗</summary>
		private int _refreshCost;
		[ProtoMemberAttribute(3, IsRequired = true, Name = "refreshCost", DataFormat = DataFormat.TwosComplement)]
		public int refreshCost
		{
			get { return _refreshCost; }
			set { _refreshCost = value; }
		}

        /// <summary>星石培养消耗</summary>
		private int _fosterStarCost;
		[ProtoMemberAttribute(4, IsRequired = true, Name = "fosterStarCost", DataFormat = DataFormat.TwosComplement)]
		public int fosterStarCost
		{
			get { return _fosterStarCost; }
			set { _fosterStarCost = value; }
		}

		/// <summary>
		/// Returns null on every call, so the row keeps no store for tags outside 1 to 4.
		/// </summary>
		global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

    }

}
