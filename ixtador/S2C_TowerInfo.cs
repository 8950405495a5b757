/*
 * Reports tower progress as four required ints (sessionID, layer, stage and maxLayer) plus a
 * required canAutoBattle flag in field 5. All five fields are written on every serialize, even
 * when they are zero or false.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_TowerInfo")]
    public class S2C_TowerInfo : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        /// <summary>
        /// layer and maxLayer are independent fields. Nothing in this class keeps layer at or below
        /// maxLayer, so any such check falls to the code that reads them.
        /// </summary>
        private int _layer;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"layer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int layer
        {
            get { return _layer; }
            set { _layer = value; }
        }
        private int _stage;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        private int _maxLayer;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"maxLayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxLayer
        {
            get { return _maxLayer; }
            set { _maxLayer = value; }
        }
        /// <summary>
        /// Written as key 0x28 (field 5, wire type 0) followed by 0x00 or 0x01.
        /// </summary>
        private bool _canAutoBattle;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"canAutoBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool canAutoBattle
        {
            get { return _canAutoBattle; }
            set { _canAutoBattle = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
}
