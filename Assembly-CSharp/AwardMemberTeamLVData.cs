/*
 * Plain record of public fields for one card's level award row.
 */
using UnityEngine;

public class AwardMemberTeamLVData
{
    public int cardId;
    public int addEXP;
    public float bar_from;
    public float bar_toFinal;
    public int loop;
    public int currentLV;
}
