/*
 * Carries a sessionID and a repeated list of Message submessages under field 2, with each item
 * written as its own length-prefixed entry.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_Mail")]
    public class S2C_Mail : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        /// <summary>
        /// Created empty with the object and never replaced. An empty list adds no bytes, so a
        /// message with no entries holds only field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Message> _messages = new global::System.Collections.Generic.List<Message>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Message> messages
        {
            get { return _messages; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
}
