/*
 * Client-to-server protobuf-net message with a required sessionID, eaterSlot and targetSlot and an
 * optional eaterIndex and targetIndex. The three required fields are always written. The two
 * indexes default to 0, so an index of 0 is left off the wire and a reader that finds it missing
 * also holds 0; "index 0" and "no index sent" therefore look the same to the receiver.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixtador
{
    // C->S 角色请求进阶符石
    [Serializable, ProtoContract(Name = @"C2S_EatStone")]
    public class C2S_EatStone : IExtensible
    {
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private int _eaterSlot;
        [ProtoMember(2, IsRequired = true, Name = @"eaterSlot", DataFormat = DataFormat.TwosComplement)]
        public int eaterSlot
        {
            get { return _eaterSlot; }
            set { _eaterSlot = value; }
        }
        /// <summary>
        /// Required, so a targetSlot of 0 is still written, unlike the optional index fields below
        /// it.
        /// </summary>
        private int _targetSlot;
        [ProtoMember(3, IsRequired = true, Name = @"targetSlot", DataFormat = DataFormat.TwosComplement)]
        public int targetSlot
        {
            get { return _targetSlot; }
            set { _targetSlot = value; }
        }
        private int _eaterIndex;
        [ProtoMember(4, IsRequired = false, Name = @"eaterIndex", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int eaterIndex
        {
            get { return _eaterIndex; }
            set { _eaterIndex = value; }
        }
        private int _targetIndex;
        [ProtoMember(5, IsRequired = false, Name = @"targetIndex", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int targetIndex
        {
            get { return _targetIndex; }
            set { _targetIndex = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
