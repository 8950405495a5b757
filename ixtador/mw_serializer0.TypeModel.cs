/*
 * Maps an integer type key to the Read routine that fills an object of the matching type from a
 * protobuf-net ProtoReader, serving as the deserialization dispatch of a protobuf-net TypeModel
 * subclass. Deserialize switches on the key. Most types are cast directly and handed to their Read
 * overload, while enum types go through small helpers that replace a null value with the enum's
 * zero value before reading. The constructor fills knownTypes with 115 types whose order matches
 * the switch keys, so key 0 pairs with AdventureBlock and key 114 with VIPUpgradeConfig. Adding,
 * removing or reordering a type therefore means editing both lists together, and any key outside 0
 * to 114 yields null.
 */
using System;
public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Returns whatever the chosen Read overload returns, typed as object, so enum results come
    /// back boxed. The value argument is cast to the type tied to the key before Read is called. A
    /// non-null value of the wrong runtime type for its key therefore throws InvalidCastException
    /// here, without calling Read or touching source. The reader itself is passed through
    /// unchanged, so how far source advances depends only on the overload that is picked.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        // The key equals the position of the target type in the knownTypes array built by the
        // constructor. Each case must name the same type as that array entry. For example, case 37
        // and the entry at index 37 are both TFloat. A mismatch would read the stream into the
        // wrong type or fail the cast.
        switch (key) {
            // Direct-cast cases have no null guard. Where the target is a class, a null value
            // survives the cast as null and is handed to Read as is. Only the enum keys below swap
            // null for a default first.
            case 0:  return Read(( global::ixtador.AdventureBlock)value, source);
            case 1:  return Read(( global::ixtador.AdventureExtra)value, source);
            case 2:  return Read(( global::ixtador.AdventureRefresh)value, source);
            case 3:  return Read(( global::ixtador.AdventureRefreshPossible)value, source);
            case 4:  return Read(( global::ixtador.AdventureUpgrade)value, source);
            case 5:  return Read(( global::ixtador.ArmyBossConfig)value, source);
            case 6:  return Read(( global::ixtador.ArmyCakeConfig)value, source);
            case 7:  return Read(( global::ixtador.ArmyDonationConfig)value, source);
            case 8:  return Read(( global::ixtador.ArmyFoodConfig)value, source);
            case 9:  return Read(( global::ixtador.AttrFixConfig)value, source);
            case 10:  return Read(( global::ixtador.BattleRewardConfig)value, source);
            case 11:  return Read(( global::ixtador.BattleSceneConfig)value, source);
            case 12:  return Read(( global::ixtador.BossConfig)value, source);
            case 13:  return Read(( global::ixtador.BroadCastConfig)value, source);
            case 14:  return Read(( global::ixtador.BuffConfig)value, source);
            case 15:  return Read(( global::ixtador.CharacterConfig)value, source);
            case 16:  return Read(( global::ixtador.CostumeConfig)value, source);
            case 17:  return Read(( global::ixtador.CutsceneConfig)value, source);
            case 18:  return Read(( global::ixtador.DanceConfig)value, source);
            case 19:  return Read(( global::ixtador.DanceFullConfig)value, source);
            case 20:  return Read(( global::ixtador.DanceRewardConfig)value, source);
            case 21:  return Read(( global::ixtador.DiscountConfig)value, source);
            case 22:  return Read(( global::ixtador.drugConfig)value, source);
            case 23:  return Read(( global::ixtador.DualConfig)value, source);
            case 24:  return Read(( global::ixtador.DualCountConfig)value, source);
            case 25:  return Read(( global::ixtador.DualRefreshConfig)value, source);
            case 26:  return Read(( global::ixtador.DualRewardConfig)value, source);
            case 27:  return Read(( global::ixtador.DualSceneConfig)value, source);
            case 28:  return Read(( global::ixtador.EquipConfig)value, source);
            case 29:  return Read(( global::ixtador.ExpConfig)value, source);
            case 30:  return Read(( global::ixtador.FailTipConfig)value, source);
            case 31:  return Read(( global::ixtador.FosterConfig)value, source);
            case 32:  return Read(( global::ixtador.GodGuessConfig)value, source);
            case 33:  return Read(( global::ixtador.GuardCountConfig)value, source);
            case 34:  return Read(( global::ixtador.GuardItemConfig)value, source);
            case 35:  return Read(( global::ixtador.GuardMerchantConfig)value, source);
            case 36:  return Read(( global::ixtador.GuardRefreshConfig)value, source);
            // Keys 37 and 38 sit in the middle of the config types. Their numbers come only from
            // their positions in knownTypes, not from any grouping by kind, so inserting a type
            // earlier in the array shifts every later key by one.
            case 37:  return Read(( global::ixtador.TFloat)value, source);
            case 38:  return Read(( global::ixtador.TTFloat)value, source);
            case 39:  return Read(( global::ixtador.HoleConfig)value, source);
            case 40:  return Read(( global::ixtador.ItemConfig)value, source);
            case 41:  return Read(( global::ixtador.LessonConfig)value, source);
            case 42:  return Read(( global::ixtador.LoadingTipConfig)value, source);
            case 43:  return Read(( global::ixtador.LoginRewardConfig)value, source);
            case 44:  return Read(( global::ixtador.LotteryConfig)value, source);
            case 45:  return Read(( global::ixtador.MonsterConfig)value, source);
            case 46:  return Read(( global::ixtador.MultiLangConfig)value, source);
            case 47:  return Read(( global::ixtador.NormalAttackConfig)value, source);
            case 48:  return Read(( global::ixtador.NPCTalkConfig)value, source);
            case 49:  return Read(( global::ixtador.OnlineRewardConfig)value, source);
            case 50:  return Read(( global::ixtador.PayConfig)value, source);
            case 51:  return Read(( global::ixtador.PayPvpConfig)value, source);
            case 52:  return Read(( global::ixtador.PayTalentConfig)value, source);
            case 53:  return Read(( global::ixtador.PetConfig)value, source);
            case 54:  return Read(( global::ixtador.PetFosterConfig)value, source);
            case 55:  return Read(( global::ixtador.PveConfig)value, source);
            case 56:  return Read(( global::ixtador.PveSettingConfig)value, source);
            case 57:  return Read(( global::ixtador.RankRewardConfig)value, source);
            case 58:  return Read(( global::ixtador.RealDamageConfig)value, source);
            case 59:  return Read(( global::ixtador.RegisterRewardConfig)value, source);
            case 60:  return Read(( global::ixtador.RestExpConfig)value, source);
            case 61:  return Read(( global::ixtador.RmbToMoneyConfig)value, source);
            case 62:  return Read(( global::ixtador.SensitiveWordConfig)value, source);
            // Key 63 reads the Enums type itself through a direct cast. The types nested inside
            // it, keys 64 to 77, are enums and take the guarded helper path instead.
            case 63:  return Read(( global::ixtador.Enums)value, source);
            // Keys 64 to 77 are enum types. Casting a null object to an enum is an unboxing
            // conversion, which throws NullReferenceException. Each of these keys therefore calls
            // a helper that checks for null before unboxing.
            case 64:  return _64(value, source);
            case 65:  return _65(value, source);
            case 66:  return _66(value, source);
            case 67:  return _67(value, source);
            case 68:  return _68(value, source);
            case 69:  return _69(value, source);
            case 70:  return _70(value, source);
            case 71:  return _71(value, source);
            case 72:  return _72(value, source);
            case 73:  return _73(value, source);
            case 74:  return _74(value, source);
            case 75:  return _75(value, source);
            case 76:  return _76(value, source);
            case 77:  return _77(value, source);
            // Keys 78 to 80 go back to direct casts. The enum keys form two separate runs, 64 to
            // 77 and 81 to 84. Whether a case uses a helper depends on the kind of type at that
            // index, not on a numeric range.
            case 78:  return Read(( global::ixtador.BehaviorData)value, source);
            case 79:  return Read(( global::ixtador.BehaviorDataCollection)value, source);
            case 80:  return Read(( global::ixtador.ServerBehaviorData)value, source);
            // Keys 81 to 84 are enums declared directly in the ixtador namespace rather than
            // nested in Enums. They use the same null-guarded helper shape as keys 64 to 77.
            case 81:  return _81(value, source);
            case 82:  return _82(value, source);
            case 83:  return _83(value, source);
            case 84:  return _84(value, source);
            // From key 85 up to 114, the last index in knownTypes, every case is again a direct
            // cast followed by the matching Read overload.
            case 85:  return Read(( global::ixtador.Sheet1)value, source);
            case 86:  return Read(( global::ixtador.ShopConfig)value, source);
            case 87:  return Read(( global::ixtador.SignConfig)value, source);
            case 88:  return Read(( global::ixtador.SkillConfig)value, source);
            case 89:  return Read(( global::ixtador.SkillPlateConfig)value, source);
            case 90:  return Read(( global::ixtador.StageConfig)value, source);
            case 91:  return Read(( global::ixtador.StaminaConfig)value, source);
            case 92:  return Read(( global::ixtador.StarAddExpConfig)value, source);
            case 93:  return Read(( global::ixtador.StarConfig)value, source);
            case 94:  return Read(( global::ixtador.StarExpConfig)value, source);
            case 95:  return Read(( global::ixtador.StarGroupConfig)value, source);
            case 96:  return Read(( global::ixtador.StarItemConfig)value, source);
            case 97:  return Read(( global::ixtador.StarUseConfig)value, source);
            case 98:  return Read(( global::ixtador.StoneConfig)value, source);
            case 99:  return Read(( global::ixtador.SuitConfig)value, source);
            case 100:  return Read(( global::ixtador.SystemConfig)value, source);
            case 101:  return Read(( global::ixtador.TalentConfig)value, source);
            case 102:  return Read(( global::ixtador.TaskConfig)value, source);
            case 103:  return Read(( global::ixtador.TitleConfig)value, source);
            case 104:  return Read(( global::ixtador.TopUpActivityConfig)value, source);
            case 105:  return Read(( global::ixtador.TopUpAppConfig)value, source);
            case 106:  return Read(( global::ixtador.TopUpConfig)value, source);
            case 107:  return Read(( global::ixtador.TowerConfig)value, source);
            case 108:  return Read(( global::ixtador.TowerResetConfig)value, source);
            case 109:  return Read(( global::ixtador.TownBuffConfig)value, source);
            case 110:  return Read(( global::ixtador.TownConfig)value, source);
            case 111:  return Read(( global::ixtador.TreasureConfig)value, source);
            case 112:  return Read(( global::ixtador.UILockConfig)value, source);
            case 113:  return Read(( global::ixtador.VIPRightConfig)value, source);
            case 114:  return Read(( global::ixtador.VIPUpgradeConfig)value, source);
            // Any key without a case yields null without reading anything from source. This covers
            // negative keys and keys of 115 or more.
            default: return null;
        }
    }
    /// <summary>
    /// When value is null, the read starts from default(TaskType), which is the enum's zero value
    /// whether or not a named member has it. Otherwise the boxed value is unboxed and passed on.
    /// For example, _64(null, source) calls Read with (TaskType)0, while _64 given a boxed TaskType
    /// passes that value through. The result is boxed back to object on return.
    /// </summary>
    internal static object _64(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.TaskType), source) : Read((ixtador.Enums.TaskType)value, source); }
    /// <summary>
    /// Same pattern as _64 for BattlePos: null becomes (BattlePos)0, and any other value is
    /// unboxed. The helper's number matches the switch key that calls it.
    /// </summary>
    internal static object _65(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.BattlePos), source) : Read((ixtador.Enums.BattlePos)value, source); }
    internal static object _66(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.SkillTarget), source) : Read((ixtador.Enums.SkillTarget)value, source); }
    internal static object _67(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.SkillType), source) : Read((ixtador.Enums.SkillType)value, source); }
    internal static object _68(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.EquipType), source) : Read((ixtador.Enums.EquipType)value, source); }
    internal static object _69(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.CutSceneFunction), source) : Read((ixtador.Enums.CutSceneFunction)value, source); }
    internal static object _70(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.ItemType), source) : Read((ixtador.Enums.ItemType)value, source); }
    /// <summary>
    /// The helpers from _65 to _77 differ only in the enum type they unbox and default. Changing
    /// the enum type behind a key means updating the helper's casts, the matching switch case and
    /// the knownTypes entry together.
    /// </summary>
    internal static object _71(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.FailType), source) : Read((ixtador.Enums.FailType)value, source); }
    internal static object _72(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.NPCFuncType), source) : Read((ixtador.Enums.NPCFuncType)value, source); }
    internal static object _73(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.UILockType), source) : Read((ixtador.Enums.UILockType)value, source); }
    internal static object _74(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.LessonType), source) : Read((ixtador.Enums.LessonType)value, source); }
    internal static object _75(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.TalentType), source) : Read((ixtador.Enums.TalentType)value, source); }
    internal static object _76(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.AttrType), source) : Read((ixtador.Enums.AttrType)value, source); }
    internal static object _77(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.Enums.TitleType), source) : Read((ixtador.Enums.TitleType)value, source); }
    /// <summary>
    /// Helpers _81 to _84 handle the four enums declared directly in the ixtador namespace and keep
    /// the same null-to-zero rule. Their numeric names track switch keys, so renumbering a key also
    /// means renaming its helper and the call in Deserialize.
    /// </summary>
    internal static object _81(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.GameBehaviorType), source) : Read((ixtador.GameBehaviorType)value, source); }
    internal static object _82(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.PlayerBehaviorType), source) : Read((ixtador.PlayerBehaviorType)value, source); }
    internal static object _83(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.PlatformType), source) : Read((ixtador.PlatformType)value, source); }
    internal static object _84(object value, global::ProtoBuf.ProtoReader source) { return value == null ? Read(default(ixtador.ServerBehaviorType), source) : Read((ixtador.ServerBehaviorType)value, source); }
    /// <summary>
    /// Builds the list of types this model knows. The array index of each entry is the key
    /// Deserialize switches on, so the order of entries is part of the contract with the switch
    /// above.
    /// </summary>
    public mw_serializer0()
    {
        // Holds 115 entries, indices 0 to 114, and is assigned anew on every construction. As a
        // cross-check, index 63 is Enums, 64 is its nested TaskType, 78 is BehaviorData and 85 is
        // Sheet1, matching the cases with those numbers in Deserialize.
        this.knownTypes = new Type[]
        {
                typeof(ixtador.AdventureBlock)
            ,   typeof(ixtador.AdventureExtra)
            ,   typeof(ixtador.AdventureRefresh)
            ,   typeof(ixtador.AdventureRefreshPossible)
            ,   typeof(ixtador.AdventureUpgrade)
            ,   typeof(ixtador.ArmyBossConfig)
            ,   typeof(ixtador.ArmyCakeConfig)
            ,   typeof(ixtador.ArmyDonationConfig)
            ,   typeof(ixtador.ArmyFoodConfig)
            ,   typeof(ixtador.AttrFixConfig)
            ,   typeof(ixtador.BattleRewardConfig)
            ,   typeof(ixtador.BattleSceneConfig)
            ,   typeof(ixtador.BossConfig)
            ,   typeof(ixtador.BroadCastConfig)
            ,   typeof(ixtador.BuffConfig)
            ,   typeof(ixtador.CharacterConfig)
            ,   typeof(ixtador.CostumeConfig)
            ,   typeof(ixtador.CutsceneConfig)
            ,   typeof(ixtador.DanceConfig)
            ,   typeof(ixtador.DanceFullConfig)
            ,   typeof(ixtador.DanceRewardConfig)
            ,   typeof(ixtador.DiscountConfig)
            ,   typeof(ixtador.drugConfig)
            ,   typeof(ixtador.DualConfig)
            ,   typeof(ixtador.DualCountConfig)
            ,   typeof(ixtador.DualRefreshConfig)
            ,   typeof(ixtador.DualRewardConfig)
            ,   typeof(ixtador.DualSceneConfig)
            ,   typeof(ixtador.EquipConfig)
            ,   typeof(ixtador.ExpConfig)
            ,   typeof(ixtador.FailTipConfig)
            ,   typeof(ixtador.FosterConfig)
            ,   typeof(ixtador.GodGuessConfig)
            ,   typeof(ixtador.GuardCountConfig)
            ,   typeof(ixtador.GuardItemConfig)
            ,   typeof(ixtador.GuardMerchantConfig)
            ,   typeof(ixtador.GuardRefreshConfig)
            ,   typeof(ixtador.TFloat)
            ,   typeof(ixtador.TTFloat)
            ,   typeof(ixtador.HoleConfig)
            ,   typeof(ixtador.ItemConfig)
            ,   typeof(ixtador.LessonConfig)
            ,   typeof(ixtador.LoadingTipConfig)
            ,   typeof(ixtador.LoginRewardConfig)
            ,   typeof(ixtador.LotteryConfig)
            ,   typeof(ixtador.MonsterConfig)
            ,   typeof(ixtador.MultiLangConfig)
            ,   typeof(ixtador.NormalAttackConfig)
            ,   typeof(ixtador.NPCTalkConfig)
            ,   typeof(ixtador.OnlineRewardConfig)
            ,   typeof(ixtador.PayConfig)
            ,   typeof(ixtador.PayPvpConfig)
            ,   typeof(ixtador.PayTalentConfig)
            ,   typeof(ixtador.PetConfig)
            ,   typeof(ixtador.PetFosterConfig)
            ,   typeof(ixtador.PveConfig)
            ,   typeof(ixtador.PveSettingConfig)
            ,   typeof(ixtador.RankRewardConfig)
            ,   typeof(ixtador.RealDamageConfig)
            ,   typeof(ixtador.RegisterRewardConfig)
            ,   typeof(ixtador.RestExpConfig)
            ,   typeof(ixtador.RmbToMoneyConfig)
            ,   typeof(ixtador.SensitiveWordConfig)
            ,   typeof(ixtador.Enums)
            ,   typeof(ixtador.Enums.TaskType)
            ,   typeof(ixtador.Enums.BattlePos)
            ,   typeof(ixtador.Enums.SkillTarget)
            ,   typeof(ixtador.Enums.SkillType)
            ,   typeof(ixtador.Enums.EquipType)
            ,   typeof(ixtador.Enums.CutSceneFunction)
            ,   typeof(ixtador.Enums.ItemType)
            ,   typeof(ixtador.Enums.FailType)
            ,   typeof(ixtador.Enums.NPCFuncType)
            ,   typeof(ixtador.Enums.UILockType)
            ,   typeof(ixtador.Enums.LessonType)
            ,   typeof(ixtador.Enums.TalentType)
            ,   typeof(ixtador.Enums.AttrType)
            ,   typeof(ixtador.Enums.TitleType)
            ,   typeof(ixtador.BehaviorData)
            ,   typeof(ixtador.BehaviorDataCollection)
            ,   typeof(ixtador.ServerBehaviorData)
            ,   typeof(ixtador.GameBehaviorType)
            ,   typeof(ixtador.PlayerBehaviorType)
            ,   typeof(ixtador.PlatformType)
            ,   typeof(ixtador.ServerBehaviorType)
            ,   typeof(ixtador.Sheet1)
            ,   typeof(ixtador.ShopConfig)
            ,   typeof(ixtador.SignConfig)
            ,   typeof(ixtador.SkillConfig)
            ,   typeof(ixtador.SkillPlateConfig)
            ,   typeof(ixtador.StageConfig)
            ,   typeof(ixtador.StaminaConfig)
            ,   typeof(ixtador.StarAddExpConfig)
            ,   typeof(ixtador.StarConfig)
            ,   typeof(ixtador.StarExpConfig)
            ,   typeof(ixtador.StarGroupConfig)
            ,   typeof(ixtador.StarItemConfig)
            ,   typeof(ixtador.StarUseConfig)
            ,   typeof(ixtador.StoneConfig)
            ,   typeof(ixtador.SuitConfig)
            ,   typeof(ixtador.SystemConfig)
            ,   typeof(ixtador.TalentConfig)
            ,   typeof(ixtador.TaskConfig)
            ,   typeof(ixtador.TitleConfig)
            ,   typeof(ixtador.TopUpActivityConfig)
            ,   typeof(ixtador.TopUpAppConfig)
            ,   typeof(ixtador.TopUpConfig)
            ,   typeof(ixtador.TowerConfig)
            ,   typeof(ixtador.TowerResetConfig)
            ,   typeof(ixtador.TownBuffConfig)
            ,   typeof(ixtador.TownConfig)
            ,   typeof(ixtador.TreasureConfig)
            ,   typeof(ixtador.UILockConfig)
            ,   typeof(ixtador.VIPRightConfig)
            ,   typeof(ixtador.VIPUpgradeConfig)
        };
    }
}
