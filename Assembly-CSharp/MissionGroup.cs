using System.Collections.Generic;

/// <summary>
/// A chapter: the missions listed under one group id, in table order. A chapter is open as soon
/// as one of its missions is, and cleared when every mission in it is.
/// </summary>
public class MissionGroup
{
	public int ID;
	public string Year;
	public string Title;
	public string Desc;
	public List<Mission> Missions = new List<Mission>();

	public void addMission(Mission m)
	{
		m.GroupID = ID;
		Missions.Add(m);
	}

	public bool isUnLocked()
	{
		foreach (Mission m in Missions)
		{
			if (m.UnLocked || m.cleared)
				return true;
		}
		return false;
	}

	public bool isClear()
	{
		if (Missions.Count == 0)
			return false;
		foreach (Mission m in Missions)
		{
			if (!m.cleared)
				return false;
		}
		return true;
	}
}
