/*
 * Defines a protobuf-net message pairing a count at tag 1 with an rmb value at tag 2, both
 * required integers, plus an empty validation rule table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"RmbToMoneyConfig")]
    public class RmbToMoneyConfig : IExtensible
    {
        private int _count;
        [ProtoMember(1, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private int _rmb;
        /// <summary>
        /// Tags 1 and 2 are the wire identity of these fields, so swapping or changing them makes
        /// previously written data load into the wrong members.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"rmb", DataFormat = DataFormat.TwosComplement)]
        public int rmb
        {
            get { return _rmb; }
            set { _rmb = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class RmbToMoneyConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static RmbToMoneyConfig_ValidateInfo()
        {
            // Left empty, so neither count nor rmb has a validation rule.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
