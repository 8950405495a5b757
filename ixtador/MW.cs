/*
 * Declares the protobuf-net message contracts for a level-up notice, a wallet, attribute entries,
 * a bag with its item list, NPC and monster records, a 2-D point and a character stat sheet. Each
 * class pairs private backing fields with public properties whose ProtoMember attributes fix the
 * wire field number, the encoding and whether a value is always sent. BagInfo nests Item messages,
 * NPCInfo nests a Point, and attr and CharInfo nest t_float messages, so serializing a parent
 * writes each child as a length-prefixed submessage. Every class keeps an extension slot, so
 * fields it does not declare survive a read-then-write round trip.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace ixtador
{
    [ProtoContract()]
    public partial class LevelUp : IExtensible
    {
        /// <summary>
        /// The numbers 1 to 4 are LevelUp's identity on the wire. Renaming a property does not
        /// change the encoding, but renumbering breaks compatibility with data already encoded.
        /// IsRequired makes the serializer emit uid even when it is 0, so a zero still costs two
        /// bytes: key byte 0x08 plus value byte 0x00.
        /// </summary>
        private int _uid;

        //uid
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"uid")]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// A bool travels as a varint 0 or 1 under field 2. Because it is required, false is
        /// written out rather than left out.
        /// </summary>
        private bool _bLevelUp;

        //bool  bLevelUp
        [ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = @"bLevelUp")]
        public bool bLevelUp
        {
            get { return _bLevelUp; }
            set { _bLevelUp = value; }
        }

        private int _lv;

        //等级
        [ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"lv")]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        /// <summary>
        /// TwosComplement stores the int as a plain varint. Values from 0 to 127 take one byte,
        /// larger positive values take up to five, and any negative value expands to ten bytes.
        /// </summary>
        private int _exp;

        //已有经验
        [ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"exp")]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        /// <summary>
        /// Holds fields read from the wire whose numbers this class does not declare. It stays null
        /// until something asks for it with createIfMissing true, and its contents are written back
        /// after the known fields.
        /// </summary>
        IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls. The field is passed by ref,
        /// so storage created on demand is cached in this instance. When createIfMissing is false
        /// and nothing was stored, the caller can get null back.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [ProtoContract()]
    public partial class WalletInfo : IExtensible
    {
        /// <summary>
        /// WalletInfo carries seven required ints under fields 1 to 7, and all seven are written on
        /// every serialization. A wallet with every value at 0 still encodes to fourteen bytes: one
        /// key byte and one value byte for each field.
        /// </summary>
        private int _uid;

        //uid
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"uid")]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private int _money;

        //金钱
        [ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"money")]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }

        private int _honor;

        //功勋值
        [ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"honor")]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

        private int _rmb;

        //rmb
        [ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"rmb")]
        public int rmb
        {
            get { return _rmb; }
            set { _rmb = value; }
        }

        private int _fame;

        //名望值
        [ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"fame")]
        public int fame
        {
            get { return _fame; }
            set { _fame = value; }
        }

        private int _diamond;

        //钻石
        [ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"diamond")]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        private int _star;

        //星石
        [ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"star")]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }

        /// <summary>
        /// Per-instance slot for unknown fields, as in LevelUp.
        /// </summary>
        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [ProtoContract()]
    public partial class attr : IExtensible
    {
        /// <summary>
        /// attr pairs a required int under field 1 with an optional nested t_float message under
        /// field 2.
        /// </summary>
        private int _attrName;

        //属性名
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"attrName")]
        public int attrName
        {
            get { return _attrName; }
            set { _attrName = value; }
        }

        /// <summary>
        /// Starts null and is omitted from the output while null. The reader merges into an
        /// existing value, so decoding into an attr that already holds a t_float updates that
        /// instance instead of replacing it.
        /// </summary>
        private t_float _attrValue = null;

        //属性(浮动)
        [ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = @"attrValue")]
        public t_float attrValue
        {
            get { return _attrValue; }
            set { _attrValue = value; }
        }

        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [ProtoContract()]
    public partial class BagInfo : IExtensible
    {
        /// <summary>
        /// BagInfo sends three required ints followed by the repeated Item field 4. Each list entry
        /// becomes its own field-4 submessage, so an empty list adds no bytes.
        /// </summary>
        private int _uid;

        //uid
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"uid")]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private int _bagNum;

        //背包大小
        [ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"bagNum")]
        public int bagNum
        {
            get { return _bagNum; }
            set { _bagNum = value; }
        }

        private int _storageNum;

        //仓库大小
        [ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"storageNum")]
        public int storageNum
        {
            get { return _storageNum; }
            set { _storageNum = value; }
        }

        /// <summary>
        /// The list is created once and has no setter, so deserialization fills it by adding
        /// entries in wire order. Decoding into a fresh BagInfo yields exactly the encoded items.
        /// Decoding into one that already holds items appends to them.
        /// </summary>
        private readonly List<Item> _items = new List<Item>();

        //物品列表
        [ProtoMember(4, DataFormat = DataFormat.Default, Name = @"items")]
        public List<Item> items
        {
            get { return _items; }
        }

        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [ProtoContract()]
    public partial class Item : IExtensible
    {
        /// <summary>
        /// pos is optional with a default of 0. A value of 0 is not written at all, and when field
        /// 1 is absent the reader leaves this initial 0 in place. On the wire, 0 and missing
        /// therefore look the same.
        /// </summary>
        private int _pos = default(int);

        //位置信目
        [ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = @"pos"), DefaultValue(default(int))]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        /// <summary>
        /// itemID and itemNum are required and always written, even when 0.
        /// </summary>
        private int _itemID;

        //物品btsID
        [ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"itemID")]
        public int itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }

        private int _itemNum;

        //物品数量
        [ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"itemNum")]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }

        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [ProtoContract()]
    public partial class NPCInfo : IExtensible
    {
        /// <summary>
        /// NPCInfo always writes id and job. It writes lv only when lv is non-zero, and point only
        /// when point is not null.
        /// </summary>
        private int _id;
        //NPCID

        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"id")]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _job;

        //职业
        [ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"job")]
        public int job
        {
            get { return _job; }
            set { _job = value; }
        }

        /// <summary>
        /// Follows the same omit-when-zero rule as Item.pos: an lv of 0 produces no bytes for field
        /// 3.
        /// </summary>
        private int _lv = default(int);

        //等级
        [ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = @"lv"), DefaultValue(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        /// <summary>
        /// Null by default. When set, it is encoded as a nested Point submessage under field 4, and
        /// reading merges into any Point already assigned.
        /// </summary>
        private Point _point = null;

        //当前位置
        [ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = @"point")]
        public Point point
        {
            get { return _point; }
            set { _point = value; }
        }

        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [ProtoContract()]
    public partial class Point : IExtensible
    {
        /// <summary>
        /// Point is a pair of required ints under fields 1 and 2. Negative coordinates are
        /// accepted, but with the TwosComplement format each one costs ten bytes of value on the
        /// wire.
        /// </summary>
        private int _x;

        //x
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"x")]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        private int _y;

        //y
        [ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"y")]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [ProtoContract()]
    public partial class Monster : IExtensible
    {
        /// <summary>
        /// Monster is four required ints with no defaults, so every instance serializes all four
        /// fields, from 1 to 4.
        /// </summary>
        private int _monsterID;

        //召唤Mid
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"monsterID")]
        public int monsterID
        {
            get { return _monsterID; }
            set { _monsterID = value; }
        }

        private int _jobid;

        //怪物职业
        [ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"jobid")]
        public int jobid
        {
            get { return _jobid; }
            set { _jobid = value; }
        }

        private int _slot;

        //席位
        [ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"slot")]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        private int _hp;

        //怪物血量
        [ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"hp")]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [ProtoContract()]
    public partial class CharInfo : IExtensible
    {
        /// <summary>
        /// CharInfo interleaves required ints and optional t_float submessages by field number:
        /// ints 1 to 8, t_float 9 to 14, int 15, t_float 16 to 18, and int 19. The serializer emits
        /// them in that numeric order. A new member needs an unused number; shifting the existing
        /// numbers breaks compatibility.
        /// </summary>
        private int _uid;

        //uid
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"uid")]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private int _STR;

        //力量
        [ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"STR")]
        public int STR
        {
            get { return _STR; }
            set { _STR = value; }
        }

        private int _DEX;

        //敏捷
        [ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"DEX")]
        public int DEX
        {
            get { return _DEX; }
            set { _DEX = value; }
        }

        private int _INT;

        //智力
        [ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"INT")]
        public int INT
        {
            get { return _INT; }
            set { _INT = value; }
        }

        private int _PATK;

        //物攻
        [ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"PATK")]
        public int PATK
        {
            get { return _PATK; }
            set { _PATK = value; }
        }

        private int _PDEF;

        //物防
        [ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"PDEF")]
        public int PDEF
        {
            get { return _PDEF; }
            set { _PDEF = value; }
        }

        private int _MATK;

        //魔攻
        [ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"MATK")]
        public int MATK
        {
            get { return _MATK; }
            set { _MATK = value; }
        }

        private int _MDEF;

        //魔防 
        [ProtoMember(8, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"MDEF")]
        public int MDEF
        {
            get { return _MDEF; }
            set { _MDEF = value; }
        }

        /// <summary>
        /// Each t_float stat starts null and is left out of the encoding while null. A receiver
        /// therefore sees no difference between an unset stat and one that was never sent.
        /// </summary>
        private t_float _HIT = null;

        //命中
        [ProtoMember(9, IsRequired = false, DataFormat = DataFormat.Default, Name = @"HIT")]
        public t_float HIT
        {
            get { return _HIT; }
            set { _HIT = value; }
        }
        private t_float _DOD = null;

        //闪避
        [ProtoMember(10, IsRequired = false, DataFormat = DataFormat.Default, Name = @"DOD")]
        public t_float DOD
        {
            get { return _DOD; }
            set { _DOD = value; }
        }
        private t_float _CRI = null;

        //会心 
        [ProtoMember(11, IsRequired = false, DataFormat = DataFormat.Default, Name = @"CRI")]
        public t_float CRI
        {
            get { return _CRI; }
            set { _CRI = value; }
        }
        private t_float _PAR = null;

        //格挡
        [ProtoMember(12, IsRequired = false, DataFormat = DataFormat.Default, Name = @"PAR")]
        public t_float PAR
        {
            get { return _PAR; }
            set { _PAR = value; }
        }
        private t_float _RES = null;

        //抵抗
        [ProtoMember(13, IsRequired = false, DataFormat = DataFormat.Default, Name = @"RES")]
        public t_float RES
        {
            get { return _RES; }
            set { _RES = value; }
        }
        private t_float _PEN = null;

        //穿透
        [ProtoMember(14, IsRequired = false, DataFormat = DataFormat.Default, Name = @"PEN")]
        public t_float PEN
        {
            get { return _PEN; }
            set { _PEN = value; }
        }
        private int _maxHP;

        //生命上限
        [ProtoMember(15, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"maxHP")]
        public int maxHP
        {
            get { return _maxHP; }
            set { _maxHP = value; }
        }

        private t_float _attackSpeed = null;

        //攻击速度
        [ProtoMember(16, IsRequired = false, DataFormat = DataFormat.Default, Name = @"attackSpeed")]
        public t_float attackSpeed
        {
            get { return _attackSpeed; }
            set { _attackSpeed = value; }
        }
        private t_float _CRIX = null;

        //暴击伤害
        [ProtoMember(17, IsRequired = false, DataFormat = DataFormat.Default, Name = @"CRIX")]
        public t_float CRIX
        {
            get { return _CRIX; }
            set { _CRIX = value; }
        }
        private t_float _PARX = null;

        //格挡减免伤害
        [ProtoMember(18, IsRequired = false, DataFormat = DataFormat.Default, Name = @"PARX")]
        public t_float PARX
        {
            get { return _PARX; }
            set { _PARX = value; }
        }

        /// <summary>
        /// Field 19's key needs two bytes because 19 shifted left by three is 152, above the
        /// one-byte varint limit of 127. Fields 1 to 15 fit in a single key byte, and fields from
        /// 16 up take two.
        /// </summary>
        private int _level;

        //walk层数
        [ProtoMember(19, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = @"level")]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
