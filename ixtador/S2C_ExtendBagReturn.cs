/*
 * Defines a server-to-client reply that protobuf-net maps onto four required varint integers with
 * tags 1 to 4: a session number, a result code and two extension counts for bag and storage. Each
 * property only reads or writes its backing field, so the serializer does all of the encoding. The
 * tag numbers, not the order of declaration, fix the wire layout.
 */
using System;
using System.Runtime.CompilerServices;

namespace ixtador
{
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_ExtendBagReturn")]
	public class S2C_ExtendBagReturn : ProtoBuf.IExtensible
	{
		private	int	_sessionID;
		private int	_result;
		private int	_bagExtendNum;
		private int	_storageExtendNum;
		public S2C_ExtendBagReturn() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "bagExtendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bagExtendNum
		{
			get { return _bagExtendNum; }
			set { _bagExtendNum = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "storageExtendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int storageExtendNum
		{
			get { return _storageExtendNum; }
			set { _storageExtendNum = value; }
		}
		/// <summary>
		/// Returning null gives the message no extension store, so received fields with tags other
		/// than 1 to 4 are not kept.
		/// </summary>
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
