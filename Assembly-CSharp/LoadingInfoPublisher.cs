/*
 * Publishes loading events through an EventManager Publisher named "loading", each with its values
 * in an object array. For example, progressName sends the name, this bundle's progress, the
 * finished and total counts, and a loaded flag.
 */
using static EventManager;

public class LoadingInfoPublisher : Publisher
{
	public override string     Name { get { return "loading"; } }
	
	public void NotifyLoadingName(string s)
	{
		Notify("name", new object[] {s});
	}
	
	public void NotifyPhase(int current, int total)
	{
		Notify("phase", new object[] {current, total});
	}
	
	public void NotifyProgress(float prog)
	{
		Notify("progress", new object[] {prog});
	}
    public void NotifyProgress(string name, float currentPercentage, int finishTasks, int totalTasks, bool loaded = false)
	{
        Notify("progressName", new object[] {name, currentPercentage, finishTasks, totalTasks, loaded});
	}

    public void NotifyInitOk()
    {
        Notify("init_ok", new object[] {});
    }
}
