namespace ixtador
{
    // 导出的协议类
    /// <summary>技能配置</summary>
	public class SkillConfig_ValidateInfo
	{
        /// <summary>验证定义</summary>
		public static System.Collections.Generic.Dictionary<string, string> m_validateDefine;
		/// <summary>
		/// Rules are keyed by the exact property name, so renaming a property needs the matching
		/// key changed here too. Add throws on a repeated key. Inside a static constructor that
		/// surfaces as a TypeInitializationException the first time the class is used.
		/// </summary>
		static SkillConfig_ValidateInfo()
		{
			m_validateDefine = new System.Collections.Generic.Dictionary<string, string>();
			m_validateDefine.Add("id", "Range(\"60001,69999\")");
			m_validateDefine.Add("castDistance", "Range(\"1,10000\")");
			// The value must be either exactly -999, the "judge immediately" marker, or between 0
			// and 1000. A value in between, such as -5, fails both branches.
			m_validateDefine.Add("hitDamageTime", "Or(Range(\"-999,-999\"),Range(\"0,1000\"))");
			m_validateDefine.Add("hitEffectTime", "Or(Range(\"-999,-999\"),Range(\"0,1000\"))");
			m_validateDefine.Add("isSpecial", "Range(\"0,1\")");
			m_validateDefine.Add("skillTarget", "Enum(\"SkillTarget\")");
			m_validateDefine.Add("skillType", "Enum(\"SkillType\")");
			m_validateDefine.Add("energy", "Range(\"0,60\")");
			// p1 to p3, k1 and k2 must be present and between 0 and 10. k3, b1, k4 and b2 only
			// need to be present, so negative values pass for them.
			m_validateDefine.Add("p1", "And(Not(Null()),FloatRange(\"0,10\"))");
			m_validateDefine.Add("p2", "And(Not(Null()),FloatRange(\"0,10\"))");
			m_validateDefine.Add("p3", "And(Not(Null()),FloatRange(\"0,10\"))");
			m_validateDefine.Add("k3", "Not(Null())");
			m_validateDefine.Add("b1", "Not(Null())");
			m_validateDefine.Add("k4", "Not(Null())");
			m_validateDefine.Add("b2", "Not(Null())");
			m_validateDefine.Add("k1", "And(Not(Null()),FloatRange(\"0,10\"))");
			m_validateDefine.Add("k2", "And(Not(Null()),FloatRange(\"0,10\"))");
			// Each buff and debuff pair may be left empty. Otherwise the ID must exist in
			// BuffConfig and the time must be between 0 and 9999.
			m_validateDefine.Add("buffid1", "Or(Null(),ID(\"BuffConfig\"))");
			m_validateDefine.Add("bufftime1", "Or(Null(),FloatRange(\"0,9999\"))");
			m_validateDefine.Add("debuffid1", "Or(Null(),ID(\"BuffConfig\"))");
			m_validateDefine.Add("debufftime1", "Or(Null(),FloatRange(\"0,9999\"))");
			m_validateDefine.Add("icon", "Not(Null())");

		}

	}
}

#if false // older 22-field schema of SkillConfig; SkillConfig.cs is the one mw_serializer0 matches
namespace ixtador
{
	using ProtoBuf;
    using System;

    // 导出的协议类
    /// <summary>技能配置</summary>
	[Serializable, ProtoContractAttribute(Name = "SkillConfig")]
	public partial class SkillConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates rows through this parameterless constructor when reading.
		/// </summary>
		public SkillConfig() {}

        /// <summary>技能ID，前3位为职业ID，后3位为技能序号。字段在client中无任何使用处，计划用于加入策划配置系统的索引功能。</summary>
		/// <remarks>技能ID，前3位为职业ID，后3位为技能序号。字段在client中无任何使用处，计划用于加入策划配置系统的索引功能。</remarks>
		private int _id;
		/// <summary>
		/// Tag numbers identify fields in stored data. Changing or reusing one makes existing rows
		/// read into the wrong member, so new fields need tags above 22.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

        /// <summary>施法距离中心距，只在SkillType_Bullet且无目的地时起作用</summary>
		/// <remarks>施法距离中心距，只在SkillType_Bullet且无目的地时起作用</remarks>
		private float _castDistance;
		/// <summary>
		/// FixedSize floats always take four bytes on the wire, whatever their value.
		/// </summary>
		[ProtoMemberAttribute(2, IsRequired = true, Name = "castDistance", DataFormat = DataFormat.FixedSize)]
		public float castDistance
		{
			get { return _castDistance; }
			set { _castDistance = value; }
		}

