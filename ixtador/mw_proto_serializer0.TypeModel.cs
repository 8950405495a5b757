#pragma warning disable CS1591, CS0612, CS3021, IDE1006
/// <summary>Holds the Protocol Serializer for this file/assembly</summary>
public sealed partial class mw_proto_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Dispatches on key alone: the cast's static type picks the Write overload at compile time, so
    /// value must be castable to the type listed for that key, otherwise the cast throws
    /// InvalidCastException before anything is written to dest.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
    {
        // Key numbers follow the order of knownTypes set in the constructor; for example key 18 is
        // ixtador.S2C_Wallet, the nineteenth entry there, and key 57 is ixtador.attr, the
        // fifty-eighth.
        switch(key)
        {
            // Each case casts once and breaks with no fall-through, so exactly one Write runs per
            // call for any key from 0 to 86.
            case 0: Write((ixtador.BattleReward)value, dest); break;
            case 1: Write((ixtador.StageReward)value, dest); break;
            case 2: Write((ixtador.BattleEvent)value, dest); break;
            // Enum keys are written with the same call shape as message keys; casting object to an
            // enum unboxes it, so a null value at an enum key throws NullReferenceException
            // instead of writing anything.
            case 3: Write((ixtador.BattleEvent.EventType)value, dest); break;
            case 4: Write((ixtador.BattleTarget)value, dest); break;
            case 5: Write((ixtador.BattleTarget.HitType)value, dest); break;
            case 6: Write((ixtador.BattleBuff)value, dest); break;
            case 7: Write((ixtador.BattleActor)value, dest); break;
            case 8: Write((ixtador.BattleActor.BattleSide)value, dest); break;
            case 9: Write((ixtador.BattleRecord)value, dest); break;
            case 10: Write((ixtador.BattleRecord.BattleResult)value, dest); break;
            case 11: Write((ixtador.BattleRecord.BattleType)value, dest); break;
            case 12: Write((ixtador.AutoBattleRecord)value, dest); break;
            // Keys 13 to 50 cover the S2C_ types, with the WalkType enum at 29 sitting inside that
            // range.
            case 13: Write((ixtador.S2C_HeartBeat)value, dest); break;
            case 14: Write((ixtador.S2C_LoginChar)value, dest); break;
            case 15: Write((ixtador.S2C_LoginEnd)value, dest); break;
            case 16: Write((ixtador.S2C_PlayerLocation)value, dest); break;
            case 17: Write((ixtador.S2C_LevelUp)value, dest); break;
            case 18: Write((ixtador.S2C_Wallet)value, dest); break;
            case 19: Write((ixtador.S2C_SceneInfo)value, dest); break;
            case 20: Write((ixtador.S2C_EnterSceneInfo)value, dest); break;
            case 21: Write((ixtador.S2C_RefreshAttr)value, dest); break;
            case 22: Write((ixtador.S2C_CommErrorReturn)value, dest); break;
            case 23: Write((ixtador.S2C_ExitSceneInfo)value, dest); break;
            case 24: Write((ixtador.S2C_BagInfo)value, dest); break;
            case 25: Write((ixtador.S2C_BagReturn)value, dest); break;
            case 26: Write((ixtador.S2C_ExtendBagReturn)value, dest); break;
            case 27: Write((ixtador.S2C_NPCInfo)value, dest); break;
            case 28: Write((ixtador.S2C_Walk)value, dest); break;
            case 29: Write((ixtador.S2C_Walk.WalkType)value, dest); break;
            case 30: Write((ixtador.S2C_SceneMonsterInfo)value, dest); break;
            case 31: Write((ixtador.S2C_BattleRecord)value, dest); break;
            case 32: Write((ixtador.S2C_MoreCharInfo)value, dest); break;
            case 33: Write((ixtador.S2C_QuestList)value, dest); break;
            case 34: Write((ixtador.S2C_QuestReturn)value, dest); break;
            case 35: Write((ixtador.S2C_QuestReward)value, dest); break;
            case 36: Write((ixtador.S2C_EquipList)value, dest); break;
            case 37: Write((ixtador.S2C_EquipSlotReturn)value, dest); break;
            case 38: Write((ixtador.S2C_EnhanceEquipReturn)value, dest); break;
            case 39: Write((ixtador.S2C_EnhanceCoolDownReturn)value, dest); break;
            case 40: Write((ixtador.S2C_SkillPlateList)value, dest); break;
            // Keys 51 to 86 hold the remaining data types, with two enums mixed in at 75 and 84.
            case 41: Write((ixtador.S2C_SelectSkillReturn)value, dest); break;
            case 42: Write((ixtador.S2C_EnhanceSkillReturn)value, dest); break;
            case 43: Write((ixtador.S2C_PetInfo)value, dest); break;
            case 44: Write((ixtador.S2C_PetErrReturn)value, dest); break;
            case 45: Write((ixtador.S2C_PvpInfo)value, dest); break;
            case 46: Write((ixtador.S2C_PvpTopInfo)value, dest); break;
            case 47: Write((ixtador.S2C_PvpBattleRecord)value, dest); break;
            case 48: Write((ixtador.S2C_DualBattleRecord)value, dest); break;
            case 49: Write((ixtador.S2C_GodBattleRecord)value, dest); break;
            case 50: Write((ixtador.S2C_ClearPvpCoolDownReturn)value, dest); break;
            case 51: Write((ixtador.Reward)value, dest); break;
            case 52: Write((ixtador.ScenePlayerInfo)value, dest); break;
            case 53: Write((ixtador.LoginCharInfo)value, dest); break;
            case 54: Write((ixtador.ScenePosition)value, dest); break;
            case 55: Write((ixtador.LevelUp)value, dest); break;
            case 56: Write((ixtador.WalletInfo)value, dest); break;
            case 57: Write((ixtador.attr)value, dest); break;
            case 58: Write((ixtador.BagInfo)value, dest); break;
            case 59: Write((ixtador.Item)value, dest); break;
            case 60: Write((ixtador.NPCInfo)value, dest); break;
            case 61: Write((ixtador.Point)value, dest); break;
            case 62: Write((ixtador.Monster)value, dest); break;
            case 63: Write((ixtador.CharInfo)value, dest); break;
            case 64: Write((ixtador.OtherCharInfo)value, dest); break;
            case 65: Write((ixtador.Quest)value, dest); break;
            case 66: Write((ixtador.QuestReward)value, dest); break;
            case 67: Write((ixtador.EquipData)value, dest); break;
            case 68: Write((ixtador.EquipSlotData)value, dest); break;
            case 69: Write((ixtador.SkillPlateData)value, dest); break;
            case 70: Write((ixtador.Pet)value, dest); break;
            case 71: Write((ixtador.RankDteailInfo)value, dest); break;
            case 72: Write((ixtador.RankSimpleInfo)value, dest); break;
            case 73: Write((ixtador.RankFirstInfo)value, dest); break;
            case 74: Write((ixtador.RankTopInfo)value, dest); break;
            // Reward.RewardType sits at key 75, after the rank types, rather than next to Reward
            // at 51, so an enum's key cannot be worked out from its owning type's key.
            case 75: Write((ixtador.Reward.RewardType)value, dest); break;
            case 76: Write((ixtador.Setting)value, dest); break;
            case 77: Write((ixtador.RmbToGold)value, dest); break;
            case 78: Write((ixtador.t_float)value, dest); break;
            case 79: Write((ixtador.TalentInfo)value, dest); break;
            case 80: Write((ixtador.StoneInfo)value, dest); break;
            case 81: Write((ixtador.StoneEquipInfo)value, dest); break;
            case 82: Write((ixtador.SignInfo)value, dest); break;
            case 83: Write((ixtador.QuestVar)value, dest); break;
            // Pet.PetState likewise sits at 84, well away from Pet at 70.
            case 84: Write((ixtador.Pet.PetState)value, dest); break;
            case 85: Write((ixtador.RecentBattle)value, dest); break;
            case 86: Write((ixtador.SignData)value, dest); break;
            // An unknown key, whether negative or above 86, writes nothing and raises no error, so
            // a mismatched key yields no output for that value.
            default: break;
        }
    }

    /// <summary>
    /// Mirrors Serialize key for key. value is the existing instance to read into and may be null;
    /// it is passed through with the reader, and whatever Read produces is returned as object.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        switch(key)
        {
            // Uses the same key order as Serialize and knownTypes: key 0 here must read the same
            // type that key 0 writes, otherwise data written as one type would be read as another.
            case 0: return Read((ixtador.BattleReward)value, source);
            case 1: return Read((ixtador.StageReward)value, source);
            case 2: return Read((ixtador.BattleEvent)value, source);
            // Enum keys go through a helper instead of an inline cast, because unboxing a null
            // value to an enum would throw; the helper substitutes the enum's default value first.
            case 3: return ProtoBuf__mw_proto_serializer_0Member_3Deserializer(value, source);
            case 4: return Read((ixtador.BattleTarget)value, source);
            case 5: return ProtoBuf__mw_proto_serializer_0Member_5Deserializer(value, source);
            case 6: return Read((ixtador.BattleBuff)value, source);
            case 7: return Read((ixtador.BattleActor)value, source);
            case 8: return ProtoBuf__mw_proto_serializer_0Member_8Deserializer(value, source);
            case 9: return Read((ixtador.BattleRecord)value, source);
            case 10: return ProtoBuf__mw_proto_serializer_0Member_10Deserializer(value, source);
            case 11: return ProtoBuf__mw_proto_serializer_0Member_11Deserializer(value, source);
            // Key 12 closes the battle-related block of keys 0 to 12, which holds five of the
            // eight enum keys: 3, 5, 8, 10 and 11.
            case 12: return Read((ixtador.AutoBattleRecord)value, source);
            case 13: return Read((ixtador.S2C_HeartBeat)value, source);
            case 14: return Read((ixtador.S2C_LoginChar)value, source);
            case 15: return Read((ixtador.S2C_LoginEnd)value, source);
            case 16: return Read((ixtador.S2C_PlayerLocation)value, source);
            case 17: return Read((ixtador.S2C_LevelUp)value, source);
            case 18: return Read((ixtador.S2C_Wallet)value, source);
            case 19: return Read((ixtador.S2C_SceneInfo)value, source);
            case 20: return Read((ixtador.S2C_EnterSceneInfo)value, source);
            case 21: return Read((ixtador.S2C_RefreshAttr)value, source);
            case 22: return Read((ixtador.S2C_CommErrorReturn)value, source);
            case 23: return Read((ixtador.S2C_ExitSceneInfo)value, source);
            case 24: return Read((ixtador.S2C_BagInfo)value, source);
            case 25: return Read((ixtador.S2C_BagReturn)value, source);
            case 26: return Read((ixtador.S2C_ExtendBagReturn)value, source);
            case 27: return Read((ixtador.S2C_NPCInfo)value, source);
            case 28: return Read((ixtador.S2C_Walk)value, source);
            // Key 29 is the only enum between message keys 28 and 30, and its helper follows the
            // same null rule as the other enum keys.
            case 29: return ProtoBuf__mw_proto_serializer_0Member_29Deserializer(value, source);
            case 30: return Read((ixtador.S2C_SceneMonsterInfo)value, source);
            case 31: return Read((ixtador.S2C_BattleRecord)value, source);
            case 32: return Read((ixtador.S2C_MoreCharInfo)value, source);
            case 33: return Read((ixtador.S2C_QuestList)value, source);
            case 34: return Read((ixtador.S2C_QuestReturn)value, source);
            case 35: return Read((ixtador.S2C_QuestReward)value, source);
            case 36: return Read((ixtador.S2C_EquipList)value, source);
            case 37: return Read((ixtador.S2C_EquipSlotReturn)value, source);
            case 38: return Read((ixtador.S2C_EnhanceEquipReturn)value, source);
            case 39: return Read((ixtador.S2C_EnhanceCoolDownReturn)value, source);
            case 40: return Read((ixtador.S2C_SkillPlateList)value, source);
            case 41: return Read((ixtador.S2C_SelectSkillReturn)value, source);
            case 42: return Read((ixtador.S2C_EnhanceSkillReturn)value, source);
            case 43: return Read((ixtador.S2C_PetInfo)value, source);
            case 44: return Read((ixtador.S2C_PetErrReturn)value, source);
            case 45: return Read((ixtador.S2C_PvpInfo)value, source);
            case 46: return Read((ixtador.S2C_PvpTopInfo)value, source);
            case 47: return Read((ixtador.S2C_PvpBattleRecord)value, source);
            case 48: return Read((ixtador.S2C_DualBattleRecord)value, source);
            case 49: return Read((ixtador.S2C_GodBattleRecord)value, source);
            case 50: return Read((ixtador.S2C_ClearPvpCoolDownReturn)value, source);
            case 51: return Read((ixtador.Reward)value, source);
            case 52: return Read((ixtador.ScenePlayerInfo)value, source);
            case 53: return Read((ixtador.LoginCharInfo)value, source);
            case 54: return Read((ixtador.ScenePosition)value, source);
            case 55: return Read((ixtador.LevelUp)value, source);
            case 56: return Read((ixtador.WalletInfo)value, source);
            case 57: return Read((ixtador.attr)value, source);
            case 58: return Read((ixtador.BagInfo)value, source);
            case 59: return Read((ixtador.Item)value, source);
            case 60: return Read((ixtador.NPCInfo)value, source);
            case 61: return Read((ixtador.Point)value, source);
            case 62: return Read((ixtador.Monster)value, source);
            case 63: return Read((ixtador.CharInfo)value, source);
            case 64: return Read((ixtador.OtherCharInfo)value, source);
            case 65: return Read((ixtador.Quest)value, source);
            case 66: return Read((ixtador.QuestReward)value, source);
            case 67: return Read((ixtador.EquipData)value, source);
            case 68: return Read((ixtador.EquipSlotData)value, source);
            case 69: return Read((ixtador.SkillPlateData)value, source);
            case 70: return Read((ixtador.Pet)value, source);
            case 71: return Read((ixtador.RankDteailInfo)value, source);
            case 72: return Read((ixtador.RankSimpleInfo)value, source);
            case 73: return Read((ixtador.RankFirstInfo)value, source);
            case 74: return Read((ixtador.RankTopInfo)value, source);
            // Keys 75 and 84 are the last two enum keys; with 3, 5, 8, 10, 11 and 29 they make
            // eight helper-routed cases, one for each enum type in knownTypes.
            case 75: return ProtoBuf__mw_proto_serializer_0Member_75Deserializer(value, source);
            case 76: return Read((ixtador.Setting)value, source);
            case 77: return Read((ixtador.RmbToGold)value, source);
            case 78: return Read((ixtador.t_float)value, source);
            case 79: return Read((ixtador.TalentInfo)value, source);
            case 80: return Read((ixtador.StoneInfo)value, source);
            case 81: return Read((ixtador.StoneEquipInfo)value, source);
            case 82: return Read((ixtador.SignInfo)value, source);
            case 83: return Read((ixtador.QuestVar)value, source);
            case 84: return ProtoBuf__mw_proto_serializer_0Member_84Deserializer(value, source);
            case 85: return Read((ixtador.RecentBattle)value, source);
            case 86: return Read((ixtador.SignData)value, source);
            // An unrecognized key returns null instead of throwing, so the caller gets no object
            // rather than an error.
            default: return null;
        }
    }
    /// <summary>
    /// Prepares the starting value for BattleEvent.EventType. A null value becomes
    /// default(EventType), the enum's zero value, and any other value is unboxed as EventType. For
    /// example, key 3 with a null value reads starting from (EventType)0, while a boxed EventType
    /// is passed through unchanged; the result of Read is boxed back to object.
    /// </summary>
    internal static object ProtoBuf__mw_proto_serializer_0Member_3Deserializer(object value, global::ProtoBuf.ProtoReader source)
    {
        return value == null ? Read(default(ixtador.BattleEvent.EventType), source) : Read((ixtador.BattleEvent.EventType)value, source);
    }
    /// <summary>
    /// Uses the same null-to-default rule as the key 3 helper, here for BattleTarget.HitType at key
    /// 5; a non-null value must be a boxed HitType or its underlying type, or the unboxing cast
    /// fails.
    /// </summary>
    internal static object ProtoBuf__mw_proto_serializer_0Member_5Deserializer(object value, global::ProtoBuf.ProtoReader source)
    {
        return value == null ? Read(default(ixtador.BattleTarget.HitType), source) : Read((ixtador.BattleTarget.HitType)value, source);
    }
    /// <summary>
    /// Applies the null-to-default rule for BattleActor.BattleSide at key 8, so a missing starting
    /// value reads from (BattleSide)0.
    /// </summary>
    internal static object ProtoBuf__mw_proto_serializer_0Member_8Deserializer(object value, global::ProtoBuf.ProtoReader source)
    {
        return value == null ? Read(default(ixtador.BattleActor.BattleSide), source) : Read((ixtador.BattleActor.BattleSide)value, source);
    }
    /// <summary>
    /// Applies the null-to-default rule for BattleRecord.BattleResult at key 10.
    /// </summary>
    internal static object ProtoBuf__mw_proto_serializer_0Member_10Deserializer(object value, global::ProtoBuf.ProtoReader source)
    {
        return value == null ? Read(default(ixtador.BattleRecord.BattleResult), source) : Read((ixtador.BattleRecord.BattleResult)value, source);
    }
    /// <summary>
    /// Applies the null-to-default rule for BattleRecord.BattleType at key 11; this is the second
    /// of two enums nested in BattleRecord, and each has its own key and helper.
    /// </summary>
    internal static object ProtoBuf__mw_proto_serializer_0Member_11Deserializer(object value, global::ProtoBuf.ProtoReader source)
    {
        return value == null ? Read(default(ixtador.BattleRecord.BattleType), source) : Read((ixtador.BattleRecord.BattleType)value, source);
    }
    /// <summary>
    /// Applies the null-to-default rule for S2C_Walk.WalkType at key 29.
    /// </summary>
    internal static object ProtoBuf__mw_proto_serializer_0Member_29Deserializer(object value, global::ProtoBuf.ProtoReader source)
    {
        return value == null ? Read(default(ixtador.S2C_Walk.WalkType), source) : Read((ixtador.S2C_Walk.WalkType)value, source);
    }
    /// <summary>
    /// Applies the null-to-default rule for Reward.RewardType at key 75.
    /// </summary>
    internal static object ProtoBuf__mw_proto_serializer_0Member_75Deserializer(object value, global::ProtoBuf.ProtoReader source)
    {
        return value == null ? Read(default(ixtador.Reward.RewardType), source) : Read((ixtador.Reward.RewardType)value, source);
    }
    /// <summary>
    /// Applies the null-to-default rule for Pet.PetState at key 84, the last enum key.
    /// </summary>
    internal static object ProtoBuf__mw_proto_serializer_0Member_84Deserializer(object value, global::ProtoBuf.ProtoReader source)
    {
        return value == null ? Read(default(ixtador.Pet.PetState), source) : Read((ixtador.Pet.PetState)value, source);
    }
    /// <summary>
    /// Creates a new mw_proto_serializer0 instance
    /// </summary>
    public mw_proto_serializer0()
    {
        // Order here defines the key numbers used by both switches: position n holds the type for
        // case n, from BattleReward at 0 to SignData at 86. Adding, removing or reordering a type
        // therefore means changing the matching cases in Serialize and Deserialize in the same
        // way, and adding a helper if the new type is an enum. Each construction assigns a new
        // array.
        knownTypes = new global::System.Type[]
        {
            typeof(ixtador.BattleReward)
            , typeof(ixtador.StageReward)
            , typeof(ixtador.BattleEvent)
            , typeof(ixtador.BattleEvent.EventType)
            , typeof(ixtador.BattleTarget)
            , typeof(ixtador.BattleTarget.HitType)
            , typeof(ixtador.BattleBuff)
            , typeof(ixtador.BattleActor)
            , typeof(ixtador.BattleActor.BattleSide)
            , typeof(ixtador.BattleRecord)
            , typeof(ixtador.BattleRecord.BattleResult)
            , typeof(ixtador.BattleRecord.BattleType)
            , typeof(ixtador.AutoBattleRecord)
            , typeof(ixtador.S2C_HeartBeat)
            , typeof(ixtador.S2C_LoginChar)
            , typeof(ixtador.S2C_LoginEnd)
            , typeof(ixtador.S2C_PlayerLocation)
            , typeof(ixtador.S2C_LevelUp)
            , typeof(ixtador.S2C_Wallet)
            , typeof(ixtador.S2C_SceneInfo)
            , typeof(ixtador.S2C_EnterSceneInfo)
            , typeof(ixtador.S2C_RefreshAttr)
            , typeof(ixtador.S2C_CommErrorReturn)
            , typeof(ixtador.S2C_ExitSceneInfo)
            , typeof(ixtador.S2C_BagInfo)
            , typeof(ixtador.S2C_BagReturn)
            , typeof(ixtador.S2C_ExtendBagReturn)
            , typeof(ixtador.S2C_NPCInfo)
            , typeof(ixtador.S2C_Walk)
            , typeof(ixtador.S2C_Walk.WalkType)
            , typeof(ixtador.S2C_SceneMonsterInfo)
            , typeof(ixtador.S2C_BattleRecord)
            , typeof(ixtador.S2C_MoreCharInfo)
            , typeof(ixtador.S2C_QuestList)
            , typeof(ixtador.S2C_QuestReturn)
            , typeof(ixtador.S2C_QuestReward)
            , typeof(ixtador.S2C_EquipList)
            , typeof(ixtador.S2C_EquipSlotReturn)
            , typeof(ixtador.S2C_EnhanceEquipReturn)
            , typeof(ixtador.S2C_EnhanceCoolDownReturn)
            , typeof(ixtador.S2C_SkillPlateList)
            , typeof(ixtador.S2C_SelectSkillReturn)
            , typeof(ixtador.S2C_EnhanceSkillReturn)
            , typeof(ixtador.S2C_PetInfo)
            , typeof(ixtador.S2C_PetErrReturn)
            , typeof(ixtador.S2C_PvpInfo)
            , typeof(ixtador.S2C_PvpTopInfo)
            , typeof(ixtador.S2C_PvpBattleRecord)
            , typeof(ixtador.S2C_DualBattleRecord)
            , typeof(ixtador.S2C_GodBattleRecord)
            , typeof(ixtador.S2C_ClearPvpCoolDownReturn)
            , typeof(ixtador.Reward)
            , typeof(ixtador.ScenePlayerInfo)
            , typeof(ixtador.LoginCharInfo)
            , typeof(ixtador.ScenePosition)
            , typeof(ixtador.LevelUp)
            , typeof(ixtador.WalletInfo)
            , typeof(ixtador.attr)
            , typeof(ixtador.BagInfo)
            , typeof(ixtador.Item)
            , typeof(ixtador.NPCInfo)
            , typeof(ixtador.Point)
            , typeof(ixtador.Monster)
            , typeof(ixtador.CharInfo)
            , typeof(ixtador.OtherCharInfo)
            , typeof(ixtador.Quest)
            , typeof(ixtador.QuestReward)
            , typeof(ixtador.EquipData)
            , typeof(ixtador.EquipSlotData)
            , typeof(ixtador.SkillPlateData)
            , typeof(ixtador.Pet)
            , typeof(ixtador.RankDteailInfo)
            , typeof(ixtador.RankSimpleInfo)
            , typeof(ixtador.RankFirstInfo)
            , typeof(ixtador.RankTopInfo)
            , typeof(ixtador.Reward.RewardType)
            , typeof(ixtador.Setting)
            , typeof(ixtador.RmbToGold)
            , typeof(ixtador.t_float)
            , typeof(ixtador.TalentInfo)
            , typeof(ixtador.StoneInfo)
            , typeof(ixtador.StoneEquipInfo)
            , typeof(ixtador.SignInfo)
            , typeof(ixtador.QuestVar)
            , typeof(ixtador.Pet.PetState)
            , typeof(ixtador.RecentBattle)
            , typeof(ixtador.SignData)
        };
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
