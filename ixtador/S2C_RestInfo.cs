/*
 * Carries a sessionID, an exp amount and a remainSecond count as three required varint ints in
 * fields 1 to 3.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_RestInfo")]
    public class S2C_RestInfo : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        /// <summary>
        /// exp is a 32-bit int, so amounts above 2147483647 cannot be carried.
        /// </summary>
        private int _exp;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// Key 0x18 (field 3, wire type 0). A remainSecond of 3600 is written as 0x18 0x90 0x1C,
        /// and 0 is still written, as 0x18 0x00.
        /// </summary>
        private int _remainSecond;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"remainSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int remainSecond
        {
            get { return _remainSecond; }
            set { _remainSecond = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
