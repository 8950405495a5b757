/*
 * Decides one automatic turn for a battle unit on either side. TriggerBehaviour looks up the
 * unit's AI profile, rolls the kind of action in CaculateAttackType and lets buff prohibitions
 * rewrite it. It then fills an EnemyBehaviourContent with targets, a swap partner or a link
 * partner. Target choice goes through CaculateTarget, which mixes a random pick with a
 * profile-driven preference. Skills widen that choice in CaculateSkillAttackTarget. Every lookup
 * of teams, link groups and queue data goes through the FightModel and FightController singletons,
 * so results depend on the battle state at the moment of the call.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Each public entry goes through TriggerBehaviour. Rival and self units use mirrored overloads
/// that differ only in the team they read and the "r" or "s" key prefix.
/// </summary>
public class EnenmyAI
{
    private int currentState;
    /// <summary>
    /// These one-letter codes are matched against CpuAiLogicData.targetStyle with string ==, which
    /// compares values. A profile's style text must equal one of them exactly to get a preference;
    /// any other text falls through to CaculateTarget's unsorted default.
    /// </summary>
    public readonly static string HIT_HP_MAX = "A";
    public readonly static string HIT_HP_MIN = "B";
    public readonly static string HIT_HP_PER_MAX = "C";
    public readonly static string HIT_HP_PER_MIN = "D";
    public readonly static string HIT_ATTACK_MAX = "E";
    public readonly static string HIT_SPEED_MIN = "F";
    public readonly static string HIT_DODGE_MIN = "G";
    public readonly static string HIT_CAPTAIN = "H";
    public readonly static string HIT_WEAPON = "I";



    /// <summary>
    /// Picks the data table by battle mode and returns the record as a plain object. PVP reads card
    /// static data; story, treasure and weekly modes read the enemy tables. Any other mode,
    /// including the one that only logs, returns null, and TriggerBehaviour then keeps its default
    /// AI profile 1.
    /// </summary>
    private object getEnemeyDataByIdAndMode(int cardID, MissionManager.MissionType battleyType)
    {
        if (battleyType == MissionManager.MissionType.MISSION_PVP)
        {
            return StaticDataManager.shareManager.getCardStaticDataByID(cardID) as object;
        }
        else if (battleyType == MissionManager.MissionType.MISSION_NORMAL)
        {
            return EnemyManager.shareManager.getStoryEnemyById(cardID) as object;
        }
        else if (battleyType == MissionManager.MissionType.MISSION_TEASURE)
        {
            return EnemyManager.shareManager.getTreasureEnemyById(cardID) as object;
        }
        else if (battleyType == MissionManager.MissionType.MISSION_PERDAY)
        {
            return EnemyManager.shareManager.getWeeklyEnemyById(cardID) as object;
        }
        else if (battleyType == MissionManager.MissionType.MISSION_JAPANESE_WAR)
        {
            Debug.Log("Biggggg Bosssssss");
        }
        return null;
    }
    private bool AllSelfTeamDie()
    {
        List<SelfFaculty> selfFacultyList = FightModel.getInstance().getSelfTeam().Where(a => a.CurrentHp.Equals(0)) as List<SelfFaculty>;
        if (selfFacultyList != null && selfFacultyList.Count == FightModel.getInstance().getSelfTeam().Count)
        {
            return true;
        }
        return false;
    }

    private bool AllRivalTeamDie()
    {
        List<RivalFaculty> rivalFacultyList = FightModel.getInstance().getRivalTeam().Where(a => a.CurrentHp.Equals(0)) as List<RivalFaculty>;
        if (rivalFacultyList != null && rivalFacultyList.Count == FightModel.getInstance().getRivalTeam().Count)
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// Builds the victim list for a skill used against the rival team, branching on the skill's
    /// targetType. It returns null when no target can be chosen or when targetType is not 1, 2 or
    /// 3, and TriggerBehaviour stores that null as attackTarget.
    /// </summary>
    private List<Faculty> CaculateSkillAttackTarget(CpuAiLogicData cpuAI, List<RivalFaculty> rivalList, int skillId)
    {
        if (AllRivalTeamDie())
        {
            throw new System.Exception("It is impossible to trigger attack while all of self team is dead");
        }
        // targetType 1 hits the one unit picked by CaculateTarget, or that unit's whole link group
        // when the skill's spHandle is 2.
        if (SkillManager.Instance.GetActiveStaticDataById(skillId).targetType == 1)
        {
            RivalFaculty victimRivalFaculty = CaculateTarget(cpuAI, rivalList);
            if (victimRivalFaculty == null)
            {
                return null;
            }
            List<Faculty> attackList = new List<Faculty>();
            if (SkillManager.Instance.GetActiveStaticDataById(skillId).spHandle == 2)
            {
                // The lookup key is the side prefix plus OriginalIndex, so rival 3 is looked up as
                // "r3". A null result means the victim is in no group and is hit alone.
                List<string> tempStr = FightController.GetGroupListByAttackPart("r" + victimRivalFaculty.OriginalIndex);
                if (tempStr == null)
                {
                    attackList.Add(victimRivalFaculty);
                }
                else
                {
                    tempStr.ForEach(a =>
                    {
                        // Only the last character of each group entry is parsed as the index, so
                        // "r3" maps back to the rival whose OriginalIndex is 3. ElementAt(0) takes
                        // the first match and throws when no team member has that index.
                        attackList.Add((Faculty)FightModel.getInstance().getRivalTeam().Where(b => b.OriginalIndex == int.Parse(a.Substring(a.Length - 1, 1))).ElementAt(0));
                    });
                }
            }
            else
            {
                attackList.Add(victimRivalFaculty);
            }
            return attackList;
        }
        else if (SkillManager.Instance.GetActiveStaticDataById(skillId).targetType == 2)
        {
            RivalFaculty victimRivalFaculty = CaculateTarget(cpuAI, rivalList);
            if (victimRivalFaculty == null)
            {
                return null;
            }
            // targetType 2 hits the victim plus whatever FightController reports as its
            // neighbours. The victim is appended after them, at the end of the list.
            List<Faculty> attackList = FightController.GetNearByFaculty(victimRivalFaculty);
            attackList.Add(victimRivalFaculty);
            return attackList;
        }
        else if (SkillManager.Instance.GetActiveStaticDataById(skillId).targetType == 3)//AOE
        {
            List<Faculty> attackList = new List<Faculty>();
            // targetType 3 is area damage. Every rival with HP above zero is added, in team order.
            IEnumerable<RivalFaculty> rivalTemList = rivalList.Where(a => a.CurrentHp > 0);
            if (rivalTemList == null)
            {
                return null;
            }
            rivalTemList.ToList().ForEach(a =>
            {
                attackList.Add(a);
            });
            return attackList;
        }
        return null;
    }

    /// <summary>
    /// Mirror of the rival overload for skills aimed at the self team. It uses the "s" prefix in
    /// group keys and reads getSelfTeam when resolving group members back to units.
    /// </summary>
    private List<Faculty> CaculateSkillAttackTarget(CpuAiLogicData cpuAI, List<SelfFaculty> selfList, int skillId)
    {
        if (AllSelfTeamDie())
        {
            throw new System.Exception("It is impossible to trigger attack while all of self team is dead");
        }
        if (SkillManager.Instance.GetActiveStaticDataById(skillId).targetType == 1)
        {
            SelfFaculty victimSelfFaculty = CaculateTarget(cpuAI, selfList);
            if (victimSelfFaculty == null)
            {
                return null;
            }
            List<Faculty> attackList = new List<Faculty>();
            if (SkillManager.Instance.GetActiveStaticDataById(skillId).spHandle == 2)
            {
                List<string> tempStr = FightController.GetGroupListByAttackPart("s" + victimSelfFaculty.OriginalIndex);
                if (tempStr == null)
                {
                    attackList.Add(victimSelfFaculty);
                }
                else
                {
                    tempStr.ForEach(a =>
                    {
                        attackList.Add((Faculty)FightModel.getInstance().getSelfTeam().Where(b => b.OriginalIndex == int.Parse(a.Substring(a.Length - 1, 1))).ElementAt(0));
                    });
                }
            }
            else
            {
                attackList.Add(victimSelfFaculty);
            }
            return attackList;
        }
        else if (SkillManager.Instance.GetActiveStaticDataById(skillId).targetType == 2)
        {
            SelfFaculty victimSelfFaculty = CaculateTarget(cpuAI, selfList);
            if (victimSelfFaculty == null)
            {
                return null;
            }
            List<Faculty> attackList = FightController.GetNearByFaculty(victimSelfFaculty);
            attackList.Add(victimSelfFaculty);
            return attackList;
        }
        else if (SkillManager.Instance.GetActiveStaticDataById(skillId).targetType == 3)
        {
            List<Faculty> attackList = new List<Faculty>();
            IEnumerable<SelfFaculty> selfTemList = selfList.Where(a => a.CurrentHp > 0);
            if (selfTemList == null)
            {
                return null;
            }
            selfTemList.ToList().ForEach(a =>
            {
                attackList.Add(a);
            });
            return attackList;
        }
        return null;
    }

    /// <summary>
    /// Chooses one living rival as the victim. First a roll against targetStyleInput decides
    /// between a uniform random pick and the profile's preferred kind of target. It returns null
    /// only when no rival has positive HP.
    /// </summary>
    private RivalFaculty CaculateTarget(CpuAiLogicData cpuAI, List<RivalFaculty> rivalList)
    {
        if (AllRivalTeamDie())
        {
            throw new System.Exception("It is impossible to trigger attack while all of rival team is dead");
        }
        // The living-only copy is what both the random pick and the sorting work on, so dead units
        // can never be returned from here.
        List<RivalFaculty> tempRivalList = new List<RivalFaculty>();
        rivalList.ForEach(a =>
        {
            if (a.CurrentHp > 0)
            {
                tempRivalList.Add(a);
            }
        });
        if (tempRivalList.Count == 0)
        {
            return null;
        }
        float input = RandomGenerator.getInstance().nextFloat();
        Debug.Log("~~~~~~~~~~~~~~~~~CaculateTarget ~~~~~~~~~~~~~~~ " + input);
        for (int i = 0; i < tempRivalList.Count; i++)
        {
            Debug.Log("tempRivalList " + tempRivalList[i].OriginalIndex + "HP: " + tempRivalList[i].CurrentHp);
        }
        // targetStyleInput acts as the chance of ignoring the preference. With 0.3 the threshold
        // is 0.7, so a roll of 0.8 picks randomly and a roll of 0.5 applies targetStyle. A value
        // of 0 never takes the random path.
        if (input > 1 - cpuAI.targetStyleInput)
        {
            return pureRandom(tempRivalList);
        }
        else
        {
            string targetStyleInput = cpuAI.targetStyle;
            Debug.Log("~~~~~~~~~~~~~~~~~targetStyle ~~~~~~~~~~~~~~~ " + targetStyleInput);
            // The first living unit with Category 1, in team order, is chosen. If none is alive
            // the pick falls back to random.
            if (targetStyleInput == HIT_CAPTAIN)//主将
            {
                for (int i = 0; i < tempRivalList.Count; i++)
                {
                    if (tempRivalList[i].Category == 1)
                    {
                        return tempRivalList[i];
                    }
                }
                return pureRandom(tempRivalList);
            }
            else if (targetStyleInput == HIT_WEAPON)//副将
            {
                for (int i = 0; i < tempRivalList.Count; i++)
                {
                    if (tempRivalList[i].Category == 2)
                    {
                        return tempRivalList[i];
                    }
                }
                return pureRandom(tempRivalList);
            }
            else if (targetStyleInput == HIT_HP_MAX)//当前血量最大
            {
                // Every sorting branch below is arranged so that the wanted unit ends up last,
                // because the method returns Last(). For example, HP values 30, 80 and 50 sort
                // ascending to 30, 50, 80, and the unit with 80 HP is picked.
                tempRivalList = tempRivalList.OrderBy(t => t.CurrentHp).ToList();
                for (int i = 0; i < tempRivalList.Count; i++)
                {
                    Debug.Log("tempRivalList " + tempRivalList[i].OriginalIndex);
                }
            }
            else if (targetStyleInput == HIT_HP_MIN)//当前血量最小
            {
                // Sorting descending puts the lowest HP at the end. With 30, 80 and 50 the order
                // becomes 80, 50, 30, and the unit with 30 HP is picked.
                tempRivalList = tempRivalList.OrderByDescending(t => t.CurrentHp).ToList();
            }
            else if (targetStyleInput == HIT_HP_PER_MAX)//当前血量百分比最大
            {
                // The percentage styles sort on CurrentHp / MaxHp, again ascending for the highest
                // value and descending for the lowest. Ties keep team order because OrderBy is a
                // stable sort.
                tempRivalList = tempRivalList.OrderBy(t => t.CurrentHp / t.MaxHp).ToList();
            }
            else if (targetStyleInput == HIT_HP_PER_MIN)//当前血量百分比最小
            {
                tempRivalList = tempRivalList.OrderByDescending(t => t.CurrentHp / t.MaxHp).ToList();
            }
            else if (targetStyleInput == HIT_DODGE_MIN)//闪避最小
            {
                // The dodge and speed "minimum" styles sort descending, so the smallest value is
                // last and gets picked.
                tempRivalList = tempRivalList.OrderByDescending(t => t.DodgeAbility).ToList();
            }
            else if (targetStyleInput == HIT_SPEED_MIN)//速度最小
            {
                tempRivalList = tempRivalList.OrderByDescending(t => t.Speed).ToList();
            }
            else if (targetStyleInput == HIT_ATTACK_MAX)//攻击力最大
            {
                // Sorting attack ascending leaves the strongest attacker last.
                tempRivalList = tempRivalList.OrderBy(t => t.Attack).ToList();
            }
            // When targetStyle matches no known code, nothing is sorted and the last living unit
            // in team order is returned.
            return tempRivalList.Last();
        }
    }


    /// <summary>
    /// Self-team mirror of the rival CaculateTarget, with the same roll threshold, style codes and
    /// Last() convention.
    /// </summary>
    private SelfFaculty CaculateTarget(CpuAiLogicData cpuAI, List<SelfFaculty> selfList)
    {
        if (AllSelfTeamDie())
        {
            throw new System.Exception("It is impossible to trigger attack while all of self team is dead");
        }
        List<SelfFaculty> tempSelfList = new List<SelfFaculty>();
        selfList.ForEach(a =>
        {
            if (a.CurrentHp > 0)
            {
                tempSelfList.Add(a);
            }
        });
        if (tempSelfList.Count == 0)
        {
            return null;
        }
        float input = RandomGenerator.getInstance().nextFloat();
        Debug.Log("~~~~~~~~~~~~~~~~~CaculateTarget ~~~~~~~~~~~~~~~ " + input);
        for (int i = 0; i < tempSelfList.Count; i++)
        {
            Debug.Log("tempSelfList " + tempSelfList[i].OriginalIndex + "HP: " + tempSelfList[i].CurrentHp);
        }

        if (input > 1 - cpuAI.targetStyleInput)
        {
            return pureRandom(tempSelfList);
        }
        else
        {
            string targetStyleInput = cpuAI.targetStyle;
            if (targetStyleInput == HIT_CAPTAIN)//主将
            {
                for (int i = 0; i < tempSelfList.Count; i++)
                {
                    if (tempSelfList[i].Category == 1)
                    {
                        return tempSelfList[i];
                    }
                }
                return pureRandom(tempSelfList);
            }
            else if (targetStyleInput == HIT_WEAPON)//副将
            {
                for (int i = 0; i < tempSelfList.Count; i++)
                {
                    if (tempSelfList[i].Category == 2)
                    {
                        return tempSelfList[i];
                    }
                }
                return pureRandom(tempSelfList);
            }
            else if (targetStyleInput == HIT_HP_MAX)//当前血量最大
            {
                tempSelfList = tempSelfList.OrderBy(t => t.CurrentHp).ToList();
                for (int i = 0; i < tempSelfList.Count; i++)
                {
                    Debug.Log("tempSelfList " + tempSelfList[i].OriginalIndex);
                }
            }
            else if (targetStyleInput == HIT_HP_MIN)//当前血量最小
            {
                tempSelfList = tempSelfList.OrderByDescending(t => t.CurrentHp).ToList();
            }
            else if (targetStyleInput == HIT_HP_PER_MAX)//当前血量百分比最大
            {
                tempSelfList = tempSelfList.OrderBy(t => t.CurrentHp / t.MaxHp).ToList();
            }
            else if (targetStyleInput == HIT_HP_PER_MIN)//当前血量百分比最小
            {
                tempSelfList = tempSelfList.OrderByDescending(t => t.CurrentHp / t.MaxHp).ToList();
            }
            else if (targetStyleInput == HIT_DODGE_MIN)//闪避最小
            {
                tempSelfList = tempSelfList.OrderByDescending(t => t.DodgeAbility).ToList();
            }
            else if (targetStyleInput == HIT_SPEED_MIN)//速度最小
            {
                tempSelfList = tempSelfList.OrderByDescending(t => t.Speed).ToList();
            }
            else if (targetStyleInput == HIT_ATTACK_MAX)//攻击力最大
            {
                tempSelfList = tempSelfList.OrderBy(t => t.Attack).ToList();
            }
            return tempSelfList.Last();
        }
    }

    /// <summary>
    /// Index choice: a roll of 0.37 becomes 37, and 37 % 4 = 1 for a team of four, so entry 1 is
    /// taken. Because the roll is scaled to 0–100 before the modulo, small teams wrap the range
    /// several times.
    /// </summary>
    private SelfFaculty pureRandom(List<SelfFaculty> selfFacultyList)
    {
        int selfNum = selfFacultyList.Count;
        int selfRandLength = selfNum;
        int selfRand = (int)(RandomGenerator.getInstance().nextFloat() * 100 % selfRandLength);
        // A dead pick triggers a fresh roll by recursion. Callers that pass whole team lists, as
        // the exchange and group branches do, rely on this to land on a living unit.
        if (selfFacultyList[selfRand].CurrentHp <= 0)
        {
            return pureRandom(selfFacultyList);
        }
        return selfFacultyList[selfRand];
    }

    /// <summary>
    /// Same index scheme and retry as the self overload, applied to rival lists.
    /// </summary>
    private RivalFaculty pureRandom(List<RivalFaculty> rivalFacultyList)
    {
        int selfNum = rivalFacultyList.Count;
        int selfRandLength = selfNum;
        int selfRand = (int)(RandomGenerator.getInstance().nextFloat() * 100 % selfRandLength);
        if (rivalFacultyList[selfRand].CurrentHp <= 0)
        {
            return pureRandom(rivalFacultyList);
        }
        return rivalFacultyList[selfRand];
    }

    /// <summary>
    /// Scans the queue-priority board for keys containing "r". It keeps the entry whose value falls
    /// below the running minimum, which starts at -1. The characters after the first are parsed as
    /// an index, and the rival with that OriginalIndex is returned, or null if no entry qualified
    /// or no rival matches.
    /// </summary>
    private RivalFaculty lookforNearByRival(RivalFaculty rivalFaculty)
    {
        Dictionary<string, int> boardData = FightModel.getInstance().GetQueuePriority();
        List<RivalFaculty> rivalFacultyList = FightModel.getInstance().getRivalTeam();
        int tempPriority = -1;
        int minPriority = -1;
        int tempRivalId = -1;
        foreach (KeyValuePair<string, int> queuedata in boardData)
        {
            if (queuedata.Key.Contains("r"))
            {
                tempPriority = queuedata.Value;
                if (tempPriority < minPriority)
                {
                    minPriority = tempPriority;
                    tempRivalId = int.Parse(queuedata.Key.Substring(1, queuedata.Key.Length - 1));
                }
            }
        }
        for (int i = 0; i < rivalFacultyList.Count; i++)
        {
            if (rivalFacultyList[i].OriginalIndex == tempRivalId)
            {
                return rivalFacultyList[i];
            }
        }
        return null;
    }


    /// <summary>
    /// Returns true when the unit's key, "r" plus its OriginalIndex, appears in any current link
    /// group. CaculateAttackType uses this to force a group attack before any roll is made.
    /// </summary>
    private bool PreGroupHandle(RivalFaculty rivalFaculty)
    {
        List<List<string>> tempLinkGroupList = FightModel.getInstance().LinkGroupList;
        foreach (List<string> stringList in tempLinkGroupList)
        {
            if (stringList.Any(a => a == "r" + rivalFaculty.OriginalIndex.ToString()))
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// Self-side version of the link-group membership test, keyed with the "s" prefix.
    /// </summary>
    private bool PreGroupHandle(SelfFaculty selfFaculty)
    {
        List<List<string>> tempLinkGroupList = FightModel.getInstance().LinkGroupList;
        foreach (List<string> stringList in tempLinkGroupList)
        {
            if (stringList.Any(a => a == "s" + selfFaculty.OriginalIndex.ToString()))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Turns one roll in possibillity into an action type using the profile's weights. Membership
    /// in a link group overrides everything and gives GROUP_ATTACK. After that a unit with full
    /// anger either tries its skill or, if it has none, rolls again. Other units compare the roll
    /// against cumulative normal and link bands.
    /// </summary>
    private AttackType CaculateAttackType(float possibillity, CpuAiLogicData cpuAI, Faculty faculty)
    {
        if (faculty is RivalFaculty)
        {
            if (PreGroupHandle(faculty as RivalFaculty))
            {
                return AttackType.GROUP_ATTACK;
            }
        }
        else if (faculty is SelfFaculty)
        {
            if (PreGroupHandle(faculty as SelfFaculty))
            {
                return AttackType.GROUP_ATTACK;
            }
        }
        // All chances are scaled to whole percentages so the bands can be compared as ints. For
        // example, a roll of 0.42 becomes 42, and normalAttack 0.5 becomes 50.
        int possibilityDateInput = System.Convert.ToInt32(possibillity * 100);
        int tempSkillPossibility = System.Convert.ToInt32(cpuAI.skill * 100);
        int tempNormalPossibility = System.Convert.ToInt32(cpuAI.normalAttack * 100);
        int tempLinkPossibility = System.Convert.ToInt32(cpuAI.linkAttack * 100);
        int tempMovePossibility = System.Convert.ToInt32(cpuAI.movePos * 100);

        // With full anger and a skill, the skill is used only when the roll is below the skill
        // chance. Otherwise control leaves this chain and reaches the final NORMAL return.
        if (faculty.Anger >= faculty.MaxAnger)
        {
            if (faculty.SkillId != -1)
            {
                if (possibilityDateInput < tempSkillPossibility)
                {
                    return AttackType.SKILL;
                }
            }
            else
            {
                // Without a skill a second, independent roll is used. Rolls in the normal or link
                // band both give NORMAL here, and anything above their sum gives EXCHANGE.
                int possibilityNoSkillDateInput = (int)(RandomGenerator.getInstance().nextFloat() * 100);
                if (possibilityNoSkillDateInput <= tempNormalPossibility && possibilityNoSkillDateInput >= 0)
                {
                    return AttackType.NORMAL;
                }
                else if (possibilityNoSkillDateInput <= (tempNormalPossibility + tempLinkPossibility) && possibilityNoSkillDateInput > tempNormalPossibility)
                {
                    return AttackType.NORMAL;
                }
                else if (possibilityNoSkillDateInput > (tempNormalPossibility + tempLinkPossibility))
                {
                    return AttackType.EXCHANGE;
                }
            }
        }
        else if (faculty is RivalFaculty)
        {
            // Bands for a rival: 0 up to normal gives NORMAL, then up to normal + link gives
            // GROUP, and above that gives EXCHANGE. With normal 40 and link 30, a roll of 55 gives
            // GROUP and a roll of 75 gives EXCHANGE.
            if (possibilityDateInput <= tempNormalPossibility && possibilityDateInput >= 0)
            {
                return AttackType.NORMAL;
            }
            else if (possibilityDateInput <= (tempNormalPossibility + tempLinkPossibility) && possibilityDateInput > tempNormalPossibility)
            {
                // A team of one member has no partner to link with or swap with, so both the GROUP
                // and EXCHANGE outcomes fall back to NORMAL.
                if (FightModel.getInstance().getRivalTeam().Count == 1)
                {
                    return AttackType.NORMAL;
                }
                return AttackType.GROUP;
            }
            else if (possibilityDateInput > (tempNormalPossibility + tempLinkPossibility))
            {
                if (FightModel.getInstance().getRivalTeam().Count == 1)
                {
                    return AttackType.NORMAL;
                }
                return AttackType.EXCHANGE;
            }
        }
        else if (faculty is SelfFaculty)
        {
            // Same bands for a self unit, with the single-member check made against the self team.
            if (possibilityDateInput <= tempNormalPossibility && possibilityDateInput >= 0)
            {
                return AttackType.NORMAL;
            }
            else if (possibilityDateInput <= (tempNormalPossibility + tempLinkPossibility) && possibilityDateInput > tempNormalPossibility)
            {
                if (FightModel.getInstance().getSelfTeam().Count == 1)
                {
                    return AttackType.NORMAL;
                }
                return AttackType.GROUP;
            }
            else if (possibilityDateInput > (tempNormalPossibility + tempLinkPossibility))
            {
                if (FightModel.getInstance().getSelfTeam().Count == 1)
                {
                    return AttackType.NORMAL;
                }
                return AttackType.EXCHANGE;
            }
        }
        // Reached by a full-anger unit whose skill roll failed, and by any faculty that is neither
        // a rival nor a self unit.
        return AttackType.NORMAL;
    }
    /// <summary>
    /// Marks the content as a normal attack and appends one victim from the opposing team, which
    /// CaculateTarget chooses. Since EnemyBehaviourContent is a struct, the caller must use the
    /// returned copy. When no victim is found, attackTarget is left as it was.
    /// </summary>
    private EnemyBehaviourContent normalAttack(CpuAiLogicData battleEnemeyAI, EnemyBehaviourContent attackContent, Faculty faculty)
    {
        attackContent.attackType = AttackType.NORMAL;
        Faculty victimSelfFaculty = null;
        if (faculty is RivalFaculty)
        {
            victimSelfFaculty = CaculateTarget(battleEnemeyAI, FightModel.getInstance().getSelfTeam());
        }
        else if (faculty is SelfFaculty)
        {
            victimSelfFaculty = CaculateTarget(battleEnemeyAI, FightModel.getInstance().getRivalTeam());
        }
        if (victimSelfFaculty != null)
        {
            // Lazily creating the list lets the same content receive a target whether or not an
            // earlier step had set one.
            if (attackContent.attackTarget == null)
            {
                attackContent.attackTarget = new List<Faculty>();
            }
            if (faculty is RivalFaculty)
            {
                attackContent.attackTarget.Add(victimSelfFaculty);
            }
            else if (faculty is SelfFaculty)
            {
                attackContent.attackTarget.Add(victimSelfFaculty);
            }
        }
        return attackContent;
    }

    /// <summary>
    /// Computes this unit's whole turn. It loads the AI profile for the unit's card, rolls an
    /// action type and applies buff prohibitions. It then fills targets for the chosen action,
    /// dropping back to a normal attack whenever an exchange or group move cannot go ahead.
    /// </summary>
    public EnemyBehaviourContent TriggerBehaviour(Faculty faculty)
    {
        EnemyBehaviourContent enemyBehaviourContent = new EnemyBehaviourContent();
        // Defaults to profile 1. Either branch below overwrites it from the looked-up data record,
        // except when the non-PVP lookup finds no record.
        int cpuAIId = 1;
        // PVP units are keyed by CardTypeId and read aiID from card static data. Other modes parse
        // CardID as an int, which throws when CardID is not numeric.
        if (FightController.getInstance().BattleType == MissionManager.MissionType.MISSION_PVP)
        {
            object troop_Obj = getEnemeyDataByIdAndMode(faculty.CardTypeId, FightController.getInstance().BattleType);
            cpuAIId = (troop_Obj as CardStaticData).aiID;
        }
        else
        {
            object troop_Obj = getEnemeyDataByIdAndMode(int.Parse(faculty.CardID), FightController.getInstance().BattleType);
            if (troop_Obj != null)
            {
                cpuAIId = (troop_Obj as EnemyData).AIID;
            }
        }
        // The profile supplies every weight and target style used below. One profile object is
        // shared across the action roll and all target picks for this turn.
        CpuAiLogicData battleEnemeyAI = BattleDataManager.getInstance.getCpuAiLogicDataByID(cpuAIId);
        // This single roll feeds CaculateAttackType. Target selection and partner picks draw
        // further rolls of their own.
        float possibillity = RandomGenerator.getInstance().nextFloat();
        AttackType getAttackType = CaculateAttackType(possibillity, battleEnemeyAI, faculty);
        if (faculty is RivalFaculty)
        {
            // The prohibitions form one else-if chain, so at most one rewrite happens per turn.
            // For example, a blocked NORMAL becomes EXCHANGE, and that EXCHANGE is not checked
            // again against the exchange prohibition.
            if (BuffMachine.getInstance().AbilityProhibitted("r" + faculty.OriginalIndex, FightEventCenter.TRIGGER_AI_SKILL_ATTCK) && getAttackType == AttackType.SKILL)
            {
                getAttackType = AttackType.NORMAL;
            }
            else if (BuffMachine.getInstance().AbilityProhibitted("r" + faculty.OriginalIndex, FightEventCenter.TRIGGER_AI_NORMAL_ATTACK) && getAttackType == AttackType.NORMAL)
            {
                getAttackType = AttackType.EXCHANGE;
            }
            else if (BuffMachine.getInstance().AbilityProhibitted("r" + faculty.OriginalIndex, FightEventCenter.TRIGGER_AI_GROUP_LINK_TOGETHER) && getAttackType == AttackType.GROUP)
            {
                getAttackType = AttackType.NORMAL;
            }
            else if (BuffMachine.getInstance().AbilityProhibitted("r" + faculty.OriginalIndex, FightEventCenter.TRIGGER_AI_EXCHANGE_POST) && getAttackType == AttackType.EXCHANGE)
            {
                getAttackType = AttackType.NORMAL;
            }
        }
        else if (faculty is SelfFaculty)
        {
            // Self units are checked against the interactive decision keys of FightEventCenter
            // rather than the AI trigger keys, with the same rewrite rules as for rivals.
            if (BuffMachine.getInstance().AbilityProhibitted("s" + faculty.OriginalIndex, FightEventCenter.DISPLAY_INTERACTIVE_SKILL_DECISION) && getAttackType == AttackType.SKILL)
            {
                getAttackType = AttackType.NORMAL;
            }
            else if (BuffMachine.getInstance().AbilityProhibitted("s" + faculty.OriginalIndex, FightEventCenter.DISPLAY_INTERACTIVE_ATTACK_DECISION) && getAttackType == AttackType.NORMAL)
            {
                getAttackType = AttackType.EXCHANGE;
            }
            else if (BuffMachine.getInstance().AbilityProhibitted("s" + faculty.OriginalIndex, FightEventCenter.DISPLAY_INTERACTIVE_LINK_TOGETHER) && getAttackType == AttackType.GROUP)
            {
                getAttackType = AttackType.NORMAL;
            }
            else if (BuffMachine.getInstance().AbilityProhibitted("s" + faculty.OriginalIndex, FightEventCenter.DISPLAY_INTERACTIVE_EXCHANGE_POST) && getAttackType == AttackType.EXCHANGE)
            {
                getAttackType = AttackType.NORMAL;
            }
        }
        enemyBehaviourContent.attackType = getAttackType;
        // normalAttack both sets the type and adds the victim, so this branch returns at once.
        if (enemyBehaviourContent.attackType == AttackType.NORMAL)
        {
            return normalAttack(battleEnemeyAI, enemyBehaviourContent, faculty);
        }
        //计算不同的攻击
        else if (enemyBehaviourContent.attackType == AttackType.SKILL)
        {
            // A skill aims at the opposing team. The skill id comes from the unit, and the target
            // list may be null when the skill's targetType is not handled.
            if (faculty is RivalFaculty)
            {
                enemyBehaviourContent.attackTarget = CaculateSkillAttackTarget(battleEnemeyAI, FightModel.getInstance().getSelfTeam(), faculty.SkillId);
            }
            else if (faculty is SelfFaculty)
            {
                enemyBehaviourContent.attackTarget = CaculateSkillAttackTarget(battleEnemeyAI, FightModel.getInstance().getRivalTeam(), faculty.SkillId);
            }
        }
        else if (enemyBehaviourContent.attackType == AttackType.EXCHANGE)
        {
            // An exchange needs a living teammate picked at random. Picking the acting unit itself
            // cancels the swap and turns the turn into a normal attack.
            if (faculty is RivalFaculty)
            {
                RivalFaculty exchangeTarget = pureRandom(FightModel.getInstance().getRivalTeam());
                if (exchangeTarget == faculty)
                {
                    return normalAttack(battleEnemeyAI, enemyBehaviourContent, faculty);
                }
                else
                {
                    enemyBehaviourContent.exchangeTarget = exchangeTarget;
                }
            }
            else if (faculty is SelfFaculty)
            {
                SelfFaculty exchangeTarget = pureRandom(FightModel.getInstance().getSelfTeam());
                if (exchangeTarget == faculty)
                {
                    return normalAttack(battleEnemeyAI, enemyBehaviourContent, faculty);
                }
                else
                {
                    enemyBehaviourContent.exchangeTarget = exchangeTarget;
                }
            }
        }
        else if (enemyBehaviourContent.attackType == AttackType.GROUP)
        {
            // A link attack needs at least two living teammates. With one or none alive, the turn
            // becomes a normal attack.
            if (faculty is RivalFaculty)
            {
                if (FightModel.getInstance().GetCurrentRivalTeamAliveNum() <= 1)
                {
                    return normalAttack(battleEnemeyAI, enemyBehaviourContent, faculty);
                }
                RivalFaculty groupTarget = pureRandom(FightModel.getInstance().getRivalTeam());
                // The partner is refused when it is dead, is the actor itself, has Category 3, or
                // has at least the actor's Speed × Actionpoints. For example, an actor at 10 × 2 =
                // 20 accepts a partner at 8 × 2 = 16, but refuses one at 10 × 2 = 20.
                if (groupTarget.CurrentHp <= 0 || groupTarget == faculty || groupTarget.Category == 3 || groupTarget.Speed * groupTarget.Actionpoints >= faculty.Speed * faculty.Actionpoints)
                {
                    return normalAttack(battleEnemeyAI, enemyBehaviourContent, faculty);
                }
                enemyBehaviourContent.groupTarget = groupTarget;
            }
            else if (faculty is SelfFaculty)
            {
                if (FightModel.getInstance().GetCurrentSelfTeamAliveNum() <= 1)
                {
                    return normalAttack(battleEnemeyAI, enemyBehaviourContent, faculty);
                }
                SelfFaculty groupTarget = pureRandom(FightModel.getInstance().getSelfTeam());
                if (groupTarget.CurrentHp <= 0 || groupTarget == faculty || groupTarget.Category == 3 || groupTarget.Speed * groupTarget.Actionpoints >= faculty.Speed * faculty.Actionpoints)
                {
                    return normalAttack(battleEnemeyAI, enemyBehaviourContent, faculty);
                }
                else
                {
                    enemyBehaviourContent.groupTarget = groupTarget;
                }
            }
        }
        else if (enemyBehaviourContent.attackType == AttackType.GROUP_ATTACK)
        {
            // A unit already in a link group gets one victim chosen like a normal attack. The type
            // stays GROUP_ATTACK, so the caller can tell the two cases apart.
            Faculty victimSelfFaculty = null;
            if (faculty is RivalFaculty)
            {
                victimSelfFaculty = CaculateTarget(battleEnemeyAI, FightModel.getInstance().getSelfTeam());
            }
            else if (faculty is SelfFaculty)
            {
                victimSelfFaculty = CaculateTarget(battleEnemeyAI, FightModel.getInstance().getRivalTeam());
            }
            if (victimSelfFaculty != null)
            {
                if (enemyBehaviourContent.attackTarget == null)
                {
                    enemyBehaviourContent.attackTarget = new List<Faculty>();
                }
                enemyBehaviourContent.attackTarget.Add(victimSelfFaculty);
            }
        }
        return enemyBehaviourContent;
    }
    /// <summary>
    /// Result of one AI turn: the action type plus whichever of the victim list, link partner or
    /// swap partner that action uses. Fields not set by the chosen branch keep their default null.
    /// </summary>
    public struct EnemyBehaviourContent
    {
        public AttackType attackType;
        public List<Faculty> attackTarget;
        public Faculty groupTarget;
        public Faculty exchangeTarget;
    }
}
