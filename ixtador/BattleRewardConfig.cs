/*
 * Declares a protobuf-net contract with no members, so a serialized record carries no fields, plus
 * a per-field rule table that has no static constructor and stays empty.
 */
using System;
using System.Collections.Generic;

namespace ixtador
{
	/// <summary>
	/// 战斗奖励
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BattleRewardConfig")]
	public class BattleRewardConfig : global::ProtoBuf.IExtensible
	{
		public BattleRewardConfig() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}


	public class BattleRewardConfig_ValidateInfo {
		public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string> ();
	}
}
