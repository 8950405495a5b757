using System.Collections.Generic;

/// <summary>
/// A weekly chapter: open on the weekdays its table row allows (1 Monday .. 7 Sunday), or, as a
/// scheduled chapter, within the dates of its weekly_mission_schedule row.
/// </summary>
public class SpecialMissionGroup : MissionGroup
{
	public bool isWeeklyMission;
	private MissionManager.SpecialMissionType specialType = MissionManager.SpecialMissionType.None;
	/// <summary>
	/// Allowed weekdays; a disallowed day is stored as -1.
	/// </summary>
	private List<int> startDays = new List<int>();

	public void setSpecialMissionType(MissionManager.SpecialMissionType type)
	{
		specialType = type;
	}

	public MissionManager.SpecialMissionType getSpecialMissionType()
	{
		return specialType;
	}

	public void addStartDay(int day)
	{
		startDays.Add(day);
	}

	/// <summary>
	/// True when weekDay (1 Monday .. 7 Sunday) is one of the allowed days.
	/// </summary>
	public bool canAccessMission(int weekDay)
	{
		return weekDay > 0 && startDays.Contains(weekDay);
	}
}
