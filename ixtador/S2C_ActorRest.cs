/*
 * Carries one int, uid, as a protobuf-net message; field 1 is a plain varint, so uid 300 is
 * written as bytes 0x08 0xAC 0x02.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_ActorRest")]
    public class S2C_ActorRest : global::ProtoBuf.IExtensible
    {
        private int _uid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
