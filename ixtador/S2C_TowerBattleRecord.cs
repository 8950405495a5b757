/*
 * Carries a sessionID and a stageID plus two optional submessages, a BattleRecord and a
 * TowerReward. Either may be null, and a null one is left off the wire.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_TowerBattleRecord")]
    public class S2C_TowerBattleRecord : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private int _stageID;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"stageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stageID
        {
            get { return _stageID; }
            set { _stageID = value; }
        }
        /// <summary>
        /// Null by default and marked DefaultValue(null), so a message sent without a record reads
        /// back with record still null. Code reading it must handle null.
        /// </summary>
        private BattleRecord _record = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleRecord record
        {
            get { return _record; }
            set { _record = value; }
        }
        /// <summary>
        /// Has no initializer, but as a reference field it also starts null, which matches the
        /// DefaultValue attribute below it.
        /// </summary>
        private TowerReward _reward;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TowerReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
}
