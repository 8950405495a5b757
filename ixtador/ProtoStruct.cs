/*
 * Declares protobuf-net message contracts. Each one is a flat, mutable set of properties with no
 * behavior of its own. Every class puts an int sessionID at tag 1, marked required and encoded as
 * a plain varint, and puts its own fields at tags 2 and up. A deserializer creates each instance
 * through its public parameterless constructor and then sets properties by tag; for the two
 * get-only lists it adds to the list the field initializer already created. Every class returns
 * null from GetExtensionObject, so fields with tags not declared here are not kept through a read
 * and write.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using pb = global::ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// The Name on ProtoContract only names the message for schema export. On the wire, only the
    /// tag numbers in each ProtoMember identify fields. Renumbering a member breaks exchange with
    /// any peer that uses the old numbering, while renaming a C# property does not.
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_GodCupInfo")]
    public class S2C_GodCupInfo : IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this public parameterless constructor during
        /// deserialization. The list initializers below run as part of construction, so both lists
        /// exist before any tag is read.
        /// </summary>
        public S2C_GodCupInfo() {}
        
        private int _sessionID;
        /// <summary>
        /// IsRequired = true makes the serializer write this field even when it holds 0, so tag 1
        /// is always present. TwosComplement is the standard int32 varint: sessionID 300 encodes as
        /// key 0x08 then 0xAC 0x02, three bytes in all, while any negative value takes a ten-byte
        /// varint plus the key.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private bool _bInner;
        /// <summary>
        /// A required bool is written even when false, so the reader always receives an explicit
        /// value at tag 2. With wire type 0 the key is 0x10, so false costs two bytes, 0x10 0x00.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"bInner", DataFormat = DataFormat.Default)]
        public bool bInner
        {
            get { return _bInner; }
            set { _bInner = value; }
        }

        private bool _bFirst;
        /// <summary>
        /// Tag 3 gives key 0x18. Both flags are sent independently, and the class puts no
        /// constraint on which combinations of bInner and bFirst may occur.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"bFirst", DataFormat = DataFormat.Default)]
        public bool bFirst
        {
            get { return _bFirst; }
            set { _bFirst = value; }
        }

        /// <summary>
        /// The list is readonly and created here because the property has no setter. On
        /// deserialization, each tag-4 entry is added to this existing instance, so merging bytes
        /// into an already filled object appends cups rather than replacing them.
        /// </summary>
        private readonly List<GodCupInfo> _cups = new List<GodCupInfo>();
        /// <summary>
        /// A repeated field takes no IsRequired flag. An empty list writes nothing, and each
        /// element is written as its own length-delimited tag-4 record; message elements cannot be
        /// packed, so three cups cost three keys plus three length prefixes.
        /// </summary>
        [ProtoMember(4, Name = @"cups", DataFormat = DataFormat.Default)]
        public List<GodCupInfo> cups
        {
            get { return _cups; }
        }

        private readonly List<GodPlayerInfo> _players = new List<GodPlayerInfo>();
        /// <summary>
        /// Tag 5 follows the same repeated rules as cups. This class does not relate an entry of
        /// one list to an entry of the other by index.
        /// </summary>
        [ProtoMember(5, Name = @"players", DataFormat = DataFormat.Default)]
        public List<GodPlayerInfo> players
        {
            get { return _players; }
        }

        /// <summary>
        /// This explicit IExtensible implementation returns null. With no extension object, the
        /// serializer has nowhere to store tags it does not recognize, so unknown fields read into
        /// this message are skipped and never written back out.
        /// </summary>
        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }
    
    /// <summary>
    /// Holds two required fields: the session id and a string at tag 2. There are no lists and no
    /// optional members.
    /// </summary>
    [Serializable, ProtoContract(Name = @"S2C_AppStoreTransactionID")]
    public class S2C_AppStoreTransactionID : IExtensible
    {
        public S2C_AppStoreTransactionID() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private string _transactionID;
        /// <summary>
        /// A string at tag 2 is written as key 0x12, a varint byte length, then the UTF-8 bytes. A
        /// 10-character ASCII value therefore costs 12 bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"transactionID", DataFormat = DataFormat.Default)]
        public string transactionID
        {
            get { return _transactionID; }
            set { _transactionID = value; }
        }

        /// <summary>
        /// Same null extension as the other messages, so unknown tags are dropped on read.
        /// </summary>
        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }
    
    /// <summary>
    /// Carries only the session id, so a serialized instance is key 0x08 followed by the id's
    /// varint. For example, ids 0 to 127 give exactly two bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2S_HeartBeat")]
    public class C2S_HeartBeat : IExtensible
    {
        public C2S_HeartBeat() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_CreateCharacter")]
    public class C2S_CreateCharacter : IExtensible
    {
        public C2S_CreateCharacter() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private JobType _job;
        /// <summary>
        /// The wire carries only a number at tag 2. Both ends must map the job values to the same
        /// numbers, or a character sent with one job arrives as another.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"job", DataFormat = DataFormat.TwosComplement)]
        public JobType job
        {
            get { return _job; }
            set { _job = value; }
        }

        private string _username;
        /// <summary>
        /// The username is a required string at tag 3, key 0x1A: a length prefix and then its UTF-8
        /// bytes, so multi-byte characters raise the length beyond the character count.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"username", DataFormat = DataFormat.Default)]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    #region Scene

    [Serializable, ProtoContract(Name = @"C2S_Walk")]
    public class C2S_Walk : IExtensible
    {
        public C2S_Walk() { }

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private Point _point;
        /// <summary>
        /// DataFormat.Default leaves the encoding of point to however the Point type is mapped. The
        /// field has no initializer, so it starts at that type's default value until set.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"point", DataFormat = DataFormat.Default)]
        public Point point
        {
            get { return _point; }
            set { _point = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_MoveToScene")]
    public class C2S_MoveToScene : IExtensible
    {
        public C2S_MoveToScene() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _sceneID;
        /// <summary>
        /// The scene id is required, so scene 0 is still sent explicitly as the two bytes 0x10 0x00
        /// rather than being left out.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"sceneID", DataFormat = DataFormat.TwosComplement)]
        public int sceneID
        {
            get { return _sceneID; }
            set { _sceneID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_StartBattle")]
    public class C2S_StartBattle : IExtensible
    {
        public C2S_StartBattle() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _battleID;
        /// <summary>
        /// A negative battleID would take eleven bytes at tag 2, because this format sign-extends
        /// to 64 bits. Switching the DataFormat would change the bytes on the wire, so both ends
        /// must agree on it.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"battleID", DataFormat = DataFormat.TwosComplement)]
        public int battleID
        {
            get { return _battleID; }
            set { _battleID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    #endregion

    #region Char

    /// <summary>
    /// Holds only tag 1, like C2S_HeartBeat. Protobuf bytes carry no message name, so with equal
    /// session ids the two serialize identically, and the receiver must learn which type it is
    /// reading from outside the payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2S_MoreCharInfo")]
    public class C2S_MoreCharInfo : IExtensible
    {
        public C2S_MoreCharInfo() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_WalletInfo")]
    public class C2S_WalletInfo : IExtensible
    {
        /// <summary>
        /// Another session-only message. Its bytes match C2S_MoreCharInfo for the same id, so only
        /// the type chosen at read time tells them apart.
        /// </summary>
        public C2S_WalletInfo() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_FinishScene")]
    public class C2S_FinishScene : IExtensible
    {
        /// <summary>
        /// Session id only, so it serializes to the same bytes as the other single-field messages
        /// in this file.
        /// </summary>
        public C2S_FinishScene() { }

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    #endregion

    #region Quest

    [Serializable, ProtoContract(Name = @"C2S_GetQuestList")]
    public class C2S_GetQuestList : IExtensible
    {
        /// <summary>
        /// Session id only. It names no quest or npc, so the payload cannot narrow which quests are
        /// meant.
        /// </summary>
        public C2S_GetQuestList() { }

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_AcceptQuest")]
    public class C2S_AcceptQuest : IExtensible
    {
        public C2S_AcceptQuest() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _npcID;
        /// <summary>
        /// The npc id and quest id are independent required ints at tags 2 and 3. Nothing in the
        /// class checks that they belong together, so that check falls to whatever code handles the
        /// message.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"npcID", DataFormat = DataFormat.TwosComplement)]
        public int npcID
        {
            get { return _npcID; }
            set { _npcID = value; }
        }

        private int _questID;
        [ProtoMember(3, IsRequired = true, Name = @"questID", DataFormat = DataFormat.TwosComplement)]
        public int questID
        {
            get { return _questID; }
            set { _questID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_SelectSkill")]
    public class C2S_SelectSkill : IExtensible
    {
        /// <summary>
        /// Its layout is the same as C2S_EnhanceSkill and C2S_BuySkill: tag 1 is the session id and
        /// tag 2 is the skill id. Equal values produce identical bytes across the three types.
        /// </summary>
        public C2S_SelectSkill() {}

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

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_EnhanceSkill")]
    public class C2S_EnhanceSkill : IExtensible
    {
        /// <summary>
        /// Any skill id is accepted here, including 0 and negatives. Zero is still written because
        /// the field is required.
        /// </summary>
        public C2S_EnhanceSkill() {}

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

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_BuySkill")]
    public class C2S_BuySkill : IExtensible
    {
        /// <summary>
        /// Apart from the type itself, nothing separates this request from the other two skill
        /// messages of the same shape.
        /// </summary>
        public C2S_BuySkill() {}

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

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_GM_CompleteQuest")]
    public class C2S_GM_CompleteQuest : IExtensible
    {
        /// <summary>
        /// Its layout is the same as C2S_DropQuest. Only the quest id at tag 2 follows the session
        /// id.
        /// </summary>
        public C2S_GM_CompleteQuest() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _questID;
        [ProtoMember(2, IsRequired = true, Name = @"questID", DataFormat = DataFormat.TwosComplement)]
        public int questID
        {
            get { return _questID; }
            set { _questID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_GM_ResetQuest")]
    public class C2S_GM_ResetQuest : IExtensible
    {
        public C2S_GM_ResetQuest() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        /// <summary>
        /// The initializer sets -1 to match the DefaultValue attribute. When tag 2 is absent on
        /// read, the constructor-set -1 remains. On write, protobuf-net omits the field whenever it
        /// equals the declared default. Change both values together, or an omitted value comes back
        /// different from what was sent.
        /// </summary>
        private int _questID = -1;
        /// <summary>
        /// This is the only optional member in these classes. questID -1 writes nothing for tag 2,
        /// while questID 7 writes 0x10 0x07. A value of 0 is written explicitly because it differs
        /// from the declared default.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"questID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(-1)]
        public int questID
        {
            get { return _questID; }
            set { _questID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    /// <summary>
    /// Its field layout is the same as C2S_AcceptQuest, so with equal values the two serialize to
    /// identical bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2S_FinishQuest")]
    public class C2S_FinishQuest : IExtensible
    {
        public C2S_FinishQuest() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _npcID;
        [ProtoMember(2, IsRequired = true, Name = @"npcID", DataFormat = DataFormat.TwosComplement)]
        public int npcID
        {
            get { return _npcID; }
            set { _npcID = value; }
        }

        private int _questID;
        [ProtoMember(3, IsRequired = true, Name = @"questID", DataFormat = DataFormat.TwosComplement)]
        public int questID
        {
            get { return _questID; }
            set { _questID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_DropQuest")]
    public class C2S_DropQuest : IExtensible
    {
        public C2S_DropQuest() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _questID;
        /// <summary>
        /// The quest id is required and carries no sentinel. Unlike the reset message, -1 here is
        /// written on the wire like any other value.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"questID", DataFormat = DataFormat.TwosComplement)]
        public int questID
        {
            get { return _questID; }
            set { _questID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    #endregion

    #region Item

    [Serializable, ProtoContract(Name = @"C2S_GetBagInfo")]
    public class C2S_GetBagInfo : IExtensible
    {
        /// <summary>
        /// Session id only. The request names no bag position.
        /// </summary>
        public C2S_GetBagInfo() { }

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_SwapItem")]
    public class C2S_SwapItem : IExtensible
    {
        public C2S_SwapItem() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _pos1;
        /// <summary>
        /// The two positions travel as separate tags 2 and 3. The class does not order them, and
        /// does not reject equal or negative values.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"pos1", DataFormat = DataFormat.TwosComplement)]
        public int pos1
        {
            get { return _pos1; }
            set { _pos1 = value; }
        }

        private int _pos2;
        [ProtoMember(3, IsRequired = true, Name = @"pos2", DataFormat = DataFormat.TwosComplement)]
        public int pos2
        {
            get { return _pos2; }
            set { _pos2 = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_DropItem")]
    public class C2S_DropItem : IExtensible
    {
        public C2S_DropItem() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _pos;
        /// <summary>
        /// Holds one required bag position at tag 2. Position 0 is sent explicitly as 0x10 0x00.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_UseItem")]
    public class C2S_UseItem : IExtensible
    {
        public C2S_UseItem() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _pos;
        [ProtoMember(2, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private int _num;
        /// <summary>
        /// The count is a plain int, so zero or negative counts pass through serialization
        /// unchanged. A negative one costs ten varint bytes after key 0x18.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_MergeItem")]
    public class C2S_MergeItem : IExtensible
    {
        public C2S_MergeItem() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _pos;
        [ProtoMember(2, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private int _slot;
        /// <summary>
        /// Tag 3 carries a slot alongside the position at tag 2. Both are required, so both are
        /// sent even when one is 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        private bool _inEquip;
        /// <summary>
        /// A required bool at tag 4, key 0x20. It is always written, so the receiver always gets an
        /// explicit true or false.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"inEquip", DataFormat = DataFormat.Default)]
        public bool inEquip
        {
            get { return _inEquip; }
            set { _inEquip = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_ShowItem")]
    public class C2S_ShowItem : IExtensible
    {
        public C2S_ShowItem() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _slot;
        /// <summary>
        /// This class uses the same field names as C2S_MergeItem at different tags: slot is tag 2
        /// and inEquip is tag 3 here, against 3 and 4 there. Tag numbers are per message and do not
        /// follow the names.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        private bool _inEquip;
        [ProtoMember(3, IsRequired = true, Name = @"inEquip", DataFormat = DataFormat.Default)]
        public bool inEquip
        {
            get { return _inEquip; }
            set { _inEquip = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_EnhanceEquip")]
    public class C2S_EnhanceEquip : IExtensible
    {
        public C2S_EnhanceEquip() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _index;
        /// <summary>
        /// The index is a required int at tag 2. The class does not bound it.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private bool _bIgnoreCooldown;
        /// <summary>
        /// This flag is always sent at tag 3. False goes out as the explicit bytes 0x18 0x00.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"bIgnoreCooldown", DataFormat = DataFormat.Default)]
        public bool bIgnoreCooldown
        {
            get { return _bIgnoreCooldown; }
            set { _bIgnoreCooldown = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_ChangeEquip")]
    public class C2S_ChangeEquip : IExtensible
    {
        public C2S_ChangeEquip() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private bool _putOn;
        /// <summary>
        /// putOn is a required bool at tag 2. Both slot numbers below are sent whatever its value,
        /// and the class has no case where either slot is left out.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"putOn", DataFormat = DataFormat.Default)]
        public bool putOn
        {
            get { return _putOn; }
            set { _putOn = value; }
        }

        private int _equipSlot;
        /// <summary>
        /// The two slots sit at tags 3 and 4. Swapping them in code would silently exchange their
        /// meaning on the receiving side, because only the tags are on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"equipSlot", DataFormat = DataFormat.TwosComplement)]
        public int equipSlot
        {
            get { return _equipSlot; }
            set { _equipSlot = value; }
        }

        private int _bagSlot;
        [ProtoMember(4, IsRequired = true, Name = @"bagSlot", DataFormat = DataFormat.TwosComplement)]
        public int bagSlot
        {
            get { return _bagSlot; }
            set { _bagSlot = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
             return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_ClearEnhanceCoolDown")]
    public class C2S_ClearEnhanceCoolDown : IExtensible
    {
        public C2S_ClearEnhanceCoolDown() { }

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _enhanceID;
        /// <summary>
        /// The enhance id is a required int at tag 2 with no sentinel value. An id of 0 is
        /// transmitted like any other.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"enhanceID", DataFormat = DataFormat.TwosComplement)]
        public int enhanceID
        {
            get { return _enhanceID; }
            set { _enhanceID = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_ExtendBag")]
    public class C2S_ExtendBag : IExtensible
    {
        public C2S_ExtendBag() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _extendPos;
        /// <summary>
        /// Holds one required position at tag 2. The class does not check whether the position lies
        /// inside the bag.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"extendPos", DataFormat = DataFormat.TwosComplement)]
        public int extendPos
        {
            get { return _extendPos; }
            set { _extendPos = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    [Serializable, ProtoContract(Name = @"C2S_SortBag")]
    public class C2S_SortBag : IExtensible
    {
        public C2S_SortBag() {}

        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private int _startPos;
        /// <summary>
        /// The sort's starting position is a required int at tag 2. A start of 0 is still written
        /// explicitly, so the receiver never has to infer the start from a missing field.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"startPos", DataFormat = DataFormat.TwosComplement)]
        public int startPos
        {
            get { return _startPos; }
            set { _startPos = value; }
        }

        IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

    #endregion

}
