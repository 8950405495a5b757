/*
 * Protobuf message with four required fields, three integers and one string, which protobuf-net
 * serializes under field numbers 1 to 4.
 */
using System;
			using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name=@"DepositID")]
    public class DepositID : IExtensible
    {
		
		public DepositID() {
		}
		
        private int _uid;
        /// <summary>
        /// Required fields are written even when zero; with TwosComplement a uid of 5 encodes as
        /// tag byte 8 then byte 5, while any negative value takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private int _sessionID;
        [ProtoMember(2, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private string _depositID;
        /// <summary>
        /// The Default format for a string means a length-prefixed UTF-8 value under tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"depositID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string depositID
        {
            get { return _depositID; }
            set { _depositID = value; }
        }
        private int _platformType;
        [ProtoMember(4, IsRequired = true, Name=@"platformType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int platformType
        {
            get { return _platformType; }
            set { _platformType = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
