/*
 * Holds star-soul use rows, each an id, a diamond cost and a cooldown under protobuf tags 1 to 3,
 * with rule strings that validation looks up by property name.
 */
namespace ixtador
{
    // 导出的协议类
    /// <summary>星魂使用配置</summary>
	public class StarUseConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		static StarUseConfig_ValidateInfo()
		{
			m_validateDefine = new System.Collections.Generic.Dictionary<string, string>();
			m_validateDefine.Add("id", "Range(\"1,100\")");
			// costRmb may be Null or 0 to 1000, so a free use with a cost of 0 passes.
			m_validateDefine.Add("costRmb", "Or(Null(),Range(\"0,1000\"))");
			// Read with the field note that coolDown is in milliseconds, the 1 to 1000 range caps
			// it at one second.
			m_validateDefine.Add("coolDown", "Range(\"1,1000\")");

		}

	}
}

namespace ixtador
{
	using ProtoBuf;
    using System;

    // 导出的协议类
    /// <summary>星魂使用配置</summary>
	[Serializable, ProtoContractAttribute(Name = "StarUseConfig")]
	public class StarUseConfig : global::ProtoBuf.IExtensible
	{
		public StarUseConfig() {}

        /// <summary>超过系数</summary>
		private int _id;
		[ProtoMemberAttribute(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

        /// <summary>花费钻石</summary>
		private int _costRmb;
		[ProtoMemberAttribute(2, IsRequired = true, Name = "costRmb", DataFormat = DataFormat.TwosComplement)]
		public int costRmb
		{
			get { return _costRmb; }
			set { _costRmb = value; }
		}

        /// <summary>冷却时间毫秒</summary>
		private int _coolDown;
		[ProtoMemberAttribute(3, IsRequired = true, Name = "coolDown", DataFormat = DataFormat.TwosComplement)]
		public int coolDown
		{
			get { return _coolDown; }
			set { _coolDown = value; }
		}

		/// <summary>
		/// Returns null on every call, so undeclared tags get no store.
		/// </summary>
		global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

    }

}
