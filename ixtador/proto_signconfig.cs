/*
 * Declares SignConfig, a protobuf-net contract with 11 pass-through properties on wire tags 1 to
 * 11. It also declares SignConfig_ValidateInfo, whose static constructor fills a dictionary keyed
 * by property name with rule text for seven of those properties. The rule strings are only stored;
 * nothing in these classes checks a SignConfig instance against them.
 */
#pragma warning disable 1591

#region Designer generated code

using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Enums = ixtador.Enums;
namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignConfig")]
    public class SignConfig : global::ProtoBuf.IExtensible
    {
        private int _id;
        private string _name;
        private string _name_eng;
        private string _icon;
        private int _quality;
        private int _showSeq;
        /// <summary>
        /// attrType is written as the underlying integer of Enums.AttrType, so renumbering that
        /// enum changes the meaning of stored records.
        /// </summary>
        private Enums.AttrType _attrType;
        /// <summary>
        /// minValue and maxValue are separate fields, and nothing in this class requires minValue
        /// to be at most maxValue.
        /// </summary>
        private TFloat _minValue;
        private TFloat _maxValue;
        private int _digit;
        private string _des;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name_eng
        {
            get { return _name_eng; }
            set { _name_eng = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"showSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int showSeq
        {
            get { return _showSeq; }
            set { _showSeq = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"attrType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Enums.AttrType attrType
        {
            get { return _attrType; }
            set { _attrType = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"minValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat minValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"maxValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat maxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"digit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int digit
        {
            get { return _digit; }
            set { _digit = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string des
        {
            get { return _des; }
            set { _des = value; }
        }

        /// <summary>
        /// Returns null even when createIfMissing is true, so an instance keeps no extension data.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  



}
namespace ixtador
{
    public class SignConfig_ValidateInfo
    {
       /// <summary>
       /// name, name_eng, icon and des get no entry, so indexer lookups for those keys throw
       /// KeyNotFoundException.
       /// </summary>
       public static Dictionary<string, string> m_validateDefine;
       
        static SignConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            
            
            {
                    // Range bounds are passed as one comma-separated string, here 92001 and 92999.
                    // The same form gives quality 1 to 4 and showSeq 1 to 44.
                    m_validateDefine.Add("id","Range(\"92001,92999\")");
                }
            
            {
                    m_validateDefine.Add("quality","Range(\"1,4\")");
                }
            
            {
                    m_validateDefine.Add("showSeq","Range(\"1,44\")");
                }
            
            {
                    m_validateDefine.Add("attrType","Enum(\"AttrType\")");
                }
            
            {
                    // minValue and maxValue carry the same FloatRange text, with bounds 0 and
                    // 999999, and no rule here relates the two fields to each other.
                    m_validateDefine.Add("minValue","FloatRange(\"0,999999\")");
                }
            
            {
                    m_validateDefine.Add("maxValue","FloatRange(\"0,999999\")");
                }
            
                    // digit is added outside a brace scope, which makes no runtime difference. It
                    // is the seventh and last key, and a duplicate key here would make Add throw
                    // and fail the type's initialization.
                    m_validateDefine.Add("digit", "Not(Null())");
        }
    }
}

#endregion

#pragma warning restore 1591
