/*
 * Sends a sessionID, a bInit flag and a repeated list of DrugData submessages. The two scalars are
 * always written, while the list contributes bytes only for the items it holds.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_DrugInfo")]
    public class S2C_DrugInfo : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private bool _bInit;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"bInit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bInit
        {
            get { return _bInit; }
            set { _bInit = value; }
        }
        /// <summary>
        /// Getter-only and readonly, so the serializer adds decoded DrugData items to this
        /// instance. Other code fills it with Add rather than by assignment.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DrugData> _drugs = new global::System.Collections.Generic.List<DrugData>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"drugs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DrugData> drugs
        {
            get { return _drugs; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
}
