/*
 * Reports a foster result as nine required int fields: sessionID, petID, fosterLevel and six attr
 * values. Each is a plain varint with a one-byte key, because field numbers 1 to 9 are all below
 * 16. Every field is written even when it is zero.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_PetFosterReturn")]
    public class S2C_PetFosterReturn : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        /// <summary>
        /// Key 0x10, so petID 1000 is written as 0x10 0xE8 0x07.
        /// </summary>
        private int _petID;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"petID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int petID
        {
            get { return _petID; }
            set { _petID = value; }
        }
        private int _fosterLevel;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"fosterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fosterLevel
        {
            get { return _fosterLevel; }
            set { _fosterLevel = value; }
        }
        /// <summary>
        /// The six attr fields, 4 to 9, share one layout. An attrPATK of 120 is written as 0x20
        /// 0x78 (field 4, wire type 0), two bytes in all.
        /// </summary>
        private int _attrPATK;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"attrPATK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attrPATK
        {
            get { return _attrPATK; }
            set { _attrPATK = value; }
        }
        private int _attrMATK;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"attrMATK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attrMATK
        {
            get { return _attrMATK; }
            set { _attrMATK = value; }
        }
        private int _attrHIT;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"attrHIT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attrHIT
        {
            get { return _attrHIT; }
            set { _attrHIT = value; }
        }
        private int _attrCRI;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"attrCRI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attrCRI
        {
            get { return _attrCRI; }
            set { _attrCRI = value; }
        }
        private int _attrPEN;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"attrPEN", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attrPEN
        {
            get { return _attrPEN; }
            set { _attrPEN = value; }
        }
        /// <summary>
        /// Negative values fit in an int but, as TwosComplement varints, take ten bytes each, so an
        /// attrSpeed of -1 costs eleven bytes with its key 0x48.
        /// </summary>
        private int _attrSpeed;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"attrSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attrSpeed
        {
            get { return _attrSpeed; }
            set { _attrSpeed = value; }
        }
        /// <summary>
        /// Returns null, so no extension object is attached to this message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
}
