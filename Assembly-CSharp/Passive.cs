/*
 * Declares which player something concerns, as 0 or 1, and a flag for whether the on-deploy state
 * has fired.
 */
using UnityEngine;
using UnityEngine.UI;

public enum PlayerTarget
{
    Player1 = 0,                                                //玩家1
    Player2 = 1,                                                //玩家2
}

public enum TriggerOnTop                                        //是否触发上阵的状态
{
    Not_Top = 0,                                                //未触发上阵的状态
    Top = 1,                                                //已触发上阵的状态
}
