/*
 * Protobuf log record with four required fields (time, uid, a SlogType and a ClientType) followed
 * by five optional ones, four integers and a byte array. The two enums are declared inside the
 * class, so outside code names them as SlogData.SlogType and SlogData.ClientType. Enum fields
 * travel as their numeric value, so aliases sharing a number cannot be told apart once serialized.
 */
using System;
			using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name=@"SlogData")]
    public class SlogData : IExtensible
    {
		
		public SlogData() {
		}
		
        private uint _time;
        /// <summary>
        /// An unsigned time is written as a plain varint, so values up to 4294967295 fit in at most
        /// five bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private int _uid;
        [ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private SlogType _type;
        [ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SlogType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private ClientType _clientType;
        [ProtoMember(4, IsRequired = true, Name=@"clientType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ClientType clientType
        {
            get { return _clientType; }
            set { _clientType = value; }
        }
        private int _value1 = default(int);
        /// <summary>
        /// Optional with default 0: protobuf-net skips writing the field when it equals 0, and a
        /// message lacking it leaves the initializer's 0 in place; the same holds for value2,
        /// consumeType and consumeNum.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }
        private int _value2 = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }
        private int _consumeType = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"consumeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeType
        {
            get { return _consumeType; }
            set { _consumeType = value; }
        }
        private int _consumeNum = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"consumeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeNum
        {
            get { return _consumeNum; }
            set { _consumeNum = value; }
        }
        private byte[] _cmd = null;
        /// <summary>
        /// A null array is left out of the output; a non-null one, even an empty one, goes as
        /// length-delimited bytes under tag 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }
    
    [ProtoContract(Name=@"ClientType")]
    public enum ClientType
    {
        
        /// <summary>
        /// Each unannotated name shares its number with the annotated name after it, so PC and
        /// CLIENT_WEB are the same value 1 and Enum.ToString may return either.
        /// </summary>
        PC = 1,
        [ProtoEnum(Name=@"CLIENT_WEB", Value=1)]
        CLIENT_WEB = 1,
        H5 = 2,
        [ProtoEnum(Name=@"CLIENT_IOS", Value=2)]
        CLIENT_IOS = 2,
        XXX = 3,
        [ProtoEnum(Name=@"CLIENT_ANDROID", Value=3)]
        CLIENT_ANDROID = 3,
    }
    
    [ProtoContract(Name=@"SlogType")]
    public enum SlogType
    {
        
        /// <summary>
        /// Pairs again share numbers; the ProtoEnum attribute supplies the schema name for each
        /// number, and the unattributed alias is only a second C# name.
        /// </summary>
        R = 1,
        [ProtoEnum(Name=@"REGISTER", Value=1)]
        REGISTER = 1,
        Login = 2,
        [ProtoEnum(Name=@"LOGIN", Value=2)]
        LOGIN = 2,
        Logout = 3,
        [ProtoEnum(Name=@"LOGOUT", Value=3)]
        LOGOUT = 3,
        CJ = 4,
        [ProtoEnum(Name=@"CREATE_CHARACTER", Value=4)]
        CREATE_CHARACTER = 4,
        LevelUp = 5,
        [ProtoEnum(Name=@"ONLINE_COUNT", Value=5)]
        ONLINE_COUNT = 5,
        /// <summary>
        /// Values jump from 5 to 100 and then to 200, so a switch or range check has to list the
        /// numbers shown rather than assume a contiguous run.
        /// </summary>
        Consume = 100,
        [ProtoEnum(Name=@"CONSUME_RMB", Value=100)]
        CONSUME_RMB = 100,
        Nil2 = 101,
        [ProtoEnum(Name=@"CONSUME_MONEY", Value=101)]
        CONSUME_MONEY = 101,
        Nil3 = 102,
        [ProtoEnum(Name=@"PAY", Value=102)]
        PAY = 102,
        Nil4 = 103,
        [ProtoEnum(Name=@"CONSUME_HONOR", Value=103)]
        CONSUME_HONOR = 103,
        CreateUserOk = 200,
        [ProtoEnum(Name=@"RECEIVE_CMD", Value=200)]
        RECEIVE_CMD = 200,
    }
        /// <summary>
        /// Returns null for any createIfMissing, so no extension object is attached to a record.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
