/*
 * Defines a server-to-client skill plate message for protobuf-net. It holds a required session
 * number, a repeated list of SkillPlateData entries and two optional integers that fall back to -1
 * when they are absent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ixtador
{
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_SkillPlateList")]
	public class S2C_SkillPlateList : ProtoBuf.IExtensible
	{
		private int _sessionID;
		/// <summary>
		/// The list is read-only and created up front, so the serializer fills it through the
		/// getter by adding items. An absent field leaves it empty, never null.
		/// </summary>
		private readonly List<SkillPlateData> _skills = new List<SkillPlateData>();
		/// <summary>
		/// The initializer and DefaultValue must both stay -1. A value of -1 is skipped when
		/// writing, and an absent field reads back as the initializer, so changing only one makes a
		/// sent -1 and an unset field disagree.
		/// </summary>
		private int _norSkill = -1;
		private int _speSkill = -1;
		public S2C_SkillPlateList() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, Name = "skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SkillPlateData> skills
		{
			get { return _skills; }
		}
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "norSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(-1)]
		public int norSkill
		{
			get { return _norSkill; }
			set { _norSkill = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "speSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(-1)]
		public int speSkill
		{
			get { return _speSkill; }
			set { _speSkill = value; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
