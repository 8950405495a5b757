/// <summary>
/// Queue entry for one card download: its name, progress and loaded flag.
/// </summary>
public class DownloadTask
{
    public string name;
    public float progress;
    public bool loaded;
}