        /// <summary>伤害判定时间，1.0代表播放完毕，-999.0表示无判定时间，立即判定。</summary>
		/// <remarks>伤害判定时间，1.0代表播放完毕，-999.0表示无判定时间，立即判定。</remarks>
		private float _hitDamageTime;
		[ProtoMemberAttribute(3, IsRequired = true, Name = "hitDamageTime", DataFormat = DataFormat.FixedSize)]
		public float hitDamageTime
		{
			get { return _hitDamageTime; }
			set { _hitDamageTime = value; }
		}

        /// <summary>特效创建时间，1.0代表播放完毕，-999.0表示无创建时间，立即创建。</summary>
		/// <remarks>特效创建时间，1.0代表播放完毕，-999.0表示无创建时间，立即创建。</remarks>
		private float _hitEffectTime;
		[ProtoMemberAttribute(4, IsRequired = true, Name = "hitEffectTime", DataFormat = DataFormat.FixedSize)]
		public float hitEffectTime
		{
			get { return _hitEffectTime; }
			set { _hitEffectTime = value; }
		}

        /// <summary>是否是隐藏技能，并且没有加到技能栏，没有站位顺序吃音的字段</summary>
		/// <remarks>是否是隐藏技能，并且没有加到技能栏，没有站位顺序吃音的字段</remarks>
		private int _isSpecial;
		[ProtoMemberAttribute(5, IsRequired = true, Name = "isSpecial", DataFormat = DataFormat.TwosComplement)]
		public int isSpecial
		{
			get { return _isSpecial; }
			set { _isSpecial = value; }
		}

        /// <summary>技能的目标类型</summary>
		/// <remarks>技能的目标类型</remarks>
		private SkillTarget _skillTarget;
		/// <summary>
		/// The enum is written as its underlying integer. Renumbering SkillTarget members changes
		/// what stored rows mean, while renaming them does not.
		/// </summary>
		[ProtoMemberAttribute(6, IsRequired = true, Name = "skillTarget", DataFormat = DataFormat.TwosComplement)]
		public SkillTarget skillTarget
		{
			get { return _skillTarget; }
			set { _skillTarget = value; }
		}

        /// <summary>技能类型，包括近战、子弹、AOE、地波、小技能（不自动攻击）等。</summary>
		/// <remarks>技能类型，包括近战、子弹、AOE、地波、小技能（不自动攻击）等。</remarks>
		private SkillType _skillType;
		[ProtoMemberAttribute(7, IsRequired = true, Name = "skillType", DataFormat = DataFormat.TwosComplement)]
		public SkillType skillType
		{
			get { return _skillType; }
			set { _skillType = value; }
		}

        /// <summary>此技能带来的银币量</summary>
		/// <remarks>此技能带来的银币量</remarks>
		private float _energy;
		[ProtoMemberAttribute(8, IsRequired = true, Name = "energy", DataFormat = DataFormat.FixedSize)]
		public float energy
		{
			get { return _energy; }
			set { _energy = value; }
		}

        /// <summary>物理伤害系数</summary>
		/// <remarks>物理伤害系数</remarks>
		private float _p1;
		[ProtoMemberAttribute(9, IsRequired = true, Name = "p1", DataFormat = DataFormat.FixedSize)]
		public float p1
		{
			get { return _p1; }
			set { _p1 = value; }
		}

        /// <summary>魔法伤害系数</summary>
		/// <remarks>魔法伤害系数</remarks>
		private float _p2;
		[ProtoMemberAttribute(10, IsRequired = true, Name = "p2", DataFormat = DataFormat.FixedSize)]
		public float p2
		{
			get { return _p2; }
			set { _p2 = value; }
		}

        /// <summary>吟唱时间系数</summary>
		/// <remarks>吟唱时间系数</remarks>
		private float _p3;
		[ProtoMemberAttribute(11, IsRequired = true, Name = "p3", DataFormat = DataFormat.FixedSize)]
		public float p3
		{
			get { return _p3; }
			set { _p3 = value; }
		}

