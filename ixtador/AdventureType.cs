			/*
			 * Protobuf enum with two members whose wire values are 1 and 2; 0 names no member.
			 */
			using ProtoBuf;

namespace ixtador
{
    [ProtoContract(Name=@"AdventureType")]
    public enum AdventureType
    {
        
        [ProtoEnum(Name=@"AdventureMoney", Value=1)]
        AdventureMoney = 1,
        [ProtoEnum(Name=@"AdventureExp", Value=2)]
        AdventureExp = 2,
    }
}
