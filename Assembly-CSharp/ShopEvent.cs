/*
 * A shop campaign event that matches when its stored mode and item id equal the given ints and the
 * given time falls from StartDate inclusive to EndDate exclusive.
 */
using UnityEngine;
using System;

public class ShopEvent:FensalixEvent
{
    public ShopEvent()
    {
        
    }
    
    public bool checkCondition(params object[] list)
    {
        return check(FensalixEvent.KEventMode, (int)list[0])     //eventMode
            && check(FensalixEvent.KEventItemID, (int)list[1])   //KEventItemID
            && this.StartDate <= (DateTime)list[2]
            && this.EndDate > (DateTime)list[2];
    }
}
