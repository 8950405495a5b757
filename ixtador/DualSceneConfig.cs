/*
 * Defines one scene row as a protobuf-net contract: an int id, a string name, point thresholds,
 * win and loss amounts, an item reference and a charge value. Its twelve required fields are
 * tagged 1 to 12 in declaration order. Next to it sits a static map from property names to
 * validation rule strings, filled once by a static constructor. The contract and the rule map
 * share only the property names used as keys, so renaming a property without updating its key
 * leaves the rule attached to nothing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DualSceneConfig")]
    public class DualSceneConfig : global::ProtoBuf.IExtensible
    {
        private int _id;
        private string _name;
        private int _upPoint;
        private int _downPoint;
        private int _winMoney;
        private int _winHonor;
        private int _winStar;
        private int _loseMoney;
        private int _loseHonor;
        private int _loseStar;
        private int _itemID;
        private int _challangeRmb;

        public DualSceneConfig()
        {
        }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// This is the only member that is not an int. DataFormat.Default writes it as a
        /// length-prefixed UTF-8 string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Because IsRequired is set, each of these fields is written even when it holds 0, the
        /// default for an unassigned int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"upPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int upPoint
        {
            get { return _upPoint; }
            set { _upPoint = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"downPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int downPoint
        {
            get { return _downPoint; }
            set { _downPoint = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"winMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int winMoney
        {
            get { return _winMoney; }
            set { _winMoney = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"winHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int winHonor
        {
            get { return _winHonor; }
            set { _winHonor = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"winStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int winStar
        {
            get { return _winStar; }
            set { _winStar = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"loseMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loseMoney
        {
            get { return _loseMoney; }
            set { _loseMoney = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"loseHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loseHonor
        {
            get { return _loseHonor; }
            set { _loseHonor = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"loseStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loseStar
        {
            get { return _loseStar; }
            set { _loseStar = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }

        /// <summary>
        /// Tag 12 is the highest one in use, so a new field needs a fresh tag above it rather than
        /// reusing any of 1 to 12.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"challangeRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int challangeRmb
        {
            get { return _challangeRmb; }
            set { _challangeRmb = value; }
        }
        
        /// <summary>
        /// No extension object is supplied, so unrecognised tags read from input are dropped and
        /// not kept for re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    public class DualSceneConfig_ValidateInfo
    {
        /// <summary>
        /// The field is public and static, so every reader shares this one dictionary instance.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;
        static DualSceneConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // The id property gets a range rule and itemID gets an ID rule that names ItemConfig
            // as text. The other ten properties have no entry.
            m_validateDefine.Add("id", "Range(\"1,10\")");
            m_validateDefine.Add("itemID", "ID(\"ItemConfig\")");
        }
    }
}
