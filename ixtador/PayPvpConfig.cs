/*
 * Defines a two-field protobuf-net message pairing an int count with an int rmb on tags 1 and 2,
 * plus a rule class whose dictionary is created empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador
{
	[global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"PayPvpConfig")]
	public class PayPvpConfig : global::ProtoBuf.IExtensible
	{
		public PayPvpConfig() {}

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

    public class PayPvpConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static PayPvpConfig_ValidateInfo()
        {
            // No rule is added, so the table stays empty and every lookup in it misses.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
