/*
 * Defines one broadcast message row as protobuf-net tags 1 to 4: an id, a text in two language
 * fields and an onlyChat integer. Its static rule table has a single entry, which covers onlyChat.
 */
using System;
using System.Collections.Generic;

namespace ixtador
{
	/// <summary>
	/// 广播配置表
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BroadCastConfig")]
	public class BroadCastConfig : global::ProtoBuf.IExtensible
	{
		public BroadCastConfig() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _msg;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private string _msg_eng;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"msg_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string msg_eng
		{
			get { return _msg_eng; }
			set { _msg_eng = value; }
		}
		/// <summary>
		/// onlyChat is a plain int, so a value absent from the stream leaves the field at its C#
		/// default of 0.
		/// </summary>
		private int _onlyChat;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"onlyChat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int onlyChat
		{
			get { return _onlyChat; }
			set { _onlyChat = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	public class BroadCastConfig_ValidateInfo {
		public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string> ();
		static BroadCastConfig_ValidateInfo() {
			// Or combines two rules: onlyChat may be Null() or within Range with bounds 0 and 1.
			// It is the only field in this table given a rule string, and the static constructor
			// adds it once.
			m_validateDefine.Add("onlyChat","Or(Null(),Range(\"0,1\"))");

		}

	}
}
