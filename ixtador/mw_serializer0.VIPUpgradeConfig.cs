public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes the forty int members of a config record as protobuf varints, keyed 1 to 40 in
  /// ascending order, then replays any unknown fields kept from an earlier Read. Every field is
  /// written even when it is zero. A default record therefore costs two bytes per field for fields
  /// 1 to 15 and three for fields 16 to 40, which is 30 plus 75, or 105 bytes. Read below decodes
  /// exactly these field numbers. Renumbering a field on one side only would send its value into
  /// another member or into extension data.
  /// </summary>
  private static void Write(ixtador.VIPUpgradeConfig obj, ProtoBuf.ProtoWriter dest)
  {
    // Only an exact VIPUpgradeConfig is accepted, so an instance of a derived type throws here
    // instead of being written without its extra members. A null obj fails even earlier, at the
    // GetType call, with a NullReferenceException before any byte reaches dest.
    if(obj.GetType() != typeof(ixtador.VIPUpgradeConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.VIPUpgradeConfig), obj.GetType());

    // One local is reused for every member. Each value is preceded by its field header because the
    // writer expects a header before every value. For example, level 5 becomes the tag byte 0x08
    // (field 1 shifted left three bits, with wire type 0), followed by the byte 0x05.
    int val = obj.level;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // Under the protobuf encoding, a varint int32 sign-extends negative values. A level of -1
    // therefore takes ten bytes, while any value from 0 to 127 takes one.
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    // The remaining members follow the same header-then-value pairing, with field numbers rising
    // by one per member, and Read's switch uses the same numbers.
    val = obj.rmb;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.rmbToMoneyCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.buyStaminaCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.armyDonation;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.pvpCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.fosterLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.eliteCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.towerCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.drugRmb;
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.adventurePointNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.flower99;
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.vipRest;
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.autoDig;
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.vip3Reward;
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.secretShopRefresh;
    // From field 16 on, the tag no longer fits in seven bits. Sixteen shifted left three is 128,
    // so the header is the two bytes 0x80 0x01. Every later field up to 40 (tag value 320) also
    // needs two bytes.
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.bossSpecialInspire;
    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.bossSpecialRevive;
    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.petShow;
    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.enhanceNoCooling;
    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.autoBattleFast;
    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.stoneRadar;
    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.autoSign;
    ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.autoWash;
    ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.flowerCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.donationTwice;
    ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.freeAutoSign;
    ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.freeFinalFoster;
    ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.freePetFoster;
    ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.pveResetCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.adventureFinalTool;
    ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.adventureBuyMap;
    ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.costumeLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.costumeRefreshHp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.dailyRewardLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.guardCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.guardFullRefresh;
    ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.guardLock;
    ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.starUseCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    val = obj.dualCount;
    ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    // Extension data comes last, after all known fields. It holds whatever the default branch of
    // Read stored, such as a field 41 sent by a newer producer. Writing it back keeps such fields
    // intact through a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Decodes a config record field by field. It either merges into the obj passed in or creates a
  /// new one lazily on the first field. Members whose field number never appears keep their current
  /// value, so passing an existing object updates only the fields present in source. A repeated
  /// field is simply assigned again, so the last occurrence wins: field 1 arriving with 3 and then
  /// 7 leaves level at 7. The result is not null, even for an empty message.
  /// </summary>
  private static ixtador.VIPUpgradeConfig Read(ixtador.VIPUpgradeConfig obj, ProtoBuf.ProtoReader source)
  {
    // num holds the field number of the header just read; the values 1 to 40 name known members.
    int num;
    // ReadFieldHeader returns the next field number, or 0 when the current message has no more
    // fields, which ends the loop. The value belonging to each header is read afterwards, inside
    // the matching case.
    while((num = source.ReadFieldHeader()) > 0)
    {
      // Cases 1 to 40 mirror the field numbers used by Write one for one. A number not listed
      // falls to default instead of being dropped.
      switch(num)
      {
        case 1: {
          // Every branch repeats the same lazy creation, so whichever field arrives first builds
          // the object. A stream that starts with field 40 works the same as one that starts with
          // field 1.
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            // The new instance is registered with the reader as soon as it exists, before any of
            // its members is filled.
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          // ReadInt32 consumes the value that belongs to the header just read. Without it, the
          // reader would stay on the value bytes, and the next ReadFieldHeader would misread them
          // as a header.
          obj.level = source.ReadInt32();
        } break;
        case 2: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          // Each field number repeats this pattern: create the object if needed, then assign one
          // member. No case checks ranges, so whatever int32 the stream holds, negatives included,
          // is stored as is.
          obj.rmb = source.ReadInt32();
        } break;
        case 3: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.rmbToMoneyCount = source.ReadInt32();
        } break;
        case 4: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.buyStaminaCount = source.ReadInt32();
        } break;
        case 5: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.armyDonation = source.ReadInt32();
        } break;
        case 6: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.pvpCount = source.ReadInt32();
        } break;
        case 7: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.fosterLevel = source.ReadInt32();
        } break;
        case 8: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.eliteCount = source.ReadInt32();
        } break;
        case 9: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.towerCount = source.ReadInt32();
        } break;
        case 10: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.drugRmb = source.ReadInt32();
        } break;
        case 11: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.adventurePointNum = source.ReadInt32();
        } break;
        case 12: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.flower99 = source.ReadInt32();
        } break;
        case 13: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.vipRest = source.ReadInt32();
        } break;
        case 14: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.autoDig = source.ReadInt32();
        } break;
        case 15: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.vip3Reward = source.ReadInt32();
        } break;
        case 16: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          // Field 16 is the first that Write gives a two-byte tag, but the reader returns the
          // plain number 16, so this case needs no special handling.
          obj.secretShopRefresh = source.ReadInt32();
        } break;
        case 17: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.bossSpecialInspire = source.ReadInt32();
        } break;
        case 18: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.bossSpecialRevive = source.ReadInt32();
        } break;
        case 19: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.petShow = source.ReadInt32();
        } break;
        case 20: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.enhanceNoCooling = source.ReadInt32();
        } break;
        case 21: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.autoBattleFast = source.ReadInt32();
        } break;
        case 22: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.stoneRadar = source.ReadInt32();
        } break;
        case 23: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.autoSign = source.ReadInt32();
        } break;
        case 24: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.autoWash = source.ReadInt32();
        } break;
        case 25: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.flowerCount = source.ReadInt32();
        } break;
        case 26: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.donationTwice = source.ReadInt32();
        } break;
        case 27: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.freeAutoSign = source.ReadInt32();
        } break;
        case 28: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.freeFinalFoster = source.ReadInt32();
        } break;
        case 29: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.freePetFoster = source.ReadInt32();
        } break;
        case 30: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.pveResetCount = source.ReadInt32();
        } break;
        case 31: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.adventureFinalTool = source.ReadInt32();
        } break;
        case 32: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.adventureBuyMap = source.ReadInt32();
        } break;
        case 33: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.costumeLevel = source.ReadInt32();
        } break;
        case 34: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.costumeRefreshHp = source.ReadInt32();
        } break;
        case 35: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.dailyRewardLevel = source.ReadInt32();
        } break;
        case 36: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.guardCount = source.ReadInt32();
        } break;
        case 37: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.guardFullRefresh = source.ReadInt32();
        } break;
        case 38: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.guardLock = source.ReadInt32();
        } break;
        case 39: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          obj.starUseCount = source.ReadInt32();
        } break;
        case 40: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          // Field 40 is the last known member. Any higher number, such as 41, reaches the default
          // branch.
          obj.dualCount = source.ReadInt32();
        } break;
        // Unknown field numbers still force an object to exist. A message that holds only
        // unrecognised fields therefore still yields a non-null instance that carries them.
        default: {
          if(obj == null) {
            ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
            ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            obj = __newInstance;
          }
          // The unknown field, header and value together, goes into obj's extension store instead
          // of being discarded. The final call in Write replays those bytes.
          source.AppendExtensionData(obj);
        } break;
      }
    }
    // This is reached only when the loop never created an object, that is, when the message had no
    // fields and no obj was passed in. A fresh default instance is returned so callers do not get
    // null. If an obj was passed in, an empty message returns it untouched.
    if(obj == null) {
      ixtador.VIPUpgradeConfig __newInstance = new ixtador.VIPUpgradeConfig();
      ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
      obj = __newInstance;
    }
    // The result is either the caller's object, filled in place, or the one created above. Callers
    // that passed null must use the return value.
    return obj;
  }
  /// <summary>
  /// Maps a runtime type to its position in knownTypes. Serialize switches on this key, so the
  /// order of knownTypes must match its cases. VIPUpgradeConfig reaches the Write above only if it
  /// sits at index 114.
  /// </summary>
  protected override int GetKeyImpl(System.Type type)
  {
    // Array.IndexOf returns -1 for a type absent from the array. The comparison is per exact type,
    // so a subclass of a listed type is not matched and also gets -1.
    return System.Array.IndexOf(knownTypes, type);
  }

  /// <summary>
  /// Dispatches on the key from GetKeyImpl: it casts value to the type assigned to that key, and
  /// overload resolution picks the matching Write. A value whose runtime type does not fit the cast
  /// throws InvalidCastException before anything is written.
  /// </summary>
  protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
  {
    // Keys run from 0 to 114 with no gaps, one case per key.
    switch(key)
    {
      // Every case has the same shape: a cast, then the typed writer. A new type needs both an
      // entry in knownTypes and a case here with the same index.
      case 0: Write((ixtador.AdventureBlock)value, dest); break;
      case 1: Write((ixtador.AdventureExtra)value, dest); break;
      case 2: Write((ixtador.AdventureRefresh)value, dest); break;
      case 3: Write((ixtador.AdventureRefreshPossible)value, dest); break;
      case 4: Write((ixtador.AdventureUpgrade)value, dest); break;
      case 5: Write((ixtador.ArmyBossConfig)value, dest); break;
      case 6: Write((ixtador.ArmyCakeConfig)value, dest); break;
      case 7: Write((ixtador.ArmyDonationConfig)value, dest); break;
      case 8: Write((ixtador.ArmyFoodConfig)value, dest); break;
      case 9: Write((ixtador.AttrFixConfig)value, dest); break;
      case 10: Write((ixtador.BattleRewardConfig)value, dest); break;
      case 11: Write((ixtador.BattleSceneConfig)value, dest); break;
      case 12: Write((ixtador.BossConfig)value, dest); break;
      case 13: Write((ixtador.BroadCastConfig)value, dest); break;
      case 14: Write((ixtador.BuffConfig)value, dest); break;
      case 15: Write((ixtador.CharacterConfig)value, dest); break;
      case 16: Write((ixtador.CostumeConfig)value, dest); break;
      case 17: Write((ixtador.CutsceneConfig)value, dest); break;
      case 18: Write((ixtador.DanceConfig)value, dest); break;
      case 19: Write((ixtador.DanceFullConfig)value, dest); break;
      case 20: Write((ixtador.DanceRewardConfig)value, dest); break;
      case 21: Write((ixtador.DiscountConfig)value, dest); break;
      case 22: Write((ixtador.drugConfig)value, dest); break;
      case 23: Write((ixtador.DualConfig)value, dest); break;
      case 24: Write((ixtador.DualCountConfig)value, dest); break;
      case 25: Write((ixtador.DualRefreshConfig)value, dest); break;
      case 26: Write((ixtador.DualRewardConfig)value, dest); break;
      case 27: Write((ixtador.DualSceneConfig)value, dest); break;
      case 28: Write((ixtador.EquipConfig)value, dest); break;
      case 29: Write((ixtador.ExpConfig)value, dest); break;
      case 30: Write((ixtador.FailTipConfig)value, dest); break;
      case 31: Write((ixtador.FosterConfig)value, dest); break;
      case 32: Write((ixtador.GodGuessConfig)value, dest); break;
      case 33: Write((ixtador.GuardCountConfig)value, dest); break;
      case 34: Write((ixtador.GuardItemConfig)value, dest); break;
      case 35: Write((ixtador.GuardMerchantConfig)value, dest); break;
      case 36: Write((ixtador.GuardRefreshConfig)value, dest); break;
      case 37: Write((ixtador.TFloat)value, dest); break;
      case 38: Write((ixtador.TTFloat)value, dest); break;
      case 39: Write((ixtador.HoleConfig)value, dest); break;
      case 40: Write((ixtador.ItemConfig)value, dest); break;
      case 41: Write((ixtador.LessonConfig)value, dest); break;
      case 42: Write((ixtador.LoadingTipConfig)value, dest); break;
      case 43: Write((ixtador.LoginRewardConfig)value, dest); break;
      case 44: Write((ixtador.LotteryConfig)value, dest); break;
      case 45: Write((ixtador.MonsterConfig)value, dest); break;
      case 46: Write((ixtador.MultiLangConfig)value, dest); break;
      case 47: Write((ixtador.NormalAttackConfig)value, dest); break;
      case 48: Write((ixtador.NPCTalkConfig)value, dest); break;
      case 49: Write((ixtador.OnlineRewardConfig)value, dest); break;
      case 50: Write((ixtador.PayConfig)value, dest); break;
      case 51: Write((ixtador.PayPvpConfig)value, dest); break;
      case 52: Write((ixtador.PayTalentConfig)value, dest); break;
      case 53: Write((ixtador.PetConfig)value, dest); break;
      case 54: Write((ixtador.PetFosterConfig)value, dest); break;
      case 55: Write((ixtador.PveConfig)value, dest); break;
      case 56: Write((ixtador.PveSettingConfig)value, dest); break;
      case 57: Write((ixtador.RankRewardConfig)value, dest); break;
      case 58: Write((ixtador.RealDamageConfig)value, dest); break;
      case 59: Write((ixtador.RegisterRewardConfig)value, dest); break;
      case 60: Write((ixtador.RestExpConfig)value, dest); break;
      case 61: Write((ixtador.RmbToMoneyConfig)value, dest); break;
      case 62: Write((ixtador.SensitiveWordConfig)value, dest); break;
      case 63: Write((ixtador.Enums)value, dest); break;
      case 64: Write((ixtador.Enums.TaskType)value, dest); break;
      case 65: Write((ixtador.Enums.BattlePos)value, dest); break;
      case 66: Write((ixtador.Enums.SkillTarget)value, dest); break;
      case 67: Write((ixtador.Enums.SkillType)value, dest); break;
      case 68: Write((ixtador.Enums.EquipType)value, dest); break;
      case 69: Write((ixtador.Enums.CutSceneFunction)value, dest); break;
      case 70: Write((ixtador.Enums.ItemType)value, dest); break;
      case 71: Write((ixtador.Enums.FailType)value, dest); break;
      case 72: Write((ixtador.Enums.NPCFuncType)value, dest); break;
      case 73: Write((ixtador.Enums.UILockType)value, dest); break;
      case 74: Write((ixtador.Enums.LessonType)value, dest); break;
      case 75: Write((ixtador.Enums.TalentType)value, dest); break;
      case 76: Write((ixtador.Enums.AttrType)value, dest); break;
      case 77: Write((ixtador.Enums.TitleType)value, dest); break;
      case 78: Write((ixtador.BehaviorData)value, dest); break;
      case 79: Write((ixtador.BehaviorDataCollection)value, dest); break;
      case 80: Write((ixtador.ServerBehaviorData)value, dest); break;
      case 81: Write((ixtador.GameBehaviorType)value, dest); break;
      case 82: Write((ixtador.PlayerBehaviorType)value, dest); break;
      case 83: Write((ixtador.PlatformType)value, dest); break;
      case 84: Write((ixtador.ServerBehaviorType)value, dest); break;
      case 85: Write((ixtador.Sheet1)value, dest); break;
      case 86: Write((ixtador.ShopConfig)value, dest); break;
      case 87: Write((ixtador.SignConfig)value, dest); break;
      case 88: Write((ixtador.SkillConfig)value, dest); break;
      case 89: Write((ixtador.SkillPlateConfig)value, dest); break;
      case 90: Write((ixtador.StageConfig)value, dest); break;
      case 91: Write((ixtador.StaminaConfig)value, dest); break;
      case 92: Write((ixtador.StarAddExpConfig)value, dest); break;
      case 93: Write((ixtador.StarConfig)value, dest); break;
      case 94: Write((ixtador.StarExpConfig)value, dest); break;
      case 95: Write((ixtador.StarGroupConfig)value, dest); break;
      case 96: Write((ixtador.StarItemConfig)value, dest); break;
      case 97: Write((ixtador.StarUseConfig)value, dest); break;
      case 98: Write((ixtador.StoneConfig)value, dest); break;
      case 99: Write((ixtador.SuitConfig)value, dest); break;
      case 100: Write((ixtador.SystemConfig)value, dest); break;
      case 101: Write((ixtador.TalentConfig)value, dest); break;
      case 102: Write((ixtador.TaskConfig)value, dest); break;
      case 103: Write((ixtador.TitleConfig)value, dest); break;
      case 104: Write((ixtador.TopUpActivityConfig)value, dest); break;
      case 105: Write((ixtador.TopUpAppConfig)value, dest); break;
      case 106: Write((ixtador.TopUpConfig)value, dest); break;
      case 107: Write((ixtador.TowerConfig)value, dest); break;
      case 108: Write((ixtador.TowerResetConfig)value, dest); break;
      case 109: Write((ixtador.TownBuffConfig)value, dest); break;
      case 110: Write((ixtador.TownConfig)value, dest); break;
      case 111: Write((ixtador.TreasureConfig)value, dest); break;
      case 112: Write((ixtador.UILockConfig)value, dest); break;
      case 113: Write((ixtador.VIPRightConfig)value, dest); break;
      // Key 114 routes values to the VIPUpgradeConfig Write above. A subclass instance passes this
      // cast but is then rejected by that method's exact-type check.
      case 114: Write((ixtador.VIPUpgradeConfig)value, dest); break;
      // Any other key, including the -1 that GetKeyImpl returns for an unlisted type, writes
      // nothing and raises no error here.
      default: break;
    }
  }

}
