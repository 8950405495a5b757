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
            /// TitleType starts at 1, so 0 is not a member and default(TitleType) has no name.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"TITLE_GOD_BATTLE", Value = 1)]
            TITLE_GOD_BATTLE = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"TITLE_STAR_UNLOCK", Value = 2)]
            TITLE_STAR_UNLOCK = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"TITLE_STAR_ALL_GOLD", Value = 3)]
            TITLE_STAR_ALL_GOLD = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"TITLE_STAR_GOLD_COUNT", Value = 4)]
            TITLE_STAR_GOLD_COUNT = 4,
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
            [global::ProtoBuf.ProtoEnum(Name = @"FL", Value = 0)]
            FL = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"FM", Value = 1)]
            FM = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"FR", Value = 2)]
            FR = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"BL", Value = 3)]
            BL = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"BM", Value = 4)]
            BM = 4,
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
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_QUEST", Value = 0)]
            FAIL_QUEST = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_BAG", Value = 1)]
            FAIL_BAG = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_EQUIP", Value = 2)]
            FAIL_EQUIP = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_ENHANCEEQUIP", Value = 3)]
            FAIL_ENHANCEEQUIP = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_SKILLPLATE", Value = 4)]
            FAIL_SKILLPLATE = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_PET", Value = 5)]
            FAIL_PET = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"FAIL_PVPRANK", Value = 6)]
            FAIL_PVPRANK = 6,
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
            [global::ProtoBuf.ProtoEnum(Name = @"Weapon", Value = 0)]
            Weapon = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"SecWea", Value = 1)]
            SecWea = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"Head", Value = 2)]
            Head = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"Body", Value = 3)]
            Body = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"Feet", Value = 4)]
            Feet = 4,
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
            [global::ProtoBuf.ProtoEnum(Name = @"UI_NULL", Value = 0)]
            UI_NULL = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_TIANFU", Value = 1)]
            UI_TIANFU = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_HUANSHENZHAOHUAN", Value = 2)]
            UI_HUANSHENZHAOHUAN = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_QIANGHUA", Value = 3)]
            UI_QIANGHUA = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JUNTUAN", Value = 4)]
            UI_JUNTUAN = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_SHEJIAO", Value = 5)]
            UI_SHEJIAO = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_GUAJI", Value = 6)]
            UI_GUAJI = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JINJI", Value = 7)]
            UI_JINJI = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_PEIYANG", Value = 8)]
            UI_PEIYANG = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_TILI", Value = 9)]
            UI_TILI = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_BUYYINBI", Value = 10)]
            UI_BUYYINBI = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_HUANSHENCHUZHAN", Value = 11)]
            UI_HUANSHENCHUZHAN = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_DUORENFUBEN", Value = 12)]
            UI_DUORENFUBEN = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_RICHANGRENWU", Value = 13)]
            UI_RICHANGRENWU = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_SAODANG", Value = 14)]
            UI_SAODANG = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_BOSSFUBEN", Value = 15)]
            UI_BOSSFUBEN = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_BAOSHI", Value = 16)]
            UI_BAOSHI = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JINENGXUANZE", Value = 17)]
            UI_JINENGXUANZE = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_PAIMINGJIANGLI", Value = 18)]
            UI_PAIMINGJIANGLI = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_DAILYREWARD", Value = 19)]
            UI_DAILYREWARD = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JINENGXUEXI", Value = 20)]
            UI_JINENGXUEXI = 20,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_KEYIN", Value = 21)]
            UI_KEYIN = 21,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_MOYAO", Value = 22)]
            UI_MOYAO = 22,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_JINGYING", Value = 23)]
            UI_JINGYING = 23,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_MAOXIANDAO", Value = 24)]
            UI_MAOXIANDAO = 24,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_DANCE", Value = 25)]
            UI_DANCE = 25,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_GUARD", Value = 26)]
            UI_GUARD = 26,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_STAR", Value = 27)]
            UI_STAR = 27,
            [global::ProtoBuf.ProtoEnum(Name = @"UI_DUAL", Value = 28)]
            UI_DUAL = 28,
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
            [global::ProtoBuf.ProtoEnum(Name = @"LESSON_MOYAO", Value = 509)]
            LESSON_MOYAO = 509
        }

        /// <summary>
        /// ItemType values 0 to 7 are contiguous, and default(ItemType) is IT_Equip.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"ItemType")]
        public enum ItemType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Equip", Value = 0)]
            IT_Equip = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Quest", Value = 1)]
            IT_Quest = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Scroll", Value = 2)]
            IT_Scroll = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Treasure", Value = 3)]
            IT_Treasure = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Medal", Value = 4)]
            IT_Medal = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Cost", Value = 5)]
            IT_Cost = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Comm", Value = 6)]
            IT_Comm = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"IT_Drug", Value = 7)]
            IT_Drug = 7
        }

        /// <summary>
        /// SkillTarget and SkillType both default to their 0 member, Single and Damage.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"SkillTarget")]
        public enum SkillTarget
        {
            [global::ProtoBuf.ProtoEnum(Name = @"Single", Value = 0)]
            Single = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"All", Value = 1)]
            All = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"ShortAll", Value = 2)]
            ShortAll = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"LongAll", Value = 3)]
            LongAll = 3
        }

        [global::ProtoBuf.ProtoContract(Name = @"SkillType")]
        public enum SkillType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"Damage", Value = 0)]
            Damage = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Heal", Value = 1)]
            Heal = 1
        }

        /// <summary>
        /// TalentType starts at 1, so 0 is not a member and default(TalentType) has no name.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"TalentType")]
        public enum TalentType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"TALENT_ATTACK", Value = 1)]
            TALENT_ATTACK = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"TALENT_DEFEND", Value = 2)]
            TALENT_DEFEND = 2,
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
            /// EXTATTR_NONE is -1. As a varint, a negative value is written in ten bytes, and
            /// default(AttrType) is EXTATTR_STR (0), not NONE.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_NONE", Value = -1)]
            EXTATTR_NONE = -1,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_STR", Value = 0)]
            EXTATTR_STR = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_DEX", Value = 1)]
            EXTATTR_DEX = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_INT", Value = 2)]
            EXTATTR_INT = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_HP", Value = 3)]
            EXTATTR_HP = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PATK", Value = 4)]
            EXTATTR_PATK = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_MATK", Value = 5)]
            EXTATTR_MATK = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PDEF", Value = 6)]
            EXTATTR_PDEF = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_MDEF", Value = 7)]
            EXTATTR_MDEF = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_HIT", Value = 8)]
            EXTATTR_HIT = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_CRI", Value = 9)]
            EXTATTR_CRI = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PAR", Value = 10)]
            EXTATTR_PAR = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_DOD", Value = 11)]
            EXTATTR_DOD = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_RES", Value = 12)]
            EXTATTR_RES = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PEN", Value = 13)]
            EXTATTR_PEN = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_CRIX", Value = 14)]
            EXTATTR_CRIX = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_PARX", Value = 15)]
            EXTATTR_PARX = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_SPEED", Value = 16)]
            EXTATTR_SPEED = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_CATK", Value = 17)]
            EXTATTR_CATK = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_DAMREVISE", Value = 18)]
            EXTATTR_DAMREVISE = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_DAMANTI", Value = 19)]
            EXTATTR_DAMANTI = 19,
            /// <summary>
            /// The 50 to 55 block sits apart from the 0 to 19 block it shares names with. The
            /// numbers, not the name prefixes, are what the servers receive.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_HIT", Value = 50)]
            EXTATTR_LV_HIT = 50,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_CRI", Value = 51)]
            EXTATTR_LV_CRI = 51,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_PAR", Value = 52)]
            EXTATTR_LV_PAR = 52,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_DOD", Value = 53)]
            EXTATTR_LV_DOD = 53,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_RES", Value = 54)]
            EXTATTR_LV_RES = 54,
            [global::ProtoBuf.ProtoEnum(Name = @"EXTATTR_LV_PEN", Value = 55)]
            EXTATTR_LV_PEN = 55,
            /// <summary>
            /// PERATTR values start at 20, directly after EXTATTR_DAMANTI at 19. Adding a plain
            /// EXTATTR at 20 would collide with PERATTR_STR.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_STR", Value = 20)]
            PERATTR_STR = 20,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_DEX", Value = 21)]
            PERATTR_DEX = 21,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_INT", Value = 22)]
            PERATTR_INT = 22,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_HP", Value = 23)]
            PERATTR_HP = 23,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_PATK", Value = 24)]
            PERATTR_PATK = 24,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_MATK", Value = 25)]
            PERATTR_MATK = 25,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_PDEF", Value = 26)]
            PERATTR_PDEF = 26,
            [global::ProtoBuf.ProtoEnum(Name = @"PERATTR_MDEF", Value = 27)]
            PERATTR_MDEF = 27,
            /// <summary>
            /// The PETATTR prefix differs from the others, but these are ordinary members of
            /// AttrType with values 40 to 45.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_PATKT", Value = 40)]
            PETATTR_PATKT = 40,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_MATKT", Value = 41)]
            PETATTR_MATKT = 41,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_HITT", Value = 42)]
            PETATTR_HITT = 42,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_CRIT", Value = 43)]
            PETATTR_CRIT = 43,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_PENT", Value = 44)]
            PETATTR_PENT = 44,
            [global::ProtoBuf.ProtoEnum(Name = @"PETATTR_SPEED", Value = 45)]
            PETATTR_SPEED = 45,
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
            [global::ProtoBuf.ProtoEnum(Name = @"CS_ChangeScene", Value = 0)]
            CS_ChangeScene = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_FadeOut", Value = 1)]
            CS_FadeOut = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_FadeIn", Value = 2)]
            CS_FadeIn = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_Wait", Value = 3)]
            CS_Wait = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_Talk", Value = 4)]
            CS_Talk = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_PlayAnimation", Value = 5)]
            CS_PlayAnimation = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_Move", Value = 6)]
            CS_Move = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_FadeText", Value = 7)]
            CS_FadeText = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_SpawnNPC", Value = 8)]
            CS_SpawnNPC = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_MoveCamera", Value = 9)]
            CS_MoveCamera = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_RemoveNPC", Value = 10)]
            CS_RemoveNPC = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_HideMonsters", Value = 11)]
            CS_HideMonsters = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_CameraAnimation", Value = 12)]
            CS_CameraAnimation = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_PlayBgm", Value = 13)]
            CS_PlayBgm = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_StopBgm", Value = 14)]
            CS_StopBgm = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_CameraShake", Value = 15)]
            CS_CameraShake = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_PlayEffect", Value = 16)]
            CS_PlayEffect = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_PlaySkill", Value = 17)]
            CS_PlaySkill = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_Teleport", Value = 18)]
            CS_Teleport = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"CS_HidePet", Value = 19)]
            CS_HidePet = 19,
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
            [global::ProtoBuf.ProtoEnum(Name = @"Kill", Value = 0)]
            Kill = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Scene", Value = 1)]
            Scene = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"Talk", Value = 2)]
            Talk = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"GetItem", Value = 3)]
            GetItem = 3,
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
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_NONE", Value = 0)]
            NPCFUNC_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_PET", Value = 1)]
            NPCFUNC_PET = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_ITEM", Value = 2)]
            NPCFUNC_ITEM = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_EQUIP", Value = 3)]
            NPCFUNC_EQUIP = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_SECRET", Value = 4)]
            NPCFUNC_SECRET = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_SKILL", Value = 5)]
            NPCFUNC_SKILL = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_BADGE", Value = 6)]
            NPCFUNC_BADGE = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_STORAGE", Value = 7)]
            NPCFUNC_STORAGE = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_MEDAL", Value = 8)]
            NPCFUNC_MEDAL = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"NPCFUNC_ACTIVATION_CODE", Value = 9)]
            NPCFUNC_ACTIVATION_CODE = 9
        }

    }
}
