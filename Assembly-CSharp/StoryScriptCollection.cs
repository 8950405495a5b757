using System.Collections.Generic;

/// <summary>
/// The lines of one story script, played in order, with the script's music and background.
/// </summary>
public class StoryScriptCollection
{
	public int bgmId = -1;
	public string BGfile = string.Empty;
	private Queue<ScriptDialog> scripts = new Queue<ScriptDialog>();

	public void addScript(ScriptDialog dialog)
	{
		scripts.Enqueue(dialog);
	}

	/// <summary>
	/// The next line, or null when all were played.
	/// </summary>
	public ScriptDialog dequee()
	{
		return scripts.Count > 0 ? scripts.Dequeue() : null;
	}
}
