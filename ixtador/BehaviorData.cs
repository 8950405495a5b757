/*
 * Defines one behavior event record as a protobuf-net message, mapping each property to a fixed
 * field number so the record can be serialized to and from protobuf bytes. The first four fields
 * (time, the two behavior types and the platform) are marked required, so they are written on
 * every serialization, even when zero. The rest are optional and carry a DefaultValue, so a field
 * whose value equals its default is left off the wire. Each private field starts at that same
 * default, so a decoded message with a field missing holds the default for it.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BehaviorData")]
    public partial class BehaviorData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is required, so a time of 0 is still written. As an unsigned varint, 300 takes
        /// two bytes (0xAC 0x02).
        /// </summary>
        private uint _time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private GameBehaviorType _gameBehaviorType;
        /// <summary>
        /// Enum members are encoded as the varint of their underlying numeric value, so renumbering
        /// an enum member changes what existing data decodes to.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gameBehaviorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameBehaviorType gameBehaviorType
        {
            get { return _gameBehaviorType; }
            set { _gameBehaviorType = value; }
        }
        private PlayerBehaviorType _playerBehaviorType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"playerBehaviorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PlayerBehaviorType playerBehaviorType
        {
            get { return _playerBehaviorType; }
            set { _playerBehaviorType = value; }
        }
        private PlatformType _platform;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PlatformType platform
        {
            get { return _platform; }
            set { _platform = value; }
        }
        /// <summary>
        /// The initializer matches the DefaultValue attribute. This matters because a value equal
        /// to the default is skipped on write and left at the initializer on read, so a runtimeId
        /// of 0 round-trips as 0 without costing any bytes.
        /// </summary>
        private uint _runtimeId = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"runtimeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint runtimeId
        {
            get { return _runtimeId; }
            set { _runtimeId = value; }
        }
        private int _sceneId = default(int);
        /// <summary>
        /// Field numbers, not property names, identify fields on the wire, so changing any number
        /// here breaks compatibility with data already stored.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }
        private int _playerPosX = default(int);
        /// <summary>
        /// TwosComplement sends a signed int as a plain varint, so a negative coordinate like -5 is
        /// sign-extended to 64 bits and takes ten bytes. ZigZag would take one byte for the same
        /// value, but switching the format changes the encoding that existing readers expect.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"playerPosX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerPosX
        {
            get { return _playerPosX; }
            set { _playerPosX = value; }
        }
        private int _playerPosY = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"playerPosY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerPosY
        {
            get { return _playerPosY; }
            set { _playerPosY = value; }
        }
        private int _playerPosZ = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"playerPosZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerPosZ
        {
            get { return _playerPosZ; }
            set { _playerPosZ = value; }
        }
        private string _gui = "";
        /// <summary>
        /// String fields are written length-prefixed as UTF-8, and are skipped like the numeric
        /// fields when they equal their default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"gui", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string gui
        {
            get { return _gui; }
            set { _gui = value; }
        }
        private int _mouseX = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"mouseX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int mouseX
        {
            get { return _mouseX; }
            set { _mouseX = value; }
        }
        private int _mouseY = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"mouseY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int mouseY
        {
            get { return _mouseY; }
            set { _mouseY = value; }
        }
        private uint _key = default(uint);
        /// <summary>
        /// Unlike the signed fields, this unsigned value never needs sign extension, so small keys
        /// stay one or two bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint key
        {
            get { return _key; }
            set { _key = value; }
        }
        private int _userid = default(int);
        /// <summary>
        /// The user id is a signed int with TwosComplement, so a negative id would take ten bytes,
        /// the same as the coordinates.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private string _username = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        private string _systemInfo = "";
        /// <summary>
        /// Free-form text fields like this one have no length limit in the contract, so the encoded
        /// size grows with whatever the caller puts in them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"systemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string systemInfo
        {
            get { return _systemInfo; }
            set { _systemInfo = value; }
        }
        private string _custom = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string custom
        {
            get { return _custom; }
            set { _custom = value; }
        }
        /// <summary>
        /// Returning null even when createIfMissing is true gives the message no extension store,
        /// so fields with numbers not declared here are not kept when a message is decoded and then
        /// re-encoded.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
