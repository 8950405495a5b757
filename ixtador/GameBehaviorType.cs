/*
 * Defines the numeric codes 0 to 6 for a game behavior type, each carried by two member names that
 * share one value. Only the GBT_ names have ProtoEnum attributes, so only they map a name to a
 * wire value for protobuf-net.
 */
using ProtoBuf;

namespace ixtador {
    [ProtoContract(Name="GameBehaviorType")]
    public enum GameBehaviorType
    {
        /// <summary>
        /// Names that share a value compare equal after a cast. ToString on 0 may therefore return
        /// either this name or GBT_None, and Enum.Parse accepts both.
        /// </summary>
        GAME_BEHAVIOR_MOVE = 0,
        /// <summary>
        ///未定义游戏行为类型
        /// </summary>   
        [ProtoEnum(Name="GBT_None", Value = 0)]
        GBT_None = 0,

        GAME_BEHAVIOR_KILL_MONSTER = 1,
        /// <summary>
        ///游戏启动
        /// </summary>   
        [ProtoEnum(Name="GBT_Start", Value = 1)]
        GBT_Start = 1,

        GAME_BEHAVIOR_KILL_BOSS = 2,
        /// <summary>
        ///GUI日志
        /// </summary>   
        [ProtoEnum(Name="GBT_GUI", Value = 2)]
        GBT_GUI = 2,

        GAME_BEHAVIOR_LEVEL_UP = 3,
        /// <summary>
        ///文本日志
        /// </summary>   
        [ProtoEnum(Name="GBT_CustomLog", Value = 3)]
        GBT_CustomLog = 3,

        GAME_BEHAVIOR_PICK_UP_ITEM = 4,
        /// <summary>
        ///游戏状态
        /// </summary>   
        [ProtoEnum(Name="GBT_GameState", Value = 4)]
        GBT_GameState = 4,

        GAME_BEHAVIOR_PICK_UP_HEART = 5,
        /// <summary>
        ///任务
        /// </summary>   
        [ProtoEnum(Name="GBT_Quest", Value = 5)]
        GBT_Quest = 5,

        GAME_BEHAVIOR_PICK_UP_APPOINT_ITEM = 6,
        /// <summary>
        ///任务教学
        /// </summary>   
        [ProtoEnum(Name="GBT_Lesson", Value = 6)]
        GBT_Lesson = 6,
}
}
