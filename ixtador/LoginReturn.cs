/*
 * Protobuf reply message with three required integer fields: an error code, a session number and a
 * server time value.
 */
using System;
			using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name=@"LoginReturn")]
    public class LoginReturn : IExtensible
    {
		
		public LoginReturn() {
		}
		
        private int _errCode;
        /// <summary>
        /// Field 1 is always emitted, so a zero errCode still appears on the wire as tag byte 8
        /// followed by byte 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }
        private int _sessionID;
        [ProtoMember(2, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private int _serverTime;
        [ProtoMember(3, IsRequired = true, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
        /// <summary>
        /// Supplies no extension object, even when asked to create one.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
