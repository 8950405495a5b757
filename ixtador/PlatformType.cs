using ProtoBuf;

namespace ixtador {
    /// <summary>
    /// Identifies the device platform a client reports. Values are sent as numbers, so existing
    /// entries must keep their numbers.
    /// </summary>
    [ProtoContract(Name="PlatformType")]
    public enum PlatformType
    {
        PLATFORM_OTHER = 0,
        /// <summary>
        ///未知
        /// </summary>   
        [ProtoEnum(Name="PLATFORM_Unknown", Value = 0)]
        PLATFORM_Unknown = 0,

        PLATFORM_GOOGLE = 1,
        /// <summary>
        ///web player Windows平台
        /// </summary>   
        [ProtoEnum(Name="PLATFORM_WindowsWebPlayer", Value = 1)]
        PLATFORM_WindowsWebPlayer = 1,

        PLATFORM_STEAM = 2,
        /// <summary>
        ///Editor Windows
        /// </summary>   
        [ProtoEnum(Name="PLATFORM_WindowsEditor", Value = 2)]
        PLATFORM_WindowsEditor = 2,

        PLATFORM_MUMUMEDIA = 3,
        /// <summary>
        ///web player MacOS平台
        /// </summary>   
        [ProtoEnum(Name="PLATFORM_OSXWebPlayer", Value = 3)]
        PLATFORM_OSXWebPlayer = 3,

        PLATFORM_FACEBOOK = 4,
        /// <summary>
        ///Editor MacOS
        /// </summary>   
        [ProtoEnum(Name="PLATFORM_OSXEditor", Value = 4)]
        PLATFORM_OSXEditor = 4,

        /// <summary>
        ///iPhone平台
        /// </summary>   
        [ProtoEnum(Name="PLATFORM_IOS", Value = 5)]
        PLATFORM_IOS = 5,

        /// <summary>
        ///Android平台
        /// </summary>   
        [ProtoEnum(Name="PLATFORM_ANDROID", Value = 6)]
        PLATFORM_ANDROID = 6,
}
}
