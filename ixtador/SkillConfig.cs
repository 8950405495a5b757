#pragma warning disable 1591

#region Designer generated code

using System;
using System.ComponentModel;
using ProtoBuf;
using Enums = ixtador.Enums;
namespace ixtador
{
    /// <summary>
    /// Serializable allows runtime field-based serialization alongside the ProtoContract. The
    /// contract Name sets the message name used in schemas, but the binary encoding is keyed only
    /// by the tag numbers and formats on each ProtoMember.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillConfig")]
    public class SkillConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields hold default(T) (0, null, or the enum's zero value) until a setter or the
        /// deserializer assigns them.
        /// </summary>
        private int _id;
        private string _actionEffect;
        private string _hitEffect;
        private string _name;
        private string _name_eng;
        private int _castDistance;
        private int _hitDamageTime;
        private int _hitEffectTime;
        private int _isSpecial;
        private Enums.SkillTarget _skillTarget;
        private Enums.SkillType _skillType;
        private int _energy;
        private TFloat _p1;
        private TFloat _p2;
        private TFloat _p3;
        private TFloat _k3;
        private TFloat _b1;
        private TFloat _k4;
        private TFloat _b2;
        private TFloat _k1;
        private TFloat _k2;
        private int _buffid1;
        private TFloat _bufftime1;
        private int _debuffid1;
        private TFloat _debufftime1;
        private string _des;
        private string _des_eng;
        private string _icon;
        private string _artIcon;
    
    /// <summary>
    /// Tag 1. IsRequired = true makes protobuf-net write the value even when it equals the default,
    /// so an id of 0 still appears on the wire. TwosComplement is a plain varint, so a negative int
    /// takes ten bytes. Changing the DataFormat later would change the bytes written, and data
    /// stored earlier would no longer decode as intended.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Strings use the default length-delimited UTF-8 encoding, and the field stays null until
        /// a setter runs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"actionEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string actionEffect
        {
            get { return _actionEffect; }
            set { _actionEffect = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hitEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string hitEffect
        {
            get { return _hitEffect; }
            set { _hitEffect = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name_eng
        {
            get { return _name_eng; }
            set { _name_eng = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"castDistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int castDistance
        {
            get { return _castDistance; }
            set { _castDistance = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"hitDamageTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hitDamageTime
        {
            get { return _hitDamageTime; }
            set { _hitDamageTime = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hitEffectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hitEffectTime
        {
            get { return _hitEffectTime; }
            set { _hitEffectTime = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"isSpecial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isSpecial
        {
            get { return _isSpecial; }
            set { _isSpecial = value; }
        }

        /// <summary>
        /// The enum is written as its underlying integer varint, so renumbering the members of
        /// Enums.SkillTarget changes the meaning of stored data even when the tag stays the same.
        /// The same holds for skillType on tag 11.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"skillTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Enums.SkillTarget skillTarget
        {
            get { return _skillTarget; }
            set { _skillTarget = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"skillType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Enums.SkillType skillType
        {
            get { return _skillType; }
            set { _skillType = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int energy
        {
            get { return _energy; }
            set { _energy = value; }
        }

        /// <summary>
        /// TFloat uses DataFormat.Default, so its encoding is whatever protobuf-net applies to that
        /// type. p1 through k2 occupy tags 13 to 21.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"p1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat p1
        {
            get { return _p1; }
            set { _p1 = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"p2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat p2
        {
            get { return _p2; }
            set { _p2 = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"p3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat p3
        {
            get { return _p3; }
            set { _p3 = value; }
        }

        /// <summary>
        /// Tags here do not follow name order: k3 is 16, b1 is 17, k4 is 18, b2 is 19, k1 is 20 and
        /// k2 is 21. The tag, not the name or the declaration position, binds wire data to a
        /// property, so moving these blocks around changes nothing, but renumbering one does.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"k3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat k3
        {
            get { return _k3; }
            set { _k3 = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"b1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat b1
        {
            get { return _b1; }
            set { _b1 = value; }
        }

        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"k4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat k4
        {
            get { return _k4; }
            set { _k4 = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"b2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat b2
        {
            get { return _b2; }
            set { _b2 = value; }
        }

        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"k1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat k1
        {
            get { return _k1; }
            set { _k1 = value; }
        }

        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"k2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat k2
        {
            get { return _k2; }
            set { _k2 = value; }
        }

        /// <summary>
        /// buffid1 (tag 22) and bufftime1 (tag 23) are independent fields, as are debuffid1 and
        /// debufftime1 (tags 24 and 25). Nothing in this class ties an id to its time value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"buffid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffid1
        {
            get { return _buffid1; }
            set { _buffid1 = value; }
        }

        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"bufftime1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat bufftime1
        {
            get { return _bufftime1; }
            set { _bufftime1 = value; }
        }

        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"debuffid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int debuffid1
        {
            get { return _debuffid1; }
            set { _debuffid1 = value; }
        }

        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"debufftime1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TFloat debufftime1
        {
            get { return _debufftime1; }
            set { _debufftime1 = value; }
        }

        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string des
        {
            get { return _des; }
            set { _des = value; }
        }

        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"des_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string des_eng
        {
            get { return _des_eng; }
            set { _des_eng = value; }
        }

        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// artIcon takes tag 29, the highest in this message, so any new property would need a tag
        /// number not used above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"artIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string artIcon
        {
            get { return _artIcon; }
            set { _artIcon = value; }
        }

        /// <summary>
        /// This explicit IExtensible implementation returns null even when createIfMissing is true,
        /// so an instance keeps no extension storage of its own.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  



}

#endregion

#pragma warning restore 1591
