			/*
			 * Three protobuf enums, ArmyBattleState, ArmyTitle and GetArmyType, several of which
			 * give two or three names to one number.
			 */
			using ProtoBuf;

namespace ixtador
{
    [ProtoContract(Name=@"ArmyBattleState")]
    public enum ArmyBattleState
    {
        
        /// <summary>
        /// Zero is the default of any enum field, so an unset ArmyBattleState reads as Apply, Wait
        /// and ARMY_STATE_FIGHTING alike.
        /// </summary>
        Apply = 0, Wait = 0,
        [ProtoEnum(Name=@"ARMY_STATE_FIGHTING", Value=0)]
        ARMY_STATE_FIGHTING = 0,
        Fight = 1, Ready = 1,
        [ProtoEnum(Name=@"ARMY_STATE_NOT_FIGHT", Value=1)]
        ARMY_STATE_NOT_FIGHT = 1,
        Fighting = 2, Over = 2,
        [ProtoEnum(Name=@"ARMY_STATE_DEAD", Value=2)]
        ARMY_STATE_DEAD = 2,
    }
    
    [ProtoContract(Name=@"ArmyTitle")]
    public enum ArmyTitle
    {
        /// <summary>
        /// The only member without a ProtoEnum attribute; it gives the enum a named 0 value.
        /// </summary>
        Army_Title_NONE = 0,
        
        /// <summary>
        /// ARMY_TITLE_CHIEF and ARMY_TITLE_SUB_CHIEF are plain aliases of 1 and 2.
        /// </summary>
        ARMY_TITLE_CHIEF = 1,
        [ProtoEnum(Name=@"ARMY_TITLE_LEADER", Value=1)]
        ARMY_TITLE_LEADER = 1,
        ARMY_TITLE_SUB_CHIEF = 2,
        [ProtoEnum(Name=@"ARMY_TITLE_VICE", Value=2)]
        ARMY_TITLE_VICE = 2,
        [ProtoEnum(Name=@"ARMY_TITLE_MEMBER", Value=3)]
        ARMY_TITLE_MEMBER = 3,
    }
    
    [ProtoContract(Name=@"GetArmyType")]
    public enum GetArmyType
    {
        
        /// <summary>
        /// Values run 1 to 11 with no 0 member, so default(GetArmyType) matches no name.
        /// </summary>
        [ProtoEnum(Name=@"ARMY_LIST", Value=1)]
        ARMY_LIST = 1,
        [ProtoEnum(Name=@"ARMY_MEMBER", Value=2)]
        ARMY_MEMBER = 2,
        [ProtoEnum(Name=@"ARMY_LOG", Value=3)]
        ARMY_LOG = 3,
        [ProtoEnum(Name=@"ARMY_APPLY", Value=4)]
        ARMY_APPLY = 4,
        [ProtoEnum(Name=@"ARMY_LIST_DETAIL", Value=5)]
        ARMY_LIST_DETAIL = 5,
        [ProtoEnum(Name=@"ARMY_BASE", Value=6)]
        ARMY_BASE = 6,
        [ProtoEnum(Name=@"ARMY_QQ", Value=7)]
        ARMY_QQ = 7,
        [ProtoEnum(Name=@"ARMY_REG", Value=8)]
        ARMY_REG = 8,
        [ProtoEnum(Name=@"ARMY_CAKE_LOG", Value=9)]
        ARMY_CAKE_LOG = 9,
        [ProtoEnum(Name=@"ARMY_TEAMPVP_RESULT", Value=10)]
        ARMY_TEAMPVP_RESULT = 10,
        [ProtoEnum(Name=@"ARMY_REWARD", Value=11)]
        ARMY_REWARD = 11,
    }
}
