/*
 * Holds one row of VIP upgrade settings as forty int members that protobuf-net reads and writes by
 * field numbers 1 to 40. Each property only stores into and returns its private backing field,
 * with no range check, so any int, including a negative one, passes through unchanged. Every
 * member is marked IsRequired, so all forty are written even when a value is 0, and TwosComplement
 * encodes each as a plain varint. The IExtensible member returns no extension object, so an
 * instance holds nothing beyond its declared fields.
 */
using System;
using ProtoBuf;
	
namespace ixtador
{
    /// <summary>
    /// The wire contract is the set of field numbers, not the property names or Name strings.
    /// Renaming a property keeps old data readable, while renumbering a ProtoMember sends
    /// previously written values to a different property or to none.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIPUpgradeConfig")]
    public class VIPUpgradeConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor sets nothing, so every field starts at 0. Serialized as is, such an
        /// instance costs 105 bytes: fields 1 to 15 take one tag byte plus one value byte (15 × 2 =
        /// 30), and fields 16 to 40 take two tag bytes plus one value byte (25 × 3 = 75).
        /// </summary>
        public VIPUpgradeConfig() {}
        
        /// <summary>
        /// Runtime serialization enabled by the Serializable attribute works on private fields like
        /// this one, whereas protobuf-net goes through the attributed properties.
        /// </summary>
        private int _level;
        /// <summary>
        /// The tag for field 1 is (1 &lt;&lt; 3) | 0 = 8, a single byte with the varint wire type.
        /// Under TwosComplement, 300 encodes as two value bytes, while -1 takes ten because a
        /// negative int32 is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
          // Nothing here enforces a range or uniqueness for level, so a set of these rows may hold
          // gaps or repeats.
          get { return _level; }
          set { _level = value; }
        }
        private int _rmb;
        /// <summary>
        /// Like every member here, rmb is written even when it is 0, because IsRequired overrides
        /// protobuf-net's usual skipping of default values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rmb
        {
          get { return _rmb; }
          set { _rmb = value; }
        }
        private int _rmbToMoneyCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rmbToMoneyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rmbToMoneyCount
        {
          get { return _rmbToMoneyCount; }
          set { _rmbToMoneyCount = value; }
        }
        private int _buyStaminaCount;
        /// <summary>
        /// Counts such as this one have no lower bound. A negative value set here serializes as ten
        /// value bytes and reads back as the same negative number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyStaminaCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buyStaminaCount
        {
          get { return _buyStaminaCount; }
          set { _buyStaminaCount = value; }
        }
        private int _armyDonation;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"armyDonation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int armyDonation
        {
          get { return _armyDonation; }
          set { _armyDonation = value; }
        }
        private int _pvpCount;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pvpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pvpCount
        {
          get { return _pvpCount; }
          set { _pvpCount = value; }
        }
        private int _fosterLevel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"fosterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fosterLevel
        {
          get { return _fosterLevel; }
          set { _fosterLevel = value; }
        }
        private int _eliteCount;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"eliteCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eliteCount
        {
          get { return _eliteCount; }
          set { _eliteCount = value; }
        }
        private int _towerCount;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"towerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int towerCount
        {
          get { return _towerCount; }
          set { _towerCount = value; }
        }
        private int _drugRmb;
        /// <summary>
        /// A varint holds 7 bits per byte: 0 to 127 fit in one byte and 128 to 16383 in two. For
        /// example, drugRmb = 200 costs one tag byte plus two value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"drugRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int drugRmb
        {
          get { return _drugRmb; }
          set { _drugRmb = value; }
        }
        private int _adventurePointNum;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"adventurePointNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int adventurePointNum
        {
          get { return _adventurePointNum; }
          set { _adventurePointNum = value; }
        }
        private int _flower99;
        /// <summary>
        /// The digits belong only to the name and its Name attribute; on the wire this member is
        /// identified by number 12 alone.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"flower99", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flower99
        {
          get { return _flower99; }
          set { _flower99 = value; }
        }
        private int _vipRest;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"vipRest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vipRest
        {
          get { return _vipRest; }
          set { _vipRest = value; }
        }
        private int _autoDig;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"autoDig", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoDig
        {
          get { return _autoDig; }
          set { _autoDig = value; }
        }
        private int _vip3Reward;
        /// <summary>
        /// Field 15 is the last whose tag fits in one byte: (15 &lt;&lt; 3) | 0 = 120, which is
        /// below 128.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"vip3Reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip3Reward
        {
          get { return _vip3Reward; }
          set { _vip3Reward = value; }
        }
        private int _secretShopRefresh;
        /// <summary>
        /// From field 16 on, the tag needs two bytes, since 16 &lt;&lt; 3 = 128 sets the varint
        /// continuation bit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"secretShopRefresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int secretShopRefresh
        {
          get { return _secretShopRefresh; }
          set { _secretShopRefresh = value; }
        }
        private int _bossSpecialInspire;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"bossSpecialInspire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossSpecialInspire
        {
          get { return _bossSpecialInspire; }
          set { _bossSpecialInspire = value; }
        }
        private int _bossSpecialRevive;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"bossSpecialRevive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossSpecialRevive
        {
          get { return _bossSpecialRevive; }
          set { _bossSpecialRevive = value; }
        }
        private int _petShow;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"petShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int petShow
        {
          get { return _petShow; }
          set { _petShow = value; }
        }
        private int _enhanceNoCooling;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"enhanceNoCooling", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int enhanceNoCooling
        {
          get { return _enhanceNoCooling; }
          set { _enhanceNoCooling = value; }
        }
        private int _autoBattleFast;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"autoBattleFast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoBattleFast
        {
          get { return _autoBattleFast; }
          set { _autoBattleFast = value; }
        }
        private int _stoneRadar;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"stoneRadar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stoneRadar
        {
          get { return _stoneRadar; }
          set { _stoneRadar = value; }
        }
        private int _autoSign;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"autoSign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoSign
        {
          get { return _autoSign; }
          set { _autoSign = value; }
        }
        private int _autoWash;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"autoWash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoWash
        {
          get { return _autoWash; }
          set { _autoWash = value; }
        }
        private int _flowerCount;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"flowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flowerCount
        {
          get { return _flowerCount; }
          set { _flowerCount = value; }
        }
        private int _donationTwice;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"donationTwice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int donationTwice
        {
          get { return _donationTwice; }
          set { _donationTwice = value; }
        }
        private int _freeAutoSign;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"freeAutoSign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int freeAutoSign
        {
          get { return _freeAutoSign; }
          set { _freeAutoSign = value; }
        }
        private int _freeFinalFoster;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"freeFinalFoster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int freeFinalFoster
        {
          get { return _freeFinalFoster; }
          set { _freeFinalFoster = value; }
        }
        private int _freePetFoster;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"freePetFoster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int freePetFoster
        {
          get { return _freePetFoster; }
          set { _freePetFoster = value; }
        }
        private int _pveResetCount;
        /// <summary>
        /// Changing the DataFormat of a member, for example to ZigZag, changes how its bytes
        /// decode. A value 2 written under TwosComplement is the varint 2, which ZigZag reads back
        /// as 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"pveResetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pveResetCount
        {
          get { return _pveResetCount; }
          set { _pveResetCount = value; }
        }
        private int _adventureFinalTool;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"adventureFinalTool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int adventureFinalTool
        {
          get { return _adventureFinalTool; }
          set { _adventureFinalTool = value; }
        }
        private int _adventureBuyMap;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"adventureBuyMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int adventureBuyMap
        {
          get { return _adventureBuyMap; }
          set { _adventureBuyMap = value; }
        }
        private int _costumeLevel;
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"costumeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costumeLevel
        {
          get { return _costumeLevel; }
          set { _costumeLevel = value; }
        }
        private int _costumeRefreshHp;
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"costumeRefreshHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costumeRefreshHp
        {
          get { return _costumeRefreshHp; }
          set { _costumeRefreshHp = value; }
        }
        private int _dailyRewardLevel;
        [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"dailyRewardLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dailyRewardLevel
        {
          get { return _dailyRewardLevel; }
          set { _dailyRewardLevel = value; }
        }
        private int _guardCount;
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"guardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guardCount
        {
          get { return _guardCount; }
          set { _guardCount = value; }
        }
        private int _guardFullRefresh;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"guardFullRefresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guardFullRefresh
        {
          get { return _guardFullRefresh; }
          set { _guardFullRefresh = value; }
        }
        private int _guardLock;
        [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"guardLock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guardLock
        {
          get { return _guardLock; }
          set { _guardLock = value; }
        }
        private int _starUseCount;
        [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"starUseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int starUseCount
        {
          get { return _starUseCount; }
          set { _starUseCount = value; }
        }
        private int _dualCount;
        /// <summary>
        /// Field 40 is the highest number used. A new member needs a number not taken here, since
        /// reusing one would make old data fill the new property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"dualCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dualCount
        {
          get { return _dualCount; }
          set { _dualCount = value; }
        }
  
        /// <summary>
        /// Returns null whatever createIfMissing is, so the instance never supplies a store for
        /// field numbers beyond the declared forty.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return null; }
    }

}
