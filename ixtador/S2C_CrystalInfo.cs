/*
 * Pairs a sessionID with a crystal count as a protobuf-net message of two required varint ints, in
 * fields 1 and 2.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_CrystalInfo")]
    public class S2C_CrystalInfo : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private int _crystal;
        /// <summary>
        /// Key byte 0x10 (field 2, wire type 0), so crystal 5 is written as 0x10 0x05. Zero is
        /// still written because the field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"crystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int crystal
        {
            get { return _crystal; }
            set { _crystal = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