        /// <summary>吟唱时间常数一次项</summary>
		/// <remarks>吟唱时间常数一次项</remarks>
		private float _k3;
		[ProtoMemberAttribute(12, IsRequired = true, Name = "k3", DataFormat = DataFormat.FixedSize)]
		public float k3
		{
			get { return _k3; }
			set { _k3 = value; }
		}

        /// <summary>吟唱时间常数常数项</summary>
		/// <remarks>吟唱时间常数常数项</remarks>
		private float _b1;
		[ProtoMemberAttribute(13, IsRequired = true, Name = "b1", DataFormat = DataFormat.FixedSize)]
		public float b1
		{
			get { return _b1; }
			set { _b1 = value; }
		}

        /// <summary>冷却时间常数一次项</summary>
		/// <remarks>冷却时间常数一次项</remarks>
		private float _k4;
		[ProtoMemberAttribute(14, IsRequired = true, Name = "k4", DataFormat = DataFormat.FixedSize)]
		public float k4
		{
			get { return _k4; }
			set { _k4 = value; }
		}

        /// <summary>冷却时间常数常数项</summary>
		/// <remarks>冷却时间常数常数项</remarks>
		private float _b2;
		[ProtoMemberAttribute(15, IsRequired = true, Name = "b2", DataFormat = DataFormat.FixedSize)]
		public float b2
		{
			get { return _b2; }
			set { _b2 = value; }
		}

        /// <summary>力量转化率</summary>
		/// <remarks>力量转化率</remarks>
		private float _k1;
		[ProtoMemberAttribute(16, IsRequired = true, Name = "k1", DataFormat = DataFormat.FixedSize)]
		public float k1
		{
			get { return _k1; }
			set { _k1 = value; }
		}

        /// <summary>智力转化率</summary>
		/// <remarks>智力转化率</remarks>
		private float _k2;
		[ProtoMemberAttribute(17, IsRequired = true, Name = "k2", DataFormat = DataFormat.FixedSize)]
		public float k2
		{
			get { return _k2; }
			set { _k2 = value; }
		}

        /// <summary>自己身上的施加的buff，无限制施加，但需要配置确保不会无限叠加</summary>
		/// <remarks>自己身上的施加的buff，无限制施加，但需要配置确保不会无限叠加</remarks>
		private int _buffid1;
		/// <summary>
		/// This field is not required, so 0 is left out when writing and an absent field reads back
		/// as 0. An empty cell and 0 cannot be told apart after a round trip. The same holds for
		/// the three fields below.
		/// </summary>
		[ProtoMemberAttribute(18, IsRequired = false, Name = "buffid1", DataFormat = DataFormat.TwosComplement)]
		public int buffid1
		{
			get { return _buffid1; }
			set { _buffid1 = value; }
		}

        /// <summary>自己身上buff持续时间</summary>
		/// <remarks>自己身上buff持续时间</remarks>
		private float _bufftime1;
		[ProtoMemberAttribute(19, IsRequired = false, Name = "bufftime1", DataFormat = DataFormat.FixedSize)]
		public float bufftime1
		{
			get { return _bufftime1; }
			set { _bufftime1 = value; }
		}

        /// <summary>敌人身上施加的debuff，无限制施加，但需要配置确保不会无限叠加</summary>
		/// <remarks>敌人身上施加的debuff，无限制施加，但需要配置确保不会无限叠加</remarks>
		private int _debuffid1;
		[ProtoMemberAttribute(20, IsRequired = false, Name = "debuffid1", DataFormat = DataFormat.TwosComplement)]
		public int debuffid1
		{
			get { return _debuffid1; }
			set { _debuffid1 = value; }
		}

        /// <summary>敌人身上debuff持续时间</summary>
		/// <remarks>敌人身上debuff持续时间</remarks>
		private float _debufftime1;
		[ProtoMemberAttribute(21, IsRequired = false, Name = "debufftime1", DataFormat = DataFormat.FixedSize)]
		public float debufftime1
		{
			get { return _debufftime1; }
			set { _debufftime1 = value; }
		}

		private string _icon;
		[ProtoMemberAttribute(22, IsRequired = true, Name = "icon", DataFormat = DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		/// <summary>
		/// Unknown tags met while reading are kept here and written back out, so rows that carry
		/// fields this class lacks survive a round trip.
		/// </summary>
		IExtension extensionObject;
		global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
#endif
