using System;
using System.Collections.Generic;

/// <summary>
/// A PVP player as the rank list, the rival list and the history show it: name, rank and record,
/// the defence team (0) and the attack team (1) with their cards, and for the player himself the
/// battles left (PVPCounter), the cool-down (PVPTimer, seconds) and the battle history.
/// Cards are kept under "s" + uid (defence side) and "r" + uid (attack side).
/// </summary>
public class PVPRankProfile
{
	public string PlayerUUID = string.Empty;
	public bool IsNPC;
	public string Name = string.Empty;
	public int RankIndex;
	public int TotalWin;
	public int TotalLose;
	public int AccumulateWin;
	public int PVPCounter;
	public float PVPTimer;
	public PVPHistory History = new PVPHistory();

	private Team[] teams = new Team[] { Team.createBlankTeam((int)PVPDef.PVPTeam.kPVPDefenseTeam), Team.createBlankTeam((int)PVPDef.PVPTeam.kPVPAttackTeam) };
	private Dictionary<string, CardEntity> cards = new Dictionary<string, CardEntity>();

	public Team DefenseTeam
	{
		get { return teams[(int)PVPDef.PVPTeam.kPVPDefenseTeam]; }
		set { teams[(int)PVPDef.PVPTeam.kPVPDefenseTeam] = value; }
	}

	public Team AttackTeam
	{
		get { return teams[(int)PVPDef.PVPTeam.kPVPAttackTeam]; }
		set { teams[(int)PVPDef.PVPTeam.kPVPAttackTeam] = value; }
	}

	public void setTeam(int index, Team t)
	{
		teams[index] = t;
	}

	public Team getTeam(int index)
	{
		return teams[index];
	}

	private static string prefix(PVPDef.PVPTeam team)
	{
		return team == PVPDef.PVPTeam.kPVPAttackTeam ? "r" : "s";
	}

	public void addCard(PVPDef.PVPTeam team, CardEntity card)
	{
		if (card != null)
			cards[prefix(team) + card.Id] = card;
	}

	public CardEntity getCard(string key)
	{
		CardEntity c;
		return cards.TryGetValue(key, out c) ? c : null;
	}

	public CardEntity getCard(PVPDef.PVPTeam team, string id)
	{
		return getCard(prefix(team) + id);
	}

	public List<string> getCardKeys()
	{
		return new List<string>(cards.Keys);
	}

	/// <summary>
	/// uuid|npc|name|rank|wins|losses|wins in a row|key:card id:level,...  (read by ParseProfile).
	/// </summary>
	public string profileToString()
	{
		List<string> cardTexts = new List<string>();
		foreach (KeyValuePair<string, CardEntity> c in cards)
			cardTexts.Add(c.Key + ":" + c.Value.CardId + ":" + c.Value.Level);
		return string.Join("|", new string[] { PlayerUUID, IsNPC ? "1" : "0", Name, string.Empty + RankIndex, string.Empty + TotalWin,
			string.Empty + TotalLose, string.Empty + AccumulateWin, string.Join(",", cardTexts.ToArray()) });
	}

	/// <summary>
	/// Reads what profileToString wrote; a text of another form changes nothing.
	/// </summary>
	public void ParseProfile(string text)
	{
		string[] f = (text ?? string.Empty).Split('|');
		if (f.Length < 8)
			return;
		PlayerUUID = f[0];
		IsNPC = f[1] == "1";
		Name = f[2];
		RankIndex = Convert.ToInt32(f[3]);
		TotalWin = Convert.ToInt32(f[4]);
		TotalLose = Convert.ToInt32(f[5]);
		AccumulateWin = Convert.ToInt32(f[6]);
		cards.Clear();
		foreach (string c in f[7].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
		{
			string[] p = c.Split(':');
			CardEntity card = new CardEntity(Convert.ToInt32(p[1]), Convert.ToInt32(p[2]));
			card.Id = p[0].Substring(1);
			cards[p[0]] = card;
		}
	}
}
