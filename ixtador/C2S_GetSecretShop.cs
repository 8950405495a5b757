/*
 * Client-to-server protobuf-net message with a required sessionID, npcType and townID. Its field
 * numbers and encodings match the buy-back data request, so a payload of either type deserializes
 * as the other.
 */
using System;
using ProtoBuf;


namespace ixtador
{
    [Serializable, ProtoContract(Name = @"C2S_GetSecretShop")]
    public class C2S_GetSecretShop : IExtensible
    {
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        /// <summary>
        /// npcType is field 2 and townID is field 3, the same numbering used by the shop buy, sell
        /// and buy-back requests.
        /// </summary>
        private int _npcType;
        [ProtoMember(2, IsRequired = true, Name = @"npcType", DataFormat = DataFormat.TwosComplement)]
        public int npcType
        {
            get { return _npcType; }
            set { _npcType = value; }
        }
        private int _townID;
        [ProtoMember(3, IsRequired = true, Name = @"townID", DataFormat = DataFormat.TwosComplement)]
        public int townID
        {
            get { return _townID; }
            set { _townID = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
