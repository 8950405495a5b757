using System.Collections.Generic;

/// <summary>
/// The player's teams (index 0 to 4, from 5002; sent back one by one as 5003), the team being
/// edited or used and the position picked in it (-1 none). Pages listen as TeamManagerDelegate.
/// </summary>
public class TeamManager
{
	private static TeamManager mTeamManager;

	public OnChangeSelectedFightMember OnChangeFightMemberDelegate;

	private Dictionary<int, Team> teams = new Dictionary<int, Team>();
	private List<TeamManagerDelegate> delegates = new List<TeamManagerDelegate>();
	private int selectedTeamIndex;
	private int selectedMember = -1;
	private string backPage;

	public static TeamManager shareManager
	{
		get
		{
			if (mTeamManager == null)
				mTeamManager = new TeamManager();
			return mTeamManager;
		}
	}

	public Dictionary<int, Team> Teams
	{
		get { return teams; }
	}

	public void addTeam(int index, Team team)
	{
		teams[index] = team;
	}

	public void removeAllTeam()
	{
		teams.Clear();
		selectedMember = -1;
	}

	public Team getTeamByIndex(int index)
	{
		Team t;
		return teams.TryGetValue(index, out t) ? t : null;
	}

	public Team SelectedTeam
	{
		get { return getTeamByIndex(selectedTeamIndex); }
	}

	public int getSelectedTeamIndex()
	{
		return selectedTeamIndex;
	}

	public void setSelectedTeamByIndex(int index)
	{
		selectedTeamIndex = index;
		selectedMember = -1;
		foreach (TeamManagerDelegate d in delegates.ToArray())
			d.didSelectedTeam(index);
	}

	/// <summary>
	/// The first team is the default.
	/// </summary>
	public void defaultSelectTeam()
	{
		setSelectedTeamByIndex(0);
	}

	public int SelectedMember
	{
		get { return selectedMember; }
	}

	public void addSelectedMember(int position)
	{
		selectedMember = position;
		foreach (TeamManagerDelegate d in delegates.ToArray())
			d.didSelectedTeamMember(position);
	}

	public void removeSelectedMember()
	{
		selectedMember = -1;
	}

	/// <summary>
	/// Puts the card at the picked position of the selected team (moving it when it already is
	/// in the team); nothing without a team and a position.
	/// </summary>
	public void changeTeamMember(string cardId)
	{
		Team team = SelectedTeam;
		int position = selectedMember;
		if (team == null || position == -1)
			return;
		foreach (TeamManagerDelegate d in delegates.ToArray())
			d.willChangeTeamMember(position);
		team.addMembers(cardId, position);
	}

	/// <summary>
	/// True when the card is in any of the teams.
	/// </summary>
	public bool CheckInTeam(string cardId)
	{
		foreach (Team t in teams.Values)
		{
			if (t.containMember(cardId))
				return true;
		}
		return false;
	}

	public void addDelegate(TeamManagerDelegate d)
	{
		if (!delegates.Contains(d))
			delegates.Add(d);
	}

	public void removeDelegate(TeamManagerDelegate d)
	{
		delegates.Remove(d);
	}

	/// <summary>
	/// The page the team editor returns to.
	/// </summary>
	public void setBackPage(string page)
	{
		backPage = page;
	}

	public string getBackPage()
	{
		return backPage;
	}
}
