using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 2019: the profile of the player found.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C12010SearchFriendResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public FriendProfile profile;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		profile = ReadProfile(bytes);
	}

	/// <summary>
	/// One player as the friend replies write it: uuid, level, name, last login, then the leader
	/// card's uid, card id, level, active skill, passive skill and refit.
	/// </summary>
	public static FriendProfile ReadProfile(ByteArray bytes)
	{
		FriendProfile p = new FriendProfile();
		bytes.ReadString(out p.uuid);
		bytes.ReadInt(out p.lv);
		bytes.ReadString(out p.name);
		bytes.ReadString(out p.lastLoginTime);
		bytes.ReadString(out p.cardLeaderUID);
		bytes.ReadInt(out p.cardLeaderCardID);
		bytes.ReadInt(out p.cardLeaderCardLv);
		bytes.ReadInt(out p.leaderCardActiveSkillID);
		bytes.ReadInt(out p.leaderCardPassiveSkillID);
		bytes.ReadInt(out p.leaderCardRefitID);
		return p;
	}

	/// <summary>A count, then that many profiles (the lists of 2012 and 6004).</summary>
	public static List<FriendProfile> ReadProfiles(ByteArray bytes)
	{
		List<FriendProfile> list = new List<FriendProfile>();
		int count;
		bytes.ReadInt(out count);
		for (int i = 0; i < count; i++)
		{
			list.Add(ReadProfile(bytes));
		}
		return list;
	}
}
