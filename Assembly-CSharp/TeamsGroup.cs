using UnityEngine;

/// <summary>
/// The team bar of the team edit page: one TeamItem per team position, in child order. Tapping a
/// slot selects that position in TeamManager, which calls back into setSelectedIndex through the
/// page.
/// </summary>
public class TeamsGroup : FensalixBaseObject
{
	private TeamItem[] teamItems;
	private int selectedIndex = -1;
	private int displayState;

	public override void Awake()
	{
		base.Awake();
		teamItems = GetComponentsInChildren<TeamItem>();
		for (int i = 0; i < teamItems.Length; i++) {
			teamItems[i].OnItemClickDelegate = onItemClick;
		}
	}

	/// <summary>
	/// Fills each slot with the team's card at that position, or empties it.
	/// </summary>
	public void setTeams(Team team)
	{
		for (int i = 0; i < teamItems.Length; i++) {
			CardEntity card = null;
			if (team != null && team.containMemberPosition(i)) {
				card = Profile.sharedProfile.PlayerInfoData.getCardByID(team.getIDByPosition(i));
			}
			if (card != null) {
				CardStaticData s = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId);
				teamItems[i].setEnable(true);
				teamItems[i].setCharAttributte(card.CardId, s.ArmyType1, s.ArmyType2, card.Level, card.Hp, card.Attack,
				                               card.Cd, card.Dodge, card.Ac, card.Damage, 0, 0, 0, 0, 0, 0);
			} else {
				teamItems[i].setEnable(false);
			}
			teamItems[i].changeDisplayProperty(displayState);
		}
		setSelectedIndex(selectedIndex);
	}

	public void changeDisplayProperty(int state)
	{
		displayState = state;
		for (int i = 0; i < teamItems.Length; i++) {
			teamItems[i].changeDisplayProperty(state);
		}
	}

	/// <summary>
	/// Highlights slot idx only; -1 highlights none.
	/// </summary>
	public void setSelectedIndex(int idx)
	{
		selectedIndex = idx;
		for (int i = 0; i < teamItems.Length; i++) {
			teamItems[i].setSelected(i == idx);
		}
	}

	private void onItemClick(TeamItem item)
	{
		int idx = System.Array.IndexOf(teamItems, item);
		if (idx >= 0) {
			TeamManager.shareManager.addSelectedMember(idx);
		}
	}
}
