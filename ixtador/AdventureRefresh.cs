/*
 * Defines AdventureRefresh, a protobuf-net record with two required int members, count and rmb,
 * plus a rule table that stays empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdventureRefresh")]
	public class AdventureRefresh : global::ProtoBuf.IExtensible
	{
		private int _count;
		private int _rmb;
		
		public AdventureRefresh()
		{
		}
		/// <summary>
		/// IsRequired means count is written to the wire even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rmb
		{
			get { return _rmb; }
			set { _rmb = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    public class AdventureRefresh_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        static AdventureRefresh_ValidateInfo()
        {
            // No Add calls follow, so a lookup for count or rmb finds no entry.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
