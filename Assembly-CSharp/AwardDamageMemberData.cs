/*
 * One card's damage record: cardId, a fromDamage stored as given, and a toDamage whose setter
 * clamps to 0–100, e.g. 130 stores 100.
 */
using UnityEngine;

public class AwardDamageMemberData
{
    public string cardId;
    public int fromDamage;
    private int _toDamage;

    public int toDamage
    {
        get { return _toDamage; }
        set { 
            if(value > 100)
            {
                value =100;
            }
            if( value <0)
            {
                value =0;
            }    
            _toDamage = value; 
        }
    }
}
