/*
 * Wraps one TowerReward submessage with a sessionID. Unlike S2C_TowerBattleRecord, this reward
 * field is marked required and has no DefaultValue attribute.
 */
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_TowerReward")]
    public class S2C_TowerReward : global::ProtoBuf.IExtensible
    {
        private int _sessionID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private TowerReward _reward;
        /// <summary>
        /// Written under key 0x12 (field 2, wire type 2) as a length prefix followed by the
        /// TowerReward bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TowerReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
}
