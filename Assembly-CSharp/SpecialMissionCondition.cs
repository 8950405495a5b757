using System;

/// <summary>
/// A weekly_mission_schedule row: chapter ChapterID is open from StartDate to EndDate.
/// </summary>
public class SpecialMissionCondition
{
	public int UID;
	public int ChapterID;
	public DateTime StartDate;
	public DateTime EndDate;
}
