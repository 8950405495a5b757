/*
 * Client-to-server protobuf-net message with a required sessionID, petID and skillType, where
 * skillType uses the nested SkillType enum below.
 */
using System;
using ProtoBuf;
using global::ixtador;


namespace ixtador 
{
// 升级技能
[Serializable, ProtoContract(Name=@"C2S_UpgradePetSkill")]
public class C2S_UpgradePetSkill : IExtensible
{
	private int _sessionID;
	[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
	public int sessionID
	{
		get { return _sessionID; }
		set { _sessionID = value; }
	}
	private int _petID;
	[ProtoMember(2, IsRequired = true, Name=@"petID", DataFormat = DataFormat.TwosComplement)]
	public int petID
	{
		get { return _petID; }
		set { _petID = value; }
	}
	/// <summary>
	/// Written as the enum's integer varint. A new instance holds 0, which names no SkillType
	/// member, so this property needs to be set before the message is sent.
	/// </summary>
	private SkillType _skillType;
	[ProtoMember(3, IsRequired = true, Name=@"skillType", DataFormat = DataFormat.TwosComplement)]
	public SkillType skillType
	{
		get { return _skillType; }
		set { _skillType = value; }
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return null;
	}
    /// <summary>
    /// Each ProtoEnum value equals its C# value, 1 and 2, so the wire number and the enum number
    /// are the same.
    /// </summary>
    [ProtoContract(Name=@"SkillType")]
	public enum SkillType
	{
		[ProtoEnum(Name=@"NORMAL_SKILL", Value=1)]
		NORMAL_SKILL = 1,
		[ProtoEnum(Name=@"BACK_SKILL", Value=2)]
		BACK_SKILL = 2,
	}
}

}
