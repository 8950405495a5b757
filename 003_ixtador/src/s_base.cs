			using ProtoBuf;

namespace ixtador
{
    /// <summary>
    /// Job values run 1–4. default(JobType) is 0 and matches none of them.
    /// </summary>
    [ProtoContract(Name=@"JobType")]
    public enum JobType
    {
        
        [ProtoEnum(Name=@"TEMPLAR", Value=1)]
        TEMPLAR = 1,
        [ProtoEnum(Name=@"WIZARD", Value=2)]
        WIZARD = 2,
        [ProtoEnum(Name=@"BASAKER", Value=3)]
        BASAKER = 3,
        [ProtoEnum(Name=@"ARCHER", Value=4)]
        ARCHER = 4,
    }
    
    [ProtoContract(Name=@"ChatType")]
    public enum ChatType
    {
        
        [ProtoEnum(Name=@"SINGLE", Value=1)]
        SINGLE = 1,
        [ProtoEnum(Name=@"CHANNEL", Value=2)]
        CHANNEL = 2,
        [ProtoEnum(Name=@"GLOBAL", Value=3)]
        GLOBAL = 3,
        [ProtoEnum(Name=@"TO_GM", Value=4)]
        TO_GM = 4,
    }
    
    [ProtoContract(Name=@"SocialType")]
    public enum SocialType
    {
        
        /// <summary>
        /// ERROR is -1, and a negative enum value takes ten bytes as a varint, whereas 1–6 take one
        /// each.
        /// </summary>
        [ProtoEnum(Name=@"ERROR", Value=-1)]
        ERROR = -1,
        [ProtoEnum(Name=@"FOLLOW", Value=1)]
        FOLLOW = 1,
        [ProtoEnum(Name=@"UNFOLLOW", Value=2)]
        UNFOLLOW = 2,
        [ProtoEnum(Name=@"BLOCK", Value=3)]
        BLOCK = 3,
        [ProtoEnum(Name=@"UNBLOCK", Value=4)]
        UNBLOCK = 4,
        [ProtoEnum(Name=@"GIVE_DIAMOND", Value=5)]
        GIVE_DIAMOND = 5,
        [ProtoEnum(Name=@"CHAT", Value=6)]
        CHAT = 6,
    }
}
