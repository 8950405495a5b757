/*
 * Holds one string ID behind a property with a private backing field.
 */
using UnityEngine;

public class RepairCardData
{
    private string _ID;
    public RepairCardData()
    {

    }
    public string ID
    {
        get
        {
            return _ID;
        }
        set
        {
            _ID = value;
        }
    }
}
