/*
 * Defines a protobuf-net message with two required strings, word at tag 1 and word_eng at tag 2,
 * and an empty companion rule table.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"SensitiveWordConfig")]
    public class SensitiveWordConfig : IExtensible
    {
        private string _word;
        /// <summary>
        /// DataFormat.Default writes each string as length-prefixed UTF-8 bytes under its tag.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"word", DataFormat = DataFormat.Default)]
        public string word
        {
            get { return _word; }
            set { _word = value; }
        }
        private string _word_eng;
        [ProtoMember(2, IsRequired = true, Name = @"word_eng", DataFormat = DataFormat.Default)]
        public string word_eng
        {
            get { return _word_eng; }
            set { _word_eng = value; }
        }
        /// <summary>
        /// Returns no extension object, so fields beyond tags 1 and 2 have nowhere to be kept.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class SensitiveWordConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static SensitiveWordConfig_ValidateInfo()
        {
            // No rules are registered, so neither word field is checked through this table.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
