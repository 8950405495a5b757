/*
 * Plain holder for one dropped item's ID, type and count, each a get/set property with no checks.
 */
using UnityEngine;

public class AwardDropItemData
{
    int _ID;
    int _type;
    int _count;

    public int ID
    {
        get { return _ID; }
        set { _ID = value; }
    }

    public int type
    {
        get { return _type; }
        set { _type = value; }
    }

    public int count
    {
        get { return _count; }
        set { _count = value; }
    }
}
