/*
 * Plain holder for four integers, boss HP, player rank, contribution and its increase, each
 * exposed through a get/set property that stores the value unchanged, with no checks.
 */
using UnityEngine;

public class AwardBigBossData
{
    int _BossHP;
    int _PlayerRank;
    int _Contribution;
    int _IncreaseContri;//貢獻值增加

    public int BossHP
    {
        get { return _BossHP; }
        set { _BossHP = value; }
    }

    public int PlayerRank
    {
        get { return _PlayerRank; }
        set { _PlayerRank = value; }
    }

    public int Contribution
    {
        get { return _Contribution; }
        set { _Contribution = value; }
    }

    public int IncreaseContri
    {
        get { return _IncreaseContri; }
        set { _IncreaseContri = value; }
    }
}
