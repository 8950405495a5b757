/// <summary>
/// One version entry: id, bundle name, cache version and description.
/// </summary>
public class VersionVO
{
	public int m_id;
	public string Name = string.Empty;
	public int version;
	public string desc = string.Empty;
}
