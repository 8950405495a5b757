/*
 * Defines a protobuf-net message for one normal-attack record, with an int id, two effect strings
 * and three int values on wire tags 1 to 6. Alongside it sits a static table of validation rule
 * strings keyed by property name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador
{
	[global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"NormalAttackConfig")]
	public class NormalAttackConfig : global::ProtoBuf.IExtensible
	{
		public NormalAttackConfig() {}

		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _actionEffect;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"actionEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string actionEffect
		{
			get { return _actionEffect; }
			set { _actionEffect = value; }
		}
		private string _hitEffect;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hitEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string hitEffect
		{
			get { return _hitEffect; }
			set { _hitEffect = value; }
		}
		private int _castDistance;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"castDistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int castDistance
		{
			get { return _castDistance; }
			set { _castDistance = value; }
		}
		private int _hitDamageTime;
		/// <summary>
		/// The rule below allows -999 here. As a negative TwosComplement varint, that value is
		/// written in ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"hitDamageTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hitDamageTime
		{
			get { return _hitDamageTime; }
			set { _hitDamageTime = value; }
		}
		private int _hitEffectTime;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"hitEffectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hitEffectTime
		{
			get { return _hitEffectTime; }
			set { _hitEffectTime = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

    public class NormalAttackConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// Filled once before first use. Four of the six properties get a rule, while actionEffect
        /// and hitEffect have no entry.
        /// </summary>
        static NormalAttackConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("id", @"Range(""70001,79999"")");
            m_validateDefine.Add("castDistance", @"Range(""1,10000"")");
            // The rule accepts exactly -999 or anything from 0 to 1000. So 500 meets the second
            // range and -999 the first, while -1 or 1001 meet neither. hitEffectTime repeats the
            // same string.
            m_validateDefine.Add("hitDamageTime", @"Or(Range(""-999,-999""),Range(""0,1000""))");
            m_validateDefine.Add("hitEffectTime", @"Or(Range(""-999,-999""),Range(""0,1000""))");
        }
    }
}
