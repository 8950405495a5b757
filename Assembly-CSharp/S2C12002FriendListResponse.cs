using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 2011, one page of a friend list: the list type, the next page (-1 after the last),
/// then the friends, the suggested players and the requests.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C12002FriendListResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int friendType;
	public int nextIndex;
	public List<FriendProfile> fdList = new List<FriendProfile>();
	public List<FriendProfile> suggestFdList = new List<FriendProfile>();
	public List<FriendProfile> requestFdList = new List<FriendProfile>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out friendType);
		bytes.ReadInt(out nextIndex);
		fdList = S2C12010SearchFriendResponse.ReadProfiles(bytes);
		suggestFdList = S2C12010SearchFriendResponse.ReadProfiles(bytes);
		requestFdList = S2C12010SearchFriendResponse.ReadProfiles(bytes);
	}
}
