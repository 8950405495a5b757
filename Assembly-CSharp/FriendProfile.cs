/*
 * Plain data for one player: ID, level, name, last-login time string and leader card details.
 */
using UnityEngine;

public class FriendProfile {
	public string uuid;
	public int lv;
	public string name;
	public string lastLoginTime;

	public string cardLeaderUID;
	public int cardLeaderCardID;
	public int cardLeaderCardLv;
	public int leaderCardActiveSkillID;
	public int leaderCardPassiveSkillID;
	public int leaderCardRefitID;
}
