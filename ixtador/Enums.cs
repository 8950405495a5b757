/*
 * Declares the numeric codes that protobuf-net reads and writes for enum values, grouped as nested
 * enums inside the empty Enums contract class. Each nested enum is its own ProtoContract, and its
 * attributed members give the protobuf name and number for each value. Most values also carry one
 * or more unattributed C# names with the same number, so several identifiers compare equal at
 * runtime. Enums itself holds no fields or state, its one method returns null for the extension
 * object, and no call order is involved.
 */
using ProtoBuf;
using System;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Enums")]
    public partial class Enums : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Enums holds no fields and only groups the nested enums below. Returning null here keeps
        /// no unknown fields either.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        /// <summary>
        /// Each ProtoEnum Value must equal the C# value beside it. The number is what goes on the
        /// wire, so changing a number breaks agreement with the servers even if the name stays.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"TitleType")]
        public enum TitleType
        {
            /// <summary>
            /// General and normal are further names for 1, the same value as TITLE_GOD_BATTLE.
            /// Because the three share one constant, a switch cannot hold separate case labels for
            /// them, since C# rejects a repeated case value. Enum.ToString on 1 may return any of
            /// the three names, so display or lookup by name should not rely on which one comes
            /// back.
            /// </summary>
            General = 1, normal = 1,
            /// <summary>
            /// TitleType starts at 1, so 0 is not a member and default(TitleType) has no name.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"TITLE_GOD_BATTLE", Value = 1)]
            TITLE_GOD_BATTLE = 1,
            /// <summary>
            /// Group and achieve equal TITLE_STAR_UNLOCK. (TitleType)2 == TitleType.Group and
            /// (TitleType)2 == TitleType.TITLE_STAR_UNLOCK are both true, so a test on either name
            /// matches the same received value.
            /// </summary>
            Group = 2, achieve = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"TITLE_STAR_UNLOCK", Value = 2)]
            TITLE_STAR_UNLOCK = 2,
            /// <summary>
            /// Season and gift share 3 with TITLE_STAR_ALL_GOLD, and Enum.Parse on any of the three
            /// names yields that same value 3.
            /// </summary>
            Season = 3, gift = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"TITLE_STAR_ALL_GOLD", Value = 3)]
            TITLE_STAR_ALL_GOLD = 3,
            Script = 4, isvip = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"TITLE_STAR_GOLD_COUNT", Value = 4)]
            TITLE_STAR_GOLD_COUNT = 4,
            /// <summary>
            /// TITLE_INIT at 5 is the highest value. Enum.IsDefined(typeof(TitleType), 6) is false,
            /// and the check for 0, the default, is false as well.
            /// </summary>
            Team = 5, nickname = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"TITLE_INIT", Value = 5)]
            TITLE_INIT = 5
        }

        /// <summary>
        /// BattlePos runs from 0 to 5 with no gaps. Any new entry should take 6 or above so
        /// existing numbers keep their meaning.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"BattlePos")]
        public enum BattlePos
        {
            /// <summary>
            /// BP0 to BP5 carry the same numbers as FL to BR, so the digit in each BP name equals
            /// its value: BP3 is 3, the same as BL. Casting a slot index from 0 to 5 gives a named
            /// position, while 6 yields an unnamed value.
            /// </summary>
            BP0 = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"FL", Value = 0)]
            FL = 0,
            BP1 = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"FM", Value = 1)]
            FM = 1,
            BP2 = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"FR", Value = 2)]
            FR = 2,
            BP3 = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"BL", Value = 3)]
            BL = 3,
            BP4 = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"BM", Value = 4)]
            BM = 4,
            /// <summary>
            /// BP5 and BR are the last position at 5, which gives six positions in all, so an array
            /// indexed by (int)BattlePos needs length 6.
            /// </summary>
            BP5 = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"BR", Value = 5)]
            BR = 5
        }

        /// <summary>
        /// FailType starts at 0, so default(FailType) is FAIL_QUEST. An unset value reads as that
        /// member, not as "no failure".
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"FailType")]
        public enum FailType
        {
            /// <summary>
            /// DEFAULT is another name for 0, so FailType.DEFAULT == FailType.FAIL_QUEST is true,
            /// and a check against DEFAULT also matches a real FAIL_QUEST value.
            /// </summary>
            DEFAULT = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_QUEST", Value = 0)]
            FAIL_QUEST = 0,
            /// <summary>
            /// HUNT_INSUFFICIENT is the number 1, the same as FAIL_BAG. Code that tests for one
            /// also catches the other, because the variable holds only the number.
            /// </summary>
            HUNT_INSUFFICIENT = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_BAG", Value = 1)]
            FAIL_BAG = 1,
            HUNT_INTERUPTED = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_EQUIP", Value = 2)]
            FAIL_EQUIP = 2,
            HUNT_OPPONENT_WEAK = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_ENHANCEEQUIP", Value = 3)]
            FAIL_ENHANCEEQUIP = 3,
            BOSS_ATK_INSUFFICIENT = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_SKILLPLATE", Value = 4)]
            FAIL_SKILLPLATE = 4,
            ARENA_INSUFFICIENT = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_PET", Value = 5)]
            FAIL_PET = 5,
            RACE_INSUFFICIENT = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_PVPRANK", Value = 6)]
            FAIL_PVPRANK = 6,
            /// <summary>
            /// ARENA_OPPONENT_WEAK and FAIL_COMM close the range at 7, so FailType has eight
            /// values, 0 to 7, with no gaps.
            /// </summary>
            ARENA_OPPONENT_WEAK = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_COMM", Value = 7)]
            FAIL_COMM = 7
        }

        /// <summary>
        /// default(EquipType) is Weapon, so an unset slot is indistinguishable from the weapon
        /// slot.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"EquipType")]
        public enum EquipType
        {
            /// <summary>
            /// Weapon has no second name. 0 is therefore the only EquipType number reached by
            /// exactly one identifier, since 1 to 5 each have three.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"Weapon", Value = 0)]
            Weapon = 0,
            /// <summary>
            /// Assist and DefaultSet equal SecWea at 1. Names in separate nested enums do not
            /// clash: EquipType.Assist and SkillTarget.Assist belong to distinct types even though
            /// both hold 1, and comparing them needs an explicit cast.
            /// </summary>
            Assist = 1, DefaultSet = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"SecWea", Value = 1)]
            SecWea = 1,
            Finger = 2, Hat = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"Head", Value = 2)]
            Head = 2,
            /// <summary>
            /// Pants, Shoe and Body all hold 3, so a slot test written as == EquipType.Shoe is the
            /// same test as == EquipType.Body.
            /// </summary>
            Pants = 3, Shoe = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"Body", Value = 3)]
            Body = 3,
            Belt = 4, Gem = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"Feet", Value = 4)]
            Feet = 4,
            /// <summary>
            /// Rider has the value 5, the same as Neck, the highest slot. Slot numbers run from 0
            /// to 5, six in all.
            /// </summary>
            Rider = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"Neck", Value = 5)]
            Neck = 5
        }

        /// <summary>
        /// UI_NULL is 0, so it is also the default for any unset UILockType. Values 1 to 29 are
        /// contiguous, and new ones should continue from 30.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"UILockType")]
        public enum UILockType
        {
            /// <summary>
            /// Every UILockType value has two unattributed names besides its attributed one.
            /// ClientPara and UILockNone join UI_NULL at 0, so each of them is also what an
            /// unassigned UILockType field holds.
            /// </summary>
            ClientPara = 0, UILockNone = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_NULL", Value = 0)]
            UI_NULL = 0,
            /// <summary>
            /// UILockSetting and WaitBattle are 1, so UILockType.UILockSetting ==
            /// UILockType.UI_TIANFU is true. A value set through one of the three names is read
            /// back as matching the other two.
            /// </summary>
            UILockSetting = 1, WaitBattle = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_TIANFU", Value = 1)]
            UI_TIANFU = 1,
            HasReward = 2, UILockFormation = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_HUANSHENZHAOHUAN", Value = 2)]
            UI_HUANSHENZHAOHUAN = 2,
            /// <summary>
            /// Desc_startTime_duration and UILockTeam are both 3, the value of UI_QIANGHUA. The
            /// Desc_ names and the UILock names are not separate number ranges: the same 3 matches
            /// all three.
            /// </summary>
            Desc_startTime_duration = 3, UILockTeam = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_QIANGHUA", Value = 3)]
            UI_QIANGHUA = 3,
            Desc_duration = 4, UILockHero = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JUNTUAN", Value = 4)]
            UI_JUNTUAN = 4,
            Desc_duration_reachLevelID = 5, UILockMainCity = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_SHEJIAO", Value = 5)]
            UI_SHEJIAO = 5,
            Desc_duration_mountLevel = 6, UILockChapter = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_GUAJI", Value = 6)]
            UI_GUAJI = 6,
            Desc_reachLevelID = 7, UILockIndiana = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JINJI", Value = 7)]
            UI_JINJI = 7,
            Desc_startTime_duration_reachLevelID = 8, UILockShop = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_PEIYANG", Value = 8)]
            UI_PEIYANG = 8,
            /// <summary>
            /// The longest name here, Desc_qualifying_season_duration_allServerDuration, is still
            /// just 9, equal to UILockAchievement and UI_TILI.
            /// </summary>
            Desc_qualifying_season_duration_allServerDuration = 9, UILockAchievement = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_TILI", Value = 9)]
            UI_TILI = 9,
            Desc_active_battle_icon = 10, UILockTimeEgg = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_BUYYINBI", Value = 10)]
            UI_BUYYINBI = 10,
            Desc_startTime_duration_mountLevel = 11, UILockSign = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_HUANSHENCHUZHAN", Value = 11)]
            UI_HUANSHENCHUZHAN = 11,
            Desc_qualifying_season_duration_notInited = 12, UILockInstantBattle = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_DUORENFUBEN", Value = 12)]
            UI_DUORENFUBEN = 12,
            Desc_qualifying_season_notInited_ignore_notOpenDay = 13, UILockIslandBattle = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_RICHANGRENWU", Value = 13)]
            UI_RICHANGRENWU = 13,
            Desc_startTime_duration_buttonDay = 14, UILockActivity = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_SAODANG", Value = 14)]
            UI_SAODANG = 14,
            Desc_startTime_duration_compareServerDay = 15, UILockChat = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_BOSSFUBEN", Value = 15)]
            UI_BOSSFUBEN = 15,
            Desc_camp_limit_gray = 16, UILockLordsTemple = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_BAOSHI", Value = 16)]
            UI_BAOSHI = 16,
            Desc_camp_limit_gray_season = 17, UILockLordsTowerDef = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JINENGXUANZE", Value = 17)]
            UI_JINENGXUANZE = 17,
            Desc_style_season = 18, UILockOctagonalCity = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_PAIMINGJIANGLI", Value = 18)]
            UI_PAIMINGJIANGLI = 18,
            Desc_style_compareServerDay = 19, UILockGodailVisit = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_DAILYREWARD", Value = 19)]
            UI_DAILYREWARD = 19,
            Desc_task_tips = 20, UILockOrder = 20,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JINENGXUEXI", Value = 20)]
            UI_JINENGXUEXI = 20,
            Desc_broking_ad = 21, UIGreenHand = 21,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_KEYIN", Value = 21)]
            UI_KEYIN = 21,
            /// <summary>
            /// In this line the UILock name comes first. The order of names within a line has no
            /// effect, and only the value 22 matters.
            /// </summary>
            UILockSweepGad = 22, hellgate_act = 22,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_MOYAO", Value = 22)]
            UI_MOYAO = 22,
            Desc_startTime_duration_compareServerDay_GetCampId = 23, UILockWorldBossTask = 23,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JINGYING", Value = 23)]
            UI_JINGYING = 23,
            Desc_startTime_duration_openServerDay = 24, UILockAward = 24,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_MAOXIANDAO", Value = 24)]
            UI_MAOXIANDAO = 24,
            /// <summary>
            /// Top_Title, Top_Title_Squence and Top_Title_Squence_final take 25, 26 and 27, the
            /// same numbers as UI_DANCE, UI_GUARD and UI_STAR. They are consecutive values in the
            /// main run, not a separate block.
            /// </summary>
            Top_Title = 25, UILockAcivityUI = 25,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_DANCE", Value = 25)]
            UI_DANCE = 25,
            Top_Title_Squence = 26, UILockLucky = 26,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_GUARD", Value = 26)]
            UI_GUARD = 26,
            Top_Title_Squence_final = 27, UILockConst = 27,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_STAR", Value = 27)]
            UI_STAR = 27,
            Desc_Squence = 28, UILockEliteChapter = 28,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_DUAL", Value = 28)]
            UI_DUAL = 28,
            /// <summary>
            /// UI_TITLE at 29 is the highest value, so UILockType spans 30 numbers. A lookup table
            /// indexed by (int)UILockType needs 30 entries, with UI_NULL at index 0.
            /// </summary>
            Desc_Squence_final = 29, UILockLottery = 29,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_TITLE", Value = 29)]
            UI_TITLE = 29
        }

        /// <summary>
        /// LessonType starts at 500, so its numbers never overlap the small values of the other
        /// enums in this file. default(LessonType) is 0, which is not a member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"LessonType")]
        public enum LessonType
        {
            /// <summary>
            /// LessonType members have no extra names, so each number from 500 to 509 maps to a
            /// single identifier and ToString gives a predictable name. Subtracting 500 turns a
            /// member into an index from 0 to 9; for example, LESSON_JINENG (504) gives 4.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_XUNLU", Value = 500)]
            LESSON_XUNLU = 500,
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_QIANGHUA", Value = 501)]
            LESSON_QIANGHUA = 501,
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_HUANSHEN", Value = 502)]
            LESSON_HUANSHEN = 502,
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_PEIYANG", Value = 503)]
            LESSON_PEIYANG = 503,
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_JINENG", Value = 504)]
            LESSON_JINENG = 504,
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_TIANFU", Value = 505)]
            LESSON_TIANFU = 505,
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_BAOSHI", Value = 506)]
            LESSON_BAOSHI = 506,
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_KEYIN", Value = 507)]
            LESSON_KEYIN = 507,
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_LIBAO", Value = 508)]
            LESSON_LIBAO = 508,
            /// <summary>
            /// LESSON_MOYAO closes the range at 509, so there are ten members in all.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_MOYAO", Value = 509)]
            LESSON_MOYAO = 509
        }

        /// <summary>
        /// ItemType values 0 to 7 are contiguous, and default(ItemType) is IT_Equip.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"ItemType")]
        public enum ItemType
        {
            /// <summary>
            /// Invalid and Selected name 0, like IT_Equip, so a test for ItemType.Invalid also
            /// matches IT_Equip items.
            /// </summary>
            Invalid = 0, Selected = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Equip", Value = 0)]
            IT_Equip = 0,
            ConsumpterEquip = 1, Unselected = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Quest", Value = 1)]
            IT_Quest = 1,
            Incomplete = 2, StrengthenItem = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Scroll", Value = 2)]
            IT_Scroll = 2,
            Locked = 3, Material = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Treasure", Value = 3)]
            IT_Treasure = 3,
            NPC_Locked = 4, StaffGift = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Medal", Value = 4)]
            IT_Medal = 4,
            NPC_welfare = 5, Purchased = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Cost", Value = 5)]
            IT_Cost = 5,
            BattleMaterial = 6, NPC_story = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Comm", Value = 6)]
            IT_Comm = 6,
            /// <summary>
            /// ConstructML and NPC_welfare_nop share 7 with IT_Drug, the highest ItemType value, so
            /// there are eight numbers in all.
            /// </summary>
            ConstructML = 7, NPC_welfare_nop = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Drug", Value = 7)]
            IT_Drug = 7
        }

        /// <summary>
        /// SkillTarget and SkillType both default to their 0 member, Single and Damage.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"SkillTarget")]
        public enum SkillTarget
        {
            /// <summary>
            /// ONE and Self are 0, like Single, while SELF further down is 2. C# names are
            /// case-sensitive, so Self and SELF are different members with different values, and
            /// swapping one for the other changes the target from Single to ShortAll.
            /// </summary>
            ONE = 0, Self = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Single", Value = 0)]
            Single = 0,
            /// <summary>
            /// ALL and All differ only in case but, unlike Self and SELF, both hold 1, so either
            /// spelling picks the same value.
            /// </summary>
            ALL = 1, Assist = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"All", Value = 1)]
            All = 1,
            AssistSelf = 2, SELF = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"ShortAll", Value = 2)]
            ShortAll = 2,
            /// <summary>
            /// FindTarget and SELF_ALL are 3, equal to LongAll, the highest SkillTarget value, so
            /// SkillTarget has four values, 0 to 3.
            /// </summary>
            FindTarget = 3, SELF_ALL = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"LongAll", Value = 3)]
            LongAll = 3
        }

        /// <summary>
        /// SkillType has two values, 0 and 1, with three names each. Any other number cast to
        /// SkillType has no name.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"SkillType")]
        public enum SkillType
        {
            /// <summary>
            /// Attack and PASSIVE are both 0, the same as Damage, so SkillType.PASSIVE ==
            /// SkillType.Damage is true.
            /// </summary>
            Attack = 0, PASSIVE = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Damage", Value = 0)]
            Damage = 0,
            /// <summary>
            /// ACTIVE and Ourallness are 1, equal to Heal. PASSIVE and ACTIVE therefore select
            /// Damage and Heal by number.
            /// </summary>
            ACTIVE = 1, Ourallness = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"Heal", Value = 1)]
            Heal = 1
        }

        /// <summary>
        /// TalentType starts at 1, so 0 is not a member and default(TalentType) has no name.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"TalentType")]
        public enum TalentType
        {
            /// <summary>
            /// Passive, Marital and Iconic are plain aliases of 1, 2 and 3. TalentType.Passive is a
            /// different type from SkillType.PASSIVE, and its value is 1, not 0.
            /// </summary>
            Passive = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"TALENT_ATTACK", Value = 1)]
            TALENT_ATTACK = 1,
            Marital = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"TALENT_DEFEND", Value = 2)]
            TALENT_DEFEND = 2,
            Iconic = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"TALENT_COMMON", Value = 3)]
            TALENT_COMMON = 3
        }

        /// <summary>
        /// AttrType values are not in source order and leave gaps: 0 to 19, 20 to 27, 32, 40 to 45
        /// and 50 to 55, plus -1. A new member must pick an unused number, because two members
        /// sharing a value would be ambiguous on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"AttrType")]
        public enum AttrType
        {
            /// <summary>
            /// NONE, None and base_none all equal -1, the same as EXTATTR_NONE, so any of them
            /// serves as the no-attribute marker. Only -1 matches them, not 0.
            /// </summary>
            NONE = -1, None = -1, base_none = -1,
            /// <summary>
            /// EXTATTR_NONE is -1. As a varint, a negative value is written in ten bytes, and
            /// default(AttrType) is EXTATTR_STR (0), not NONE.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_NONE", Value = -1)]
            EXTATTR_NONE = -1,
            /// <summary>
            /// Five more names share 0 with EXTATTR_STR. The short names do not mirror the EXTATTR
            /// names by value: STR is 0 as EXTATTR_STR is, but the next lines set INT to 1
            /// (EXTATTR_DEX) and DEX to 2 (EXTATTR_INT), so AttrType.INT == AttrType.EXTATTR_DEX is
            /// true.
            /// </summary>
            Null = 0, STR = 0, level = 0, maxhp = 0, p_str_base = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_STR", Value = 0)]
            EXTATTR_STR = 0,
            Dmg = 1, INT = 1, attack = 1, p_int_base = 1, sex = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_DEX", Value = 1)]
            EXTATTR_DEX = 1,
            Cri = 2, DEX = 2, def = 2, energy = 2, p_con_base = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_INT", Value = 2)]
            EXTATTR_INT = 2,
            /// <summary>
            /// HP and EXTATTR_HP agree at 3, and PATK and EXTATTR_PATK agree at 4 on the next line.
            /// PDEF, however, is 5 (EXTATTR_MATK) and MATK is 6 (EXTATTR_PDEF), so comparisons go
            /// by the number, not the text of the name.
            /// </summary>
            Def = 3, HP = 3, p_agi_base = 3, speed = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_HP", Value = 3)]
            EXTATTR_HP = 3,
            Hp = 4, PATK = 4, criticalChance = 4, p_dex_base = 4, repua = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PATK", Value = 4)]
            EXTATTR_PATK = 4,
            HitRate = 5, PDEF = 5, criticalAddition = 5, p_int_water_base = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_MATK", Value = 5)]
            EXTATTR_MATK = 5,
            Dodge = 6, MATK = 6, agility = 6, attackRange = 6, p_int_fire_base = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PDEF", Value = 6)]
            EXTATTR_PDEF = 6,
            BlockRate = 7, MDEF = 7, p_int_soil_base = 7, physique = 7, skillCD = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_MDEF", Value = 7)]
            EXTATTR_MDEF = 7,
            /// <summary>
            /// STRp, INTp, DEXp, HPp, PATKp, PDEFp, MATKp and MDEFp run from 8 to 15 in that order
            /// and share those numbers with EXTATTR_HIT through EXTATTR_PARX.
            /// </summary>
            ResistRate = 8, STRp = 8, intellect = 8, p_int_wind_base = 8, unknown1 = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_HIT", Value = 8)]
            EXTATTR_HIT = 8,
            CounterRate = 9, INTp = 9, attackInterval = 9, p_int_light_base = 9, wisdom = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_CRI", Value = 9)]
            EXTATTR_CRI = 9,
            DEXp = 10, HitGain = 10, courage = 10, moveSpeed = 10, p_phy_att_min = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PAR", Value = 10)]
            EXTATTR_PAR = 10,
            DefIgnore = 11, HPp = 11, animationSpeed = 11, p_phy_att_max = 11, suit = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_DOD", Value = 11)]
            EXTATTR_DOD = 11,
            DefIgnoreResist = 12, PATKp = 12, massiveDamageRateA = 12, p_phy_def = 12, team = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_RES", Value = 12)]
            EXTATTR_RES = 12,
            PDEFp = 13, SpdDrive = 13, damageMaintain = 13, p_phy_dodge = 13, union = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PEN", Value = 13)]
            EXTATTR_PEN = 13,
            MATKp = 14, SpdRank = 14, massiveMagnitudeMaintain = 14, p_phy_parry = 14, power = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_CRIX", Value = 14)]
            EXTATTR_CRIX = 14,
            DmgPhysical = 15, MDEFp = 15, chemicalResistance = 15, exp = 15, p_phy_hit = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PARX", Value = 15)]
            EXTATTR_PARX = 15,
            /// <summary>
            /// HIT is 16 while EXTATTR_HIT is 8. Likewise CRI is 17, PEN is 18 and DOD is 19 on the
            /// following lines, so AttrType.HIT == AttrType.EXTATTR_SPEED is true.
            /// </summary>
            DmgCold = 16, HIT = 16, massiveResistance = 16, money = 16, p_phy_crit = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_SPEED", Value = 16)]
            EXTATTR_SPEED = 16,
            CRI = 17, DmgFire = 17, bankmoney = 17, controlResistance = 17, m_att_min = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_CATK", Value = 17)]
            EXTATTR_CATK = 17,
            DmgEnergy = 18, PEN = 18, damageReduce = 18, gold = 18, m_att_max = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_DAMREVISE", Value = 18)]
            EXTATTR_DAMREVISE = 18,
            DOD = 19, DmgNature = 19, damageMaintain2 = 19, m_def = 19, prestige = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_DAMANTI", Value = 19)]
            EXTATTR_DAMANTI = 19,
            /// <summary>
            /// IndexStart shares 50 with EXTATTR_LV_HIT, the first of six values from 50 to 55. For
            /// example, (int)AttrType.EXTATTR_LV_PAR - (int)AttrType.IndexStart is 52 - 50 = 2.
            /// </summary>
            DefIgnoreResistPhysical = 50, IndexStart = 50, knife = 50, pk_1 = 50,
            /// <summary>
            /// The 50 to 55 block sits apart from the 0 to 19 block it shares names with. The
            /// numbers, not the name prefixes, are what the servers receive.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_HIT", Value = 50)]
            EXTATTR_LV_HIT = 50,
            /// <summary>
            /// hp here is 51, while Hp is 4 and HP is 3. Three members differ only in letter case
            /// and hold three different numbers.
            /// </summary>
            DefIgnoreResistCold = 51, hp = 51, pk_2 = 51, sword = 51,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_CRI", Value = 51)]
            EXTATTR_LV_CRI = 51,
            DefIgnoreResistFire = 52, parserHpp = 52, pk_3 = 52, spear = 52,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_PAR", Value = 52)]
            EXTATTR_LV_PAR = 52,
            DefIgnoreResistEnergy = 53, attackParser = 53, hammer = 53, pk_4 = 53,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_DOD", Value = 53)]
            EXTATTR_LV_DOD = 53,
            DefIgnoreResistNature = 54, bow = 54, defParser = 54, pk_5 = 54,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_RES", Value = 54)]
            EXTATTR_LV_RES = 54,
            /// <summary>
            /// CDReductionParser, Drive, pk_6 and special end the 50 block at 55, so pk_1 to pk_6
            /// map to 50 to 55 in order.
            /// </summary>
            CDReductionParser = 55, Drive = 55, pk_6 = 55, special = 55,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_PEN", Value = 55)]
            EXTATTR_LV_PEN = 55,
            /// <summary>
            /// PAR is 20, the value of PERATTR_STR, and RES on the following lines is 21
            /// (PERATTR_DEX). By contrast, EXTATTR_PAR is 10 and EXTATTR_RES is 12.
            /// </summary>
            DefPhysical = 20, PAR = 20, genAccumu = 20, m_resist = 20, reputation = 20,
            /// <summary>
            /// PERATTR values start at 20, directly after EXTATTR_DAMANTI at 19. Adding a plain
            /// EXTATTR at 20 would collide with PERATTR_STR.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_STR", Value = 20)]
            PERATTR_STR = 20,
            /// <summary>
            /// Values 20 to 27 pair each PERATTR name with the same stat word as EXTATTR 0 to 7.
            /// Adding 20 to an EXTATTR number from 0 to 7 gives its PERATTR number; for example,
            /// EXTATTR_PDEF 6 + 20 = PERATTR_PDEF 26.
            /// </summary>
            DefCold = 21, RES = 21, genCool = 21, m_crit = 21, popularity = 21,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_DEX", Value = 21)]
            PERATTR_DEX = 21,
            DefFire = 22, Speed = 22, forging = 22, genGlobalCool = 22, m_hit = 22,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_INT", Value = 22)]
            PERATTR_INT = 22,
            ATKCRIp = 23, DefEnergy = 23, foodCoinCoefficient = 23, jeweling = 23, r_speed = 23,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_HP", Value = 23)]
            PERATTR_HP = 23,
            ATKCRI = 24, DefNature = 24, attackSoul = 24, concocting = 24, hp_max = 24,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_PATK", Value = 24)]
            PERATTR_PATK = 24,
            CriDmgPhysical = 25, arms = 25, killRecoverHp = 25, mp_max = 25,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_MATK", Value = 25)]
            PERATTR_MATK = 25,
            CriDmgCold = 26, accessory = 26, attackType = 26, recover_hp = 26,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_PDEF", Value = 26)]
            PERATTR_PDEF = 26,
            CriDmgFire = 27, medicinal = 27, recover_mp = 27, step = 27,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_MDEF", Value = 27)]
            PERATTR_MDEF = 27,
            /// <summary>
            /// CriDmgNature, good, health and kill_monster_hp_back open the 40 block with
            /// PETATTR_PATKT. Numbers 28 to 31 and 33 to 39 are unused, so
            /// Enum.IsDefined(typeof(AttrType), 30) is false.
            /// </summary>
            CriDmgNature = 40, good = 40, health = 40, kill_monster_hp_back = 40,
            /// <summary>
            /// The PETATTR prefix differs from the others, but these are ordinary members of
            /// AttrType with values 40 to 45.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_PATKT", Value = 40)]
            PETATTR_PATKT = 40,
            DefIgnorePhysical = 41, chance = 41, huge = 41, kill_monster_mp_back = 41,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_MATKT", Value = 41)]
            PETATTR_MATKT = 41,
            DefIgnoreCold = 42, dodge = 42, miniHuge = 42, move_speed = 42,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_HITT", Value = 42)]
            PETATTR_HITT = 42,
            DefIgnoreFire = 43, block = 43, miniSmart = 43, time_sub = 43,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_CRIT", Value = 43)]
            PETATTR_CRIT = 43,
            DefIgnoreEnergy = 44, gather_speed = 44, semiSmart = 44, support = 44,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_PENT", Value = 44)]
            PETATTR_PENT = 44,
            /// <summary>
            /// 45 is the top of the 40 block, which leaves 46 to 49 free before the 50 block.
            /// </summary>
            DefIgnoreNature = 45, counterattack = 45, gather_speed_base = 45, smart = 45,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_SPEED", Value = 45)]
            PETATTR_SPEED = 45,
            /// <summary>
            /// CriDmgEnergy is 32, even though the other CriDmg names sit at 25 to 27 and 40. It
            /// shares 32 with EXTATTR_BLOOD.
            /// </summary>
            CriDmgEnergy = 32, army = 32, criticalAdditionNoFloat = 32, gold_trance = 32,
            /// <summary>
            /// EXTATTR_BLOOD is declared last but has the value 32, inside the gap between 27 and
            /// 40.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_BLOOD", Value = 32)]
            EXTATTR_BLOOD = 32
        }

        /// <summary>
        /// default(CutSceneFunction) is CS_ChangeScene, so an unset step reads as a scene change.
        /// Values 0 to 20 are contiguous.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CutSceneFunction")]
        public enum CutSceneFunction
        {
            /// <summary>
            /// Every CutSceneFunction number has two unattributed names. ENUM_WAIT_FUNC is 0, with
            /// CS_ChangeScene, while CS_Wait is 3, so the similar names are different values.
            /// </summary>
            BOSS_WARNING = 0, ENUM_WAIT_FUNC = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_ChangeScene", Value = 0)]
            CS_ChangeScene = 0,
            ENUM_PLAY_SOUND_FUNC = 1, SKIN_GOT = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_FadeOut", Value = 1)]
            CS_FadeOut = 1,
            ENUM_LOAD_RES_FUNC = 2, RAID_CHAT = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_FadeIn", Value = 2)]
            CS_FadeIn = 2,
            ENUM_PLAY_ANIMATION_FUNC = 3, PEACEOCK_CHAT = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_Wait", Value = 3)]
            CS_Wait = 3,
            ENUM_TEXT_NOTE_BOX_FUNC = 4, RAID_OPEN_BOX = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_Talk", Value = 4)]
            CS_Talk = 4,
            ENUM_PLAY_EFFECT_FUNC = 5, PEACEOCK_OPEN_BOX = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_PlayAnimation", Value = 5)]
            CS_PlayAnimation = 5,
            ENUM_MOVE_TO_FUNC = 6, RAID_HELP_OPEN_BOX = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_Move", Value = 6)]
            CS_Move = 6,
            ENUM_MOVE_TO_DESTROY_FUNC = 7, MEET_NPC = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_FadeText", Value = 7)]
            CS_FadeText = 7,
            ENUM_MOVE_TO_BACK_FUNC = 8, SHOP_CHAT = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_SpawnNPC", Value = 8)]
            CS_SpawnNPC = 8,
            ENUM_PLAY_BGM_FUNC = 9, STORY_MSG = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_MoveCamera", Value = 9)]
            CS_MoveCamera = 9,
            ENUM_PLAY_EFFECT_DELAY_FUNC = 10, LEVEL_UP = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_RemoveNPC", Value = 10)]
            CS_RemoveNPC = 10,
            ENUM_SET_ACTOR_ENABLE_FUNC = 11, LIFT_UP = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_HideMonsters", Value = 11)]
            CS_HideMonsters = 11,
            ENUM_LOAD_SILENCE_RES_FUNC = 12, UNLOCK_MODE = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_CameraAnimation", Value = 12)]
            CS_CameraAnimation = 12,
            ENUM_SCREEN_SHAKE_FUNC = 13, SEVEN_DAY_END = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_PlayBgm", Value = 13)]
            CS_PlayBgm = 13,
            ENUM_SCREEN_FADE_FUNC = 14, OpenFireworks = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_StopBgm", Value = 14)]
            CS_StopBgm = 14,
            ENUM_SCREEN_MOVE_FUNC = 15, STORY_MSG_Child = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_CameraShake", Value = 15)]
            CS_CameraShake = 15,
            ELITE_CHAT = 16, ENUM_SCREEN_ZOOM_FUNC = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_PlayEffect", Value = 16)]
            CS_PlayEffect = 16,
            ENUM_SET_ACTOR_POS_FUNC = 17, STORY_MSG_Child2 = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_PlaySkill", Value = 17)]
            CS_PlaySkill = 17,
            ENUM_SET_ACTOR_DIR_FUNC = 18, STORY_MSG_Child3 = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_Teleport", Value = 18)]
            CS_Teleport = 18,
            ENUM_PLAY_CAMERA_FUNC = 19, STORY_MSG_Child4 = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_HidePet", Value = 19)]
            CS_HidePet = 19,
            /// <summary>
            /// ENUM_F_NUM is 20, equal to CS_ShowPet, not one past it. A loop bounded by i &lt;
            /// (int)CutSceneFunction.ENUM_F_NUM stops at 19 and leaves out CS_ShowPet.
            /// </summary>
            ENUM_F_NUM = 20, STORY_MSG_Child5 = 20,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_ShowPet", Value = 20)]
            CS_ShowPet = 20
        }

        /// <summary>
        /// default(TaskType) is Kill. Lesson has the value 4 here, which is a separate number space
        /// from LessonType's 500 range.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"TaskType")]
        public enum TaskType
        {
            /// <summary>
            /// none, RACE and Kill are 0, while kill, spelled in lower case on the next line, is 1,
            /// the value of Scene. TaskType.kill and TaskType.Kill are different members.
            /// </summary>
            RACE = 0, none = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Kill", Value = 0)]
            Kill = 0,
            Hunt = 1, kill = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"Scene", Value = 1)]
            Scene = 1,
            Arena = 2, collect = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"Talk", Value = 2)]
            Talk = 2,
            Contribute = 3, getLink = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"GetItem", Value = 3)]
            GetItem = 3,
            /// <summary>
            /// BOSS and enqAns equal Lesson at 4, the highest TaskType value, so TaskType has five
            /// values, 0 to 4.
            /// </summary>
            BOSS = 4, enqAns = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"Lesson", Value = 4)]
            Lesson = 4
        }

        /// <summary>
        /// NPCFUNC_NONE is 0, so an unset NPCFuncType reads as no function. Values 0 to 9 are
        /// contiguous.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"NPCFuncType")]
        public enum NPCFuncType
        {
            /// <summary>
            /// ErrorNpc and NPC_FUNC_COMMON_SHOP are 0, the same as NPCFUNC_NONE, so a default
            /// NPCFuncType compares equal to each of them.
            /// </summary>
            ErrorNpc = 0, NPC_FUNC_COMMON_SHOP = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_NONE", Value = 0)]
            NPCFUNC_NONE = 0,
            /// <summary>
            /// Shop is 1, equal to NPCFUNC_PET, and the NPC_FUNC_SHOP_ names run from 1 to 4. As a
            /// result, NPC_FUNC_SHOP_DIAMOND == NPCFUNC_PET is true.
            /// </summary>
            NPC_FUNC_SHOP_DIAMOND = 1, Shop = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_PET", Value = 1)]
            NPCFUNC_PET = 1,
            Command = 2, NPC_FUNC_SHOP_GOLD = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_ITEM", Value = 2)]
            NPCFUNC_ITEM = 2,
            Harbor = 3, NPC_FUNC_SHOP_JJC = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_EQUIP", Value = 3)]
            NPCFUNC_EQUIP = 3,
            Job = 4, NPC_FUNC_SHOP_GUILD = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_SECRET", Value = 4)]
            NPCFUNC_SECRET = 4,
            NPC_FUNC_EXCHANGE = 5, Signup = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_SKILL", Value = 5)]
            NPCFUNC_SKILL = 5,
            NPC_FUNC_MATERIAL_CLEAN = 6, Storeplace = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_BADGE", Value = 6)]
            NPCFUNC_BADGE = 6,
            NPC_FUNC_MATERIAL_UPGRADE = 7, Transmit = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_STORAGE", Value = 7)]
            NPCFUNC_STORAGE = 7,
            NPC_FUNC_MATERIAL_TRANSPOSE = 8, UnionBuild = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_MEDAL", Value = 8)]
            NPCFUNC_MEDAL = 8,
            /// <summary>
            /// NPCFUNC_ACTIVATION_CODE at 9 is the highest value, so a new function number would
            /// take 10 to keep the run unbroken.
            /// </summary>
            NPC_FUNC_MATERIAL_CLEAN_GEM = 9, Sail = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_ACTIVATION_CODE", Value = 9)]
            NPCFUNC_ACTIVATION_CODE = 9
        }

    }
}
