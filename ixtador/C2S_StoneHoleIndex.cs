/*
 * Client-to-server protobuf-net message with a required sessionID and an optional index whose
 * default is -1 rather than 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace ixtador 
{
    // 符石打孔请求
    [Serializable, ProtoContract(Name = @"C2S_StoneHoleIndex")]
    public class C2S_StoneHoleIndex : IExtensible
    {
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue are both -1, so -1 is never written and a reader that
        /// sees no field 2 keeps -1. Any other value, including 0, is sent as a varint.
        /// </summary>
        private int _index = (int)-1;
        [ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue((int)-1)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
