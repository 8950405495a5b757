/*
 * Defines a monster row as a protobuf-net contract with an id, level, name, model and icon
 * strings, four attack or skill strings, four 0/1 flags and three int references to attack and
 * skill tables. A static dictionary pairs ten of these property names with rule text. The class
 * itself only stores values. The ProtoMember numbers 1 to 16 are what persisted data is matched
 * against, so they must stay stable when members are renamed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterConfig")]
    public class MonsterConfig : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _monsterName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"monsterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string monsterName
        {
            get { return _monsterName; }
            set { _monsterName = value; }
        }
        private string _modelName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string modelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }
        private string _icon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// The rule table requires normalAttack1 to be non-empty with Not(Null()). normalAttack2,
        /// normalSkill and specialSkill have no rule and may be empty.
        /// </summary>
        private string _normalAttack1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"normalAttack1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string normalAttack1
        {
            get { return _normalAttack1; }
            set { _normalAttack1 = value; }
        }
        private string _normalAttack2;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"normalAttack2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string normalAttack2
        {
            get { return _normalAttack2; }
            set { _normalAttack2 = value; }
        }
        private string _normalSkill;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"normalSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string normalSkill
        {
            get { return _normalSkill; }
            set { _normalSkill = value; }
        }
        private string _specialSkill;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"specialSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string specialSkill
        {
            get { return _specialSkill; }
            set { _specialSkill = value; }
        }
        /// <summary>
        /// isMagic, isLong, isBoss and isElite are ints that the rule table restricts to 0 or 1.
        /// Each is written as a ZigZag varint of one byte, 0 or 2.
        /// </summary>
        private int _isMagic;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"isMagic", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int isMagic
        {
            get { return _isMagic; }
            set { _isMagic = value; }
        }
        private int _isLong;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"isLong", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int isLong
        {
            get { return _isLong; }
            set { _isLong = value; }
        }
        private int _isBoss;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"isBoss", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int isBoss
        {
            get { return _isBoss; }
            set { _isBoss = value; }
        }
        private int _isElite;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"isElite", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int isElite
        {
            get { return _isElite; }
            set { _isElite = value; }
        }
        /// <summary>
        /// norAtk, norSkill and SpeSkill are int ids into other tables, separate from the string
        /// attack and skill fields above. SpeSkill keeps its capital S as the property and wire
        /// name, so a rule key must match that exact spelling.
        /// </summary>
        private int _norAtk;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"norAtk", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int norAtk
        {
            get { return _norAtk; }
            set { _norAtk = value; }
        }
        private int _norSkill;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"norSkill", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int norSkill
        {
            get { return _norSkill; }
            set { _norSkill = value; }
        }
        private int _SpeSkill;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"SpeSkill", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int SpeSkill
        {
            get { return _SpeSkill; }
            set { _SpeSkill = value; }
        }
        /// <summary>
        /// As in the other configs, a null extension object means unrecognised field numbers are
        /// skipped on read and not written back.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class MonsterConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static MonsterConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // Monster ids are limited to 40001..49999, which is 9999 values, and level to 1..120.
            // Neither allows an empty value.
            m_validateDefine.Add("id", "Range(\"40001,49999\")");
            m_validateDefine.Add("level", "Range(\"1,120\")");
            m_validateDefine.Add("normalAttack1", "Not(Null())");
            m_validateDefine.Add("isMagic", "Range(\"0,1\")");
            m_validateDefine.Add("isLong", "Range(\"0,1\")");
            m_validateDefine.Add("isBoss", "Range(\"0,1\")");
            m_validateDefine.Add("isElite", "Range(\"0,1\")");
            m_validateDefine.Add("norAtk", "Or(Null(),ID(\"NormalAttackConfig\"))");
            // norSkill must be a SkillConfig id with no empty alternative, while SpeSkill and
            // norAtk wrap their id rule in Or(Null(), ...) and may be empty.
            m_validateDefine.Add("norSkill", "ID(\"SkillConfig\")");
            m_validateDefine.Add("SpeSkill", "Or(Null(),ID(\"SkillConfig\"))");
        }
    }
}
