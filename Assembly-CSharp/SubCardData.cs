/// <summary>
/// Holds one material card's ID, sent in the upgrade request's material list.
/// </summary>
public class SubCardData
{
    private string _ID;

    public string ID
    {
        get { return _ID; }
        set { _ID = value; }
    }
}
