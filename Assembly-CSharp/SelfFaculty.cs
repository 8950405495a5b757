/// <summary>
/// A fighter of the player's team; its stage key is "s" + OriginalIndex.
/// </summary>
public class SelfFaculty : Faculty
{
}
