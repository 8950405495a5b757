/*
 * Holds only sessionID under field 1. Because that field is required, it is written even at zero,
 * so the message never encodes to zero bytes: sessionID 0 gives 0x08 0x00.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_BlankInfo")]
    public class S2C_BlankInfo : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
