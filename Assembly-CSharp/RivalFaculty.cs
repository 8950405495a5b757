/// <summary>
/// A fighter of the rival team; its stage key is "r" + OriginalIndex.
/// </summary>
public class RivalFaculty : Faculty
{
}
