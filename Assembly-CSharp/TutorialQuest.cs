/// <summary>
/// One step of the tutorial (a row of the "tutorial_list" table).
/// </summary>
public class TutorialQuest
{
	/// <summary>
	/// Place in the tutorial; steps run in this order.
	/// </summary>
	public int step;
	/// <summary>
	/// The step's key, e.g. "tutorial/teamedit/010": the "Triggle:ConditionID" that completes it and
	/// the language key of its text.
	/// </summary>
	public string scene;
	/// <summary>
	/// The "Triggle:Target" the step waits for; empty accepts any target.
	/// </summary>
	public string target;
	/// <summary>
	/// The story mission that must be cleared before the step starts (0 for none).
	/// </summary>
	public int missionID;
}
