/*
 * Describes chapter rows and the checks run on them. StageConfig_ValidateInfo fills one static
 * dictionary, once per process, mapping a property name to a rule string. StageConfig holds the
 * row itself, which protobuf-net reads and writes through tags 1 to 13. A rule reaches a field
 * only through its exact property name, so renaming a property needs the key here changed as well.
 * sceneID, name_eng, backTex and artIcon have no rule entry.
 */
namespace ixtador
{
    // 导出的协议类
    /// <summary>章节配置表</summary>
	public class StageConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		/// <summary>
		/// Runs before the first use of the class. A repeated key makes Add throw, and that
		/// surfaces as a TypeInitializationException.
		/// </summary>
		static StageConfig_ValidateInfo()
		{
			m_validateDefine = new System.Collections.Generic.Dictionary<string, string>();
			// Chapter IDs sit in their own band: 20001 passes, while 30000 or 19999 falls outside
			// and fails.
			m_validateDefine.Add("id", "Range(\"20001,29999\")");
			m_validateDefine.Add("levelLimit", "Range(\"1,120\")");
			m_validateDefine.Add("questID", "Or(Null(),ID(\"TaskConfig\"))");
			m_validateDefine.Add("seqid", "Range(\"1,99\")");
			m_validateDefine.Add("name", "Not(Null())");
			m_validateDefine.Add("linkTown", "Or(Null(),ID(\"TownConfig\"))");
			m_validateDefine.Add("cutsceneEnter", "Or(Null(),ID(\"CutsceneConfig\"))");
			m_validateDefine.Add("cutsceneFinish", "Or(Null(),ID(\"CutsceneConfig\"))");
			// The rule points back at this same table, so a chapter may require another chapter.
			// Null is allowed for chapters with no prerequisite.
			m_validateDefine.Add("needStage", "Or(Null(),ID(\"StageConfig\"))");

		}

	}
}

namespace ixtador
{
	using ProtoBuf;
    using System;

    // 导出的协议类
    /// <summary>章节配置表</summary>
	[Serializable, ProtoContractAttribute(Name = "StageConfig")]
	public class StageConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates rows through this parameterless constructor when reading.
		/// </summary>
		public StageConfig() {}

		private int _id;
		/// <summary>
		/// Tag numbers identify fields in stored data. Changing or reusing one sends existing
		/// values into the wrong member.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

        /// <summary>章节树图片，不能为空</summary>
		private string _sceneID;
		[ProtoMemberAttribute(2, IsRequired = true, Name = "sceneID", DataFormat = DataFormat.Default)]
		public string sceneID
		{
			get { return _sceneID; }
			set { _sceneID = value; }
		}

		private int _levelLimit;
		[ProtoMemberAttribute(3, IsRequired = true, Name = "levelLimit", DataFormat = DataFormat.TwosComplement)]
		public int levelLimit
		{
			get { return _levelLimit; }
			set { _levelLimit = value; }
		}

        /// <summary>主角任务ID</summary>
		private int _questID;
		[ProtoMemberAttribute(4, IsRequired = true, Name = "questID", DataFormat = DataFormat.TwosComplement)]
		public int questID
		{
			get { return _questID; }
			set { _questID = value; }
		}

        /// <summary>章节展示顺序</summary>
		private int _seqid;
		[ProtoMemberAttribute(5, IsRequired = true, Name = "seqid", DataFormat = DataFormat.TwosComplement)]
		public int seqid
		{
			get { return _seqid; }
			set { _seqid = value; }
		}

        /// <summary>章节名字</summary>
		private string _name;
		[ProtoMemberAttribute(6, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

        /// <summary>英文章节名字</summary>
		private string _name_eng;
		[ProtoMemberAttribute(7, IsRequired = true, Name = "name_eng", DataFormat = DataFormat.Default)]
		public string name_eng
		{
			get { return _name_eng; }
			set { _name_eng = value; }
		}

        /// <summary>章节TIP图片，不能为空</summary>
		private string _backTex;
		[ProtoMemberAttribute(8, IsRequired = true, Name = "backTex", DataFormat = DataFormat.Default)]
		public string backTex
		{
			get { return _backTex; }
			set { _backTex = value; }
		}

        /// <summary>章节艺术字，不能为空</summary>
		private string _artIcon;
		[ProtoMemberAttribute(9, IsRequired = true, Name = "artIcon", DataFormat = DataFormat.Default)]
		public string artIcon
		{
			get { return _artIcon; }
			set { _artIcon = value; }
		}

        /// <summary>下一个关联城镇</summary>
		private int _linkTown;
		[ProtoMemberAttribute(10, IsRequired = true, Name = "linkTown", DataFormat = DataFormat.TwosComplement)]
		public int linkTown
		{
			get { return _linkTown; }
			set { _linkTown = value; }
		}

        /// <summary>过场动画ID，进入场景时触发</summary>
		private int _cutsceneEnter;
		[ProtoMemberAttribute(11, IsRequired = true, Name = "cutsceneEnter", DataFormat = DataFormat.TwosComplement)]
		public int cutsceneEnter
		{
			get { return _cutsceneEnter; }
			set { _cutsceneEnter = value; }
		}

        /// <summary>过场动画ID，完成副本后触发</summary>
		private int _cutsceneFinish;
		[ProtoMemberAttribute(12, IsRequired = true, Name = "cutsceneFinish", DataFormat = DataFormat.TwosComplement)]
		public int cutsceneFinish
		{
			get { return _cutsceneFinish; }
			set { _cutsceneFinish = value; }
		}

        /// <summary>需要先通关的关卡ID，若没有或者ID出错都直接开放</summary>
		private int _needStage;
		/// <summary>
		/// Required ints are written even when they are 0, so a chapter with no prerequisite is
		/// stored as an explicit 0 rather than an absent field.
		/// </summary>
		[ProtoMemberAttribute(13, IsRequired = true, Name = "needStage", DataFormat = DataFormat.TwosComplement)]
		public int needStage
		{
			get { return _needStage; }
			set { _needStage = value; }
		}

		/// <summary>
		/// Returns null on every call, so the row keeps no store for tags outside 1 to 13.
		/// </summary>
		global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

    }

}
