/*
 * Defines a protobuf-net message of seven required scalars followed by two repeated fields,
 * stageIDs and records. The scalars are written on every serialize, even when they are zero or
 * false. The two lists have no setters, so the serializer fills them in place. Each records item
 * is an AutoBattleRecord message nested under field 9.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_AutoBattleInfo")]
    public class S2C_AutoBattleInfo : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        /// <summary>
        /// IsRequired makes the serializer write this field even when it is zero. With
        /// TwosComplement, a negative value costs ten bytes as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private int _remainSeconds;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"remainSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int remainSeconds
        {
            get { return _remainSeconds; }
            set { _remainSeconds = value; }
        }
        private int _totalCount;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _currCount;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"currCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currCount
        {
            get { return _currCount; }
            set { _currCount = value; }
        }
        private int _currBattle;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"currBattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currBattle
        {
            get { return _currBattle; }
            set { _currBattle = value; }
        }
        private bool _bSell;
        /// <summary>
        /// Bools are written as varint 0 or 1 under key 0x30 (field 6, wire type 0).
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"bSell", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bSell
        {
            get { return _bSell; }
            set { _bSell = value; }
        }
        private bool _bElite;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"bElite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bElite
        {
            get { return _bElite; }
            set { _bElite = value; }
        }
        /// <summary>
        /// Readonly and never null, so callers add to this list rather than replace it. An empty
        /// list writes nothing, and reading adds decoded items to this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _stageIDs = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Not packed: each id gets its own key, so [5, 7] is written as 0x40 0x05 0x40 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, Name=@"stageIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> stageIDs
        {
            get { return _stageIDs; }
        }

        private readonly global::System.Collections.Generic.List<AutoBattleRecord> _records = new global::System.Collections.Generic.List<AutoBattleRecord>();
        /// <summary>
        /// Each AutoBattleRecord is written as a length-prefixed submessage under key 0x4A (field
        /// 9, wire type 2), one per item in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AutoBattleRecord> records
        {
            get { return _records; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
}
