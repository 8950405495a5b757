using System.Collections.Generic;

/// <summary>
/// The statistics of each fighter of a PVP battle, by stage key ("s1", "r2" ...).
/// </summary>
public class PVPStatics
{
	public Dictionary<string, CharState> States = new Dictionary<string, CharState>();

	public void parse(Dictionary<string, CharState> states)
	{
		States = states == null ? new Dictionary<string, CharState>() : new Dictionary<string, CharState>(states);
	}
}
