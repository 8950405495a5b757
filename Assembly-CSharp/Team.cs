using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A team: card uids at positions 0 to 4 (position 0 is the leader slot), at most one card a
/// position and one position a card.
/// </summary>
public class Team
{
	public int TeamID;
	private SortedDictionary<int, string> members = new SortedDictionary<int, string>();

	public static Team createBlankTeam(int id)
	{
		Team t = new Team();
		t.TeamID = id;
		return t;
	}

	/// <summary>
	/// The member uids in position order.
	/// </summary>
	public ArrayList getMembers()
	{
		return new ArrayList(members.Values);
	}

	/// <summary>
	/// Puts the card at position; the card leaves its old position and a card already there is
	/// replaced.
	/// </summary>
	public void addMembers(string id, int position)
	{
		int old = getMemberPosition(id);
		if (old != -1)
			members.Remove(old);
		members[position] = id;
	}

	public void removeMemberByIndex(int position)
	{
		members.Remove(position);
	}

	/// <summary>
	/// The card's position, or -1 when it is not in the team.
	/// </summary>
	public int getMemberPosition(string id)
	{
		foreach (KeyValuePair<int, string> m in members)
		{
			if (m.Value == id)
				return m.Key;
		}
		return -1;
	}

	/// <summary>
	/// The card uid at position, or null when the position is empty.
	/// </summary>
	public string getIDByPosition(int position)
	{
		string id;
		return members.TryGetValue(position, out id) ? id : null;
	}

	public bool containMember(string id)
	{
		return getMemberPosition(id) != -1;
	}

	public bool containMemberPosition(int position)
	{
		return members.ContainsKey(position);
	}
}
