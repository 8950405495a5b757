/*
 * Defines player behavior codes 0 to 3, each under two names with one value; the PBT_ names carry
 * the ProtoEnum mapping.
 */
using ProtoBuf;

namespace ixtador {
    [ProtoContract(Name="PlayerBehaviorType")]
    public enum PlayerBehaviorType
    {
        /// <summary>
        /// Zero is the enum's default, so a field of this type that is never set reads as this
        /// value and its PBT_None alias.
        /// </summary>
        PLAYER_BEHAVIOR_UPGRADE_EQUIP = 0,
        /// <summary>
        ///未定义玩家行为类型
        /// </summary>   
        [ProtoEnum(Name="PBT_None", Value = 0)]
        PBT_None = 0,

        PLAYER_BEHAVIOR_UPGRADE_TALENT = 1,
        /// <summary>
        ///点击
        /// </summary>   
        [ProtoEnum(Name="PBT_Click", Value = 1)]
        PBT_Click = 1,

        PLAYER_BEHAVIOR_UPGRADE_SKILL = 2,
        /// <summary>
        ///双击
        /// </summary>   
        [ProtoEnum(Name="PBT_DoubleClick", Value = 2)]
        PBT_DoubleClick = 2,

        PLAYER_BEHAVIOR_UPGRADE_RUNESTONE = 3,
        /// <summary>
        ///键盘按键
        /// </summary>   
        [ProtoEnum(Name="PBT_Keyboard", Value = 3)]
        PBT_Keyboard = 3,
}
}
