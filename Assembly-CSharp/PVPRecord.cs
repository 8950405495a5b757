using System;
using System.Collections.Generic;

/// <summary>
/// One PVP battle: when, won or lost, the rival (with both teams of the battle: his attack team,
/// the player's defence team) and the fighters' statistics. A team is written as
/// "uid:position;uid:position" (getAttackTeamString / parseTeam).
/// </summary>
public class PVPRecord
{
	public string BattleTime = string.Empty;
	public bool isWin;
	public PVPRankProfile RivalPlayerInfo = new PVPRankProfile();
	public PVPStatics PVPStatics = new PVPStatics();

	public string getAttackTeamString
	{
		get { return teamToString(RivalPlayerInfo.AttackTeam); }
	}

	public string getDefenseTeamString
	{
		get { return teamToString(RivalPlayerInfo.DefenseTeam); }
	}

	private static string teamToString(Team t)
	{
		List<string> parts = new List<string>();
		foreach (string id in t.getMembers())
			parts.Add(id + ":" + t.getMemberPosition(id));
		return string.Join(";", parts.ToArray());
	}

	public void parseTeam(PVPDef.PVPTeam team, string text)
	{
		Team t = Team.createBlankTeam((int)team);
		foreach (string part in (text ?? string.Empty).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
		{
			int cut = part.LastIndexOf(':');
			if (cut > 0)
				t.addMembers(part.Substring(0, cut), Convert.ToInt32(part.Substring(cut + 1)));
		}
		RivalPlayerInfo.setTeam((int)team, t);
	}
}
