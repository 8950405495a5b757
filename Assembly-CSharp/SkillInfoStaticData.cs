/// <summary>
/// Name and description of a skill or buff in the current language.
/// </summary>
public class SkillInfoStaticData
{
	public int ID;
	public string Name;
	public string Desc;
}
