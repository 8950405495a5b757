			/*
			 * Declares the job, chat and social kinds exchanged as protobuf enums. Each value
			 * carries several alias names, but only the integer travels, so every alias of a
			 * number is the same value to a peer.
			 */
			using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// Job values run 1–4. default(JobType) is 0 and matches none of them.
    /// </summary>
    [ProtoContract(Name=@"JobType")]
    public enum JobType
    {
        
        /// <summary>
        /// Warrior and DefenderW are both 1, equal to TEMPLAR, so code comparing any of them
        /// matches the same jobs.
        /// </summary>
        DefenderW = 1, Warrior = 1,
        [ProtoEnum(Name=@"TEMPLAR", Value=1)]
        TEMPLAR = 1,
        KillerL = 2, Mage = 2,
        [ProtoEnum(Name=@"WIZARD", Value=2)]
        WIZARD = 2,
        KillerW = 3, Taoist = 3,
        [ProtoEnum(Name=@"BASAKER", Value=3)]
        BASAKER = 3,
        Monk = 4, __num = 4,
        [ProtoEnum(Name=@"ARCHER", Value=4)]
        ARCHER = 4,
    }
    
    /// <summary>
    /// Values run 1–4 with no 0, so an unset ChatType matches no member.
    /// </summary>
    [ProtoContract(Name=@"ChatType")]
    public enum ChatType
    {
        
        Guild = 1,
        [ProtoEnum(Name=@"SINGLE", Value=1)]
        SINGLE = 1,
        World = 2,
        [ProtoEnum(Name=@"CHANNEL", Value=2)]
        CHANNEL = 2,
        Sys = 3,
        [ProtoEnum(Name=@"GLOBAL", Value=3)]
        GLOBAL = 3,
        Private = 4,
        [ProtoEnum(Name=@"TO_GM", Value=4)]
        TO_GM = 4,
    }
    
    /// <summary>
    /// There is no 0 member, so default(SocialType) is neither ERROR nor any social action.
    /// </summary>
    [ProtoContract(Name=@"SocialType")]
    public enum SocialType
    {
        
        NO = -1,
        /// <summary>
        /// ERROR is -1, and a negative enum value takes ten bytes as a varint, whereas 1–6 take one
        /// each.
        /// </summary>
        [ProtoEnum(Name=@"ERROR", Value=-1)]
        ERROR = -1,
        /// <summary>
        /// Each row of aliases shares the value of the ProtoEnum member below it. For example,
        /// SOCIAL_TYPE_FRIEND is 5, equal to GIVE_DIAMOND, not to FRIEND, which is 1.
        /// </summary>
        FRIEND = 1, SOCIAL_TYPE_FOLLOW = 1, SocialType_1 = 1,
        [ProtoEnum(Name=@"FOLLOW", Value=1)]
        FOLLOW = 1,
        APPLY = 2, SOCIAL_TYPE_BLACK = 2, SocialType_2 = 2,
        [ProtoEnum(Name=@"UNFOLLOW", Value=2)]
        UNFOLLOW = 2,
        BLACKLIST = 3, SOCIAL_TYPE_RECENT = 3, SocialType_3 = 3,
        [ProtoEnum(Name=@"BLOCK", Value=3)]
        BLOCK = 3,
        RECENT = 4, SOCIAL_TYPE_FOLLOWED = 4, SocialType_4 = 4,
        [ProtoEnum(Name=@"UNBLOCK", Value=4)]
        UNBLOCK = 4,
        RECOMMEND = 5, SOCIAL_TYPE_FRIEND = 5, SocialType_5 = 5,
        [ProtoEnum(Name=@"GIVE_DIAMOND", Value=5)]
        GIVE_DIAMOND = 5,
        APPPROVAL = 6, SOCIAL_TYPE_RANK = 6, SocialType_6 = 6,
        [ProtoEnum(Name=@"CHAT", Value=6)]
        CHAT = 6,
    }
}
