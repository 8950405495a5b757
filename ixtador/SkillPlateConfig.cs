/*
 * Each skill-plate row links a job, a skill and an optional stage, and this code both checks such
 * rows and stores them. SkillPlateConfig_ValidateInfo fills a static dictionary once, mapping
 * property names to rule strings. The SkillPlateConfig contract class carries the same fields
 * under protobuf tags 1 to 6. A rule applies to a field only when its key matches the property
 * name exactly.
 */
namespace ixtador
{
    // 导出的协议类
	public class SkillPlateConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		static SkillPlateConfig_ValidateInfo()
		{
			m_validateDefine = new System.Collections.Generic.Dictionary<string, string>();
			m_validateDefine.Add("jobid", "ID(\"CharacterConfig\")");
			m_validateDefine.Add("skillID", "ID(\"SkillConfig\")");
			m_validateDefine.Add("k", "Not(Null())");
			m_validateDefine.Add("b", "Not(Null())");
			// Null is accepted here, so a row may name no stage. Any other value must be an ID
			// present in StageConfig.
			m_validateDefine.Add("stageID", "Or(Null(),ID(\"StageConfig\"))");

		}

	}
}

namespace ixtador
{
	using ProtoBuf;
    using System;

    // 导出的协议类
	[Serializable, ProtoContractAttribute(Name = "SkillPlateConfig")]
	public class SkillPlateConfig : global::ProtoBuf.IExtensible
	{
		public SkillPlateConfig() {}

		private int _jobid;
		[ProtoMemberAttribute(1, IsRequired = true, Name = "jobid", DataFormat = DataFormat.TwosComplement)]
		public int jobid
		{
			get { return _jobid; }
			set { _jobid = value; }
		}

		private int _skillID;
		[ProtoMemberAttribute(2, IsRequired = true, Name = "skillID", DataFormat = DataFormat.TwosComplement)]
		public int skillID
		{
			get { return _skillID; }
			set { _skillID = value; }
		}

		private string _action;
		[ProtoMemberAttribute(3, IsRequired = true, Name = "action", DataFormat = DataFormat.Default)]
		public string action
		{
			get { return _action; }
			set { _action = value; }
		}

		private TFloat _k;
		[ProtoMemberAttribute(4, IsRequired = true, Name = "k", DataFormat = DataFormat.Default)]
		public TFloat k
		{
			get { return _k; }
			set { _k = value; }
		}

		private TFloat _b;
		[ProtoMemberAttribute(5, IsRequired = true, Name = "b", DataFormat = DataFormat.Default)]
		public TFloat b
		{
			get { return _b; }
			set { _b = value; }
		}

		private int _stageID;
		[ProtoMemberAttribute(6, IsRequired = true, Name = "stageID", DataFormat = DataFormat.TwosComplement)]
		public int stageID
		{
			get { return _stageID; }
			set { _stageID = value; }
		}

		/// <summary>
		/// Returns null on every call, so the row keeps no store for tags outside 1 to 6.
		/// </summary>
		global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

    }

}
