/*
 * Declares supply kinds, where COIN aliases GOLD at 0 and NONE is -1, plus a PvP card record.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public enum SupplyType
{
    GOLD = 0,
    MEDIC_BAG = 1,
    ITEM = 2,
    COIN = GOLD,
    NONE = -1,
}

public struct PvP_BattleCardData
{
    public int cardId;
    public int cardLevel;
    public int cardattackSkill;
    public int cardpassSkill;
    public int attachSkill;
    public int position;
}
