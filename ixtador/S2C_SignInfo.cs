/*
 * Sends a sessionID, a bInit flag, a repeated list of SignInfo submessages and an optional
 * bFreeAutoSign flag. Only the last field is optional. A message with bFreeAutoSign false and no
 * sinfos items therefore holds just fields 1 and 2.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_SignInfo")]
    public class S2C_SignInfo : global::ProtoBuf.IExtensible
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
        /// Readonly list filled in place. Items arrive in wire order, each under key 0x1A (field 3,
        /// wire type 2).
        /// </summary>
        private readonly global::System.Collections.Generic.List<SignInfo> _sinfos = new global::System.Collections.Generic.List<SignInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"sinfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SignInfo> sinfos
        {
            get { return _sinfos; }
        }

        /// <summary>
        /// Starts false to match DefaultValue(false), so a false value is not written, and a
        /// message lacking field 4 reads back as false.
        /// </summary>
        private bool _bFreeAutoSign = false;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"bFreeAutoSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool bFreeAutoSign
        {
            get { return _bFreeAutoSign; }
            set { _bFreeAutoSign = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
