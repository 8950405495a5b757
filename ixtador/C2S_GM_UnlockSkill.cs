/*
 * Client-to-server protobuf-net message pairing a required sessionID with a required skillID. Both
 * are plain varints and are written on every serialization, so a skillID of 0 is still sent.
 */
using System;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"C2S_GM_UnlockSkill")]
    public class C2S_GM_UnlockSkill : IExtensible
    {
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private int _skillID;
        [ProtoMember(2, IsRequired = true, Name = @"skillID", DataFormat = DataFormat.TwosComplement)]
        public int skillID
        {
            get { return _skillID; }
            set { _skillID = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
