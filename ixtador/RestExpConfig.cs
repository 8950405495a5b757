/*
 * Defines a protobuf-net message holding two required integers, level at tag 1 and exp at tag 2,
 * with a companion rule table that is left empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"RestExpConfig")]
    public class RestExpConfig : IExtensible
    {
        private int _level;
        [ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _exp;
        /// <summary>
        /// Because it is required, exp is written even when it is zero. TwosComplement encodes it
        /// as a varint, so a negative value costs ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class RestExpConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static RestExpConfig_ValidateInfo()
        {
            // No rules are added, so a lookup for level or exp finds nothing.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
