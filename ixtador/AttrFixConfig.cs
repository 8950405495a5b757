/*
 * Defines AttrFixConfig, a protobuf-net record of seven required ints keyed by level. It also
 * defines a static rule table that gives the six other columns the same Range rule text. level, at
 * tag 1, is the only column without an entry.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttrFixConfig")]
	public class AttrFixConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// All seven fields are ints encoded as varints, and each is written even when it is zero.
		/// </summary>
		private int _level;
		private int _hit;
		private int _cri;
		private int _par;
		private int _dod;
		private int _res;
		private int _pen;
		
		public AttrFixConfig()
		{
		}
		/// <summary>
		/// level is tag 1 and pen is tag 7. The tags follow declaration order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hit
		{
			get { return _hit; }
			set { _hit = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cri
		{
			get { return _cri; }
			set { _cri = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"par", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int par
		{
			get { return _par; }
			set { _par = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"dod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dod
		{
			get { return _dod; }
			set { _dod = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int res
		{
			get { return _res; }
			set { _res = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"pen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pen
		{
			get { return _pen; }
			set { _pen = value; }
		}

		/// <summary>
		/// Always returns null, so no extension object is supplied.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
    public class AttrFixConfig_ValidateInfo
    {
        //没有验证信息的列都不需要验证
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// Runs once, before the class is first used, and fills the table with six entries.
        /// </summary>
        static AttrFixConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // hit, cri, par, dod, res and pen all receive the identical rule string with the
            // bounds 100 and 99999.
            m_validateDefine.Add("hit", "Range(\"100,99999\"))");
            m_validateDefine.Add("cri", "Range(\"100,99999\"))");
            m_validateDefine.Add("par", "Range(\"100,99999\"))");
            m_validateDefine.Add("dod", "Range(\"100,99999\"))");
            m_validateDefine.Add("res", "Range(\"100,99999\"))");
            m_validateDefine.Add("pen", "Range(\"100,99999\"))");
        }
    }
}
