/// <summary>
/// One line of a story script: who speaks (SpeakerRole -1 none, 0 left, 1 centre, 2 right), the
/// portraits on each side ("-1" for none), the text, and the fades around it (TransitionIn 1
/// fades in, TransitionOut 2 fades out).
/// </summary>
public class ScriptDialog
{
	public int ID;
	public string Name;
	public string Content;
	public string LeftSideImage;
	public string CenterSideImage;
	public string RightSideImage;
	public string SpeakerName;
	public int SpeakerRole;
	public int TransitionIn;
	public int TransitionOut;

	public ScriptDialog(int id, string name, string content)
	{
		ID = id;
		Name = name;
		Content = content;
	}
}
