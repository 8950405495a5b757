/*
 * Defines AdventureUpgrade, a protobuf-net record with two required int members. It also defines a
 * static rule table with one entry, for adventureUpgradeLv.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdventureUpgrade")]
	public class AdventureUpgrade : global::ProtoBuf.IExtensible
	{
		private int _adventureUpgradeLv;
		private int _costRMB;
		
		public AdventureUpgrade()
		{
		}
		/// <summary>
		/// Tag 1 is adventureUpgradeLv and tag 2 is costRMB. Both are varint-encoded ints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"adventureUpgradeLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int adventureUpgradeLv
		{
			get { return _adventureUpgradeLv; }
			set { _adventureUpgradeLv = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"costRMB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costRMB
		{
			get { return _costRMB; }
			set { _costRMB = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    public class AdventureUpgrade_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        static AdventureUpgrade_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // costRMB has no entry, so the table places no rule on it.
            m_validateDefine.Add("adventureUpgradeLv", "Range(\"1,2\")");
        }
    }
}
