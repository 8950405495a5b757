using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 6003, one page of helper friends: the next page (-1 after the last), then the friends.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C6004BattlePrepareFriendResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int lastPackageSeq;
	public List<FriendProfile> fdList = new List<FriendProfile>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out lastPackageSeq);
		fdList = S2C12010SearchFriendResponse.ReadProfiles(bytes);
	}
}
