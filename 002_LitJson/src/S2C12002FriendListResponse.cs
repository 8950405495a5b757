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
		int fdListCount;
		bytes.ReadInt(out fdListCount);
		for (int i = 0; i < fdListCount; i++)
		{
			fdList.Add(S2C12010SearchFriendResponse.ReadProfile(bytes));
		}
		int suggestFdListCount;
		bytes.ReadInt(out suggestFdListCount);
		for (int i = 0; i < suggestFdListCount; i++)
		{
			suggestFdList.Add(S2C12010SearchFriendResponse.ReadProfile(bytes));
		}
		int requestFdListCount;
		bytes.ReadInt(out requestFdListCount);
		for (int i = 0; i < requestFdListCount; i++)
		{
			requestFdList.Add(S2C12010SearchFriendResponse.ReadProfile(bytes));
		}
	}
}
