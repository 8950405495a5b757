/*
 * Maps one record that ties a scene number, a job number and a battle number to protobuf tags 1 to
 * 3. It also keeps a static table of rule strings, keyed by property name, that names the table
 * each id must refer to.
 */
using System;
using System.Collections.Generic;

namespace ixtador
{
	/// <summary>
	/// 战斗场景怪物配置
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BattleSceneConfig")]
	public class BattleSceneConfig : global::ProtoBuf.IExtensible
	{
		public BattleSceneConfig() {}
		
		private int _sceneId;
		/// <summary>
		/// Tag numbers, not property names, identify fields on the wire, so renumbering breaks data
		/// that is already serialized. IsRequired makes protobuf-net write the value even when it
		/// is zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		private int _jobid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"jobid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int jobid
		{
			get { return _jobid; }
			set { _jobid = value; }
		}
		private int _battleID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"battleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleID
		{
			get { return _battleID; }
			set { _battleID = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	public class BattleSceneConfig_ValidateInfo {
		public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string> ();
		static BattleSceneConfig_ValidateInfo() {
			m_validateDefine.Add("sceneId","ID(\"StageConfig\")");
			m_validateDefine.Add("jobid","ID(\"MonsterConfig\"))");

		}

	}
}
