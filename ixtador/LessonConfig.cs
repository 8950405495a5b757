/*
 * Defines a lesson row as a protobuf-net contract with enum-typed kind and lock fields, an int
 * flag and two quest id/state pairs, plus a static dictionary of rule strings keyed by its
 * property names. As with the other contract classes, the properties only store values and the
 * ProtoMember numbers 1 to 7 fix the wire layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LessonConfig")]
    public class LessonConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields 1 and 3 hold Enums.LessonType and Enums.UILockType as ZigZag ints. The rule table
        /// checks both against enums of the same names. The row has no id member.
        /// </summary>
        private Enums.LessonType _lessonType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lessonType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public Enums.LessonType lessonType
        {
            get { return _lessonType; }
            set { _lessonType = value; }
        }
        /// <summary>
        /// The rule table restricts start to empty, 0 or 1, so it is used as a two-valued int
        /// rather than a bool.
        /// </summary>
        private int _start;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int start
        {
            get { return _start; }
            set { _start = value; }
        }
        private Enums.UILockType _lockType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lockType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public Enums.UILockType lockType
        {
            get { return _lockType; }
            set { _lockType = value; }
        }
        /// <summary>
        /// questID and questState form one pair and closeQuestID and closeQuestState another. Each
        /// id may be empty or a TaskConfig id, and each state may be empty or 1 to 4. The table
        /// does not require that a state goes with a set id.
        /// </summary>
        private int _questID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"questID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int questID
        {
            get { return _questID; }
            set { _questID = value; }
        }
        private int _questState;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"questState", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int questState
        {
            get { return _questState; }
            set { _questState = value; }
        }
        private int _closeQuestID;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"closeQuestID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int closeQuestID
        {
            get { return _closeQuestID; }
            set { _closeQuestID = value; }
        }
        private int _closeQuestState;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"closeQuestState", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int closeQuestState
        {
            get { return _closeQuestState; }
            set { _closeQuestState = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    public class LessonConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        static LessonConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            m_validateDefine.Add("lessonType", "Enum(\"LessonType\")");
            m_validateDefine.Add("start", "Or(Null(),Range(\"0,1\"))");
            m_validateDefine.Add("lockType", "Enum(\"UILockType\")");
            m_validateDefine.Add("questID", "Or(Null(),ID(\"TaskConfig\"))");
            m_validateDefine.Add("questState", "Or(Null(),Range(\"1,4\"))");
            m_validateDefine.Add("closeQuestID", "Or(Null(),ID(\"TaskConfig\"))");
            m_validateDefine.Add("closeQuestState", "Or(Null(),Range(\"1,4\"))");
        }
    }
}
