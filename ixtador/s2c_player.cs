/*
 * Declares two server-to-client messages for protobuf-net. One wraps a single BattleRecord under a
 * session number; the other carries a required CharInfo and an optional OtherCharInfo. Nested
 * records are encoded as embedded messages through DataFormat.Default, and the classes only store
 * values.
 */
using System;
using System.Runtime.CompilerServices;

namespace ixtador
{
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_BattleRecord")]
    public class S2C_BattleRecord : ProtoBuf.IExtensible
	{
		private int _sessionID;
		private	BattleRecord _record;
		public S2C_BattleRecord() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "record", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BattleRecord record
		{
			get { return _record; }
			set { _record = value; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	///刷新动态属性
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_MoreCharInfo")]
	public class S2C_MoreCharInfo : ProtoBuf.IExtensible
	{
		private	int	_sessionID;
		private	CharInfo	_charInfo;
		private	OtherCharInfo	_otherCharInfo;
		public S2C_MoreCharInfo() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "charInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CharInfo charInfo
		{
			get { return _charInfo; }
			set { _charInfo = value; }
		}
		/// <summary>
		/// This field is optional with a null default. A null value is not written, and an incoming
		/// message without tag 3 leaves the property null, so code that reads it has to check for
		/// null before use.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "otherCharInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public OtherCharInfo otherCharInfo
		{
			get { return _otherCharInfo; }
			set { _otherCharInfo = value; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
