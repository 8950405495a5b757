/*
 * Defines a protobuf-net message with two required ints, count on tag 1 and rmb on tag 2, matching
 * PayPvpConfig field for field, plus a rule class whose table holds no entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador
{
	[global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"PayTalentConfig")]
	public class PayTalentConfig : global::ProtoBuf.IExtensible
	{
		public PayTalentConfig() {}

		private int _count;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private int _rmb;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rmb
		{
			get { return _rmb; }
			set { _rmb = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

    public class PayTalentConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static PayTalentConfig_ValidateInfo()
        {
            // Left empty, so neither count nor rmb carries a rule, and TryGetValue on either name
            // returns false.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
