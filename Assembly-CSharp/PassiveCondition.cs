/*
 * Declares callbacks for hurt figures being removed, for a dodge succeeding and for a skill
 * animation ending, plus the self-state conditions a passive skill can require.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


/// <summary>
/// The hurt figures come as ints and the faculty entries as strings, with the sufferMode telling
/// the handler which attack source caused them.
/// </summary>
public delegate void dHurtFigureDestoried(List<int> hurtFigure, List<string> faculty, PassiveSufferMode sufferMode, bool bRecalculateActionPoint);
public delegate void dAfterDodgeSuccess(FightEventCenter.DodgeEffectContent dodgeEffect, bool selfStretchIn);

/// <summary>
/// Only selfHPFull is set, to 1, and each later member adds one, so selfHPBelow50 is 4 and
/// selfInGroupLink is 11; 0 is unnamed.
/// </summary>
public enum PassiveCondition                                    //触发被动技能的条件
{
    selfHPFull = 1,                                             //自己的HP满
    selfHPBelow75,                                              //自己的HP小于75%
    selfHPAbove75,                                              //自己的HP大于75%
    selfHPBelow50,                                              //自己的HP小于50%
    selfHPAbove50,                                              //自己的HP大于50%
    selfAngerZero,                                              //自己的怒气为0
    selfAngerAbove50,                                           //自己的怒气大于50%
    selfAngerFull,                                              //自己的怒气为满
    selfAngerBelow100,                                          //自己的怒气不满
    selfUnderNegativeBuff,                                      //自己受到减益状态
    selfInGroupLink,                                            //自己在联合组中
}


/// <summary>
/// Takes no arguments, so any state the callback needs must be captured by the handler itself.
/// </summary>
public delegate void dSkillAnimCallback();
