/*
 * Holds one combatant's fight stats (HP, anger, attack, accuracy, dodge, speed, defence) and
 * applies skill buffs to them. PropertyBackup snapshots the current stats into the retain fields
 * and creates the two buff-tracking lists; it must run before UpdatePropertyByTypeAndValue,
 * cleanupBuff or releaseFreeze use those lists. Retain buffs change a stat until they expire, and
 * are then undone by resetting that stat to the snapshot. Increase/decrease buffs are applied
 * again on every call and are not undone when they end. Several setters cap a stat at its snapshot
 * times FightDataReceiver's property limit, and changes are announced through FightEventCenter
 * with an "s" or "r" prefix plus originalIndex as the target id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Faculty : ScriptableObject, System.IComparable<Faculty>
{
    /// <summary>
    /// Written through CurrentHp it never goes below 0 or above maxHP; the buff-recovery paths
    /// write it directly and skip both clamps.
    /// </summary>
    private float currentHP; //
    private float maxHP;

    /// <summary>
    /// Upper bound used by the Anger setter.
    /// </summary>
    private int maxAnger;

    public int attack; //
    public int attack_accurancy;
    public int dodge_ability;
    protected int anger;
    protected float speed;

    /// <summary>
    /// Snapshot values set by PropertyBackup. They are the restore targets for retain buffs and the
    /// base for the property-limit caps, and a cap applies only while its snapshot is above 0.
    /// </summary>
    private int retainAttack;
    private int retainAttAcc;
    private int retainDodge;
    private int retainAnger;
    private float retainSpeed;
    private float retainHP;

    /// <summary>
    /// Grows by the percentage of each DEFENCE buff and goes back to 0 when a retain DEFENCE buff
    /// is recovered.
    /// </summary>
    private float defence;//here denote for the defence game faculty have this fight

    protected float actionpoints;
    public int level;
    //工作类型
    protected int occupation;
    /// <summary>
    /// Values below 1 are stored as -1 by the Occupation2 setter, so -1 means none.
    /// </summary>
    protected int occupation2 = -1;
    /// <summary>
    /// Used with the "s" or "r" prefix to name this combatant in fight events and logs.
    /// </summary>
    protected int originalIndex = -1;
    protected int currentPosition = -1;
    /// <summary>
    /// Key for the static card data that the Category getter loads lazily.
    /// </summary>
    protected int cardTypeId = -1;
    protected int skillId = -1;
    protected int passiveId = -1;
    protected string _CardID = "-1";

    public int attachSkill = -1;
    protected int cardId = -1;
    /// <summary>
    /// -1 means not loaded yet; category 3 forces anger and speed to 0 in their setters.
    /// </summary>
    protected int category = -1;
    public float originalSpeed = -1;
    //触发技能
    protected bool attackSkill1Enable = false;
    protected bool attackSkill2Enable = false;
    protected bool passiveSkill1Enable = false;
    protected bool passiveSkill2Enable = false;
    protected int starLevel = 0;
    /// <summary>
    /// Picks the stat and direction used by CompareTo; NONE makes CompareTo throw.
    /// </summary>
    public INDEX_PROPERTY indexProperty = INDEX_PROPERTY.NONE;

    /// <summary>
    /// While true, SPEED buffs leave speed unchanged.
    /// </summary>
    public bool under_groupLink = false;
    /// <summary>
    /// Created on first read of BuffList, so it is never null when read through the property.
    /// </summary>
    private List<int> _buffList;
    private bool firstAction = true;

    
    /// <summary>
    /// Both lists stay null until PropertyBackup creates them; the buff methods other than
    /// cleanupBuff use them without a null check.
    /// </summary>
    private List<BuffMachine.RetainBuff> retainBuffList;
    private List<BuffMachine.ChangeBuff> changeBuffList;

    /// <summary>
    /// Ids queued here are removed from BuffList and both tracking lists the next time CheckBuffEnd
    /// runs, without restoring any stat.
    /// </summary>
    public List<int> RemovedBuffList = new List<int>();

    public int deathCount;
    public int wasAttackUpByAnger;

    public bool isThisRoundAction = false;

    public int teamNum;

    //keep the original number
    public void PropertyBackup()
    {
        // Overwrites any earlier snapshot and starts both tracking lists empty, so calling it
        // again drops all tracked buffs. maxHP is not saved; MaxHp caps against the HP snapshot
        // instead.
        retainAttack = this.attack;
        retainAttAcc = this.attack_accurancy;
        retainDodge = this.dodge_ability;
        retainAnger = this.anger;
        retainHP = this.currentHP;
        retainSpeed = this.speed;
        retainBuffList = new List<BuffMachine.RetainBuff>();
        changeBuffList = new List<BuffMachine.ChangeBuff>();
    }

    /// <summary>
    /// Empties the tracking lists but keeps BuffList and every stat as they are, then clears
    /// FirstAction. Always returns true.
    /// </summary>
    public bool cleanupBuff()
    {
        if (retainBuffList != null)
        {
            retainBuffList.Clear();
        }
        if (changeBuffList != null)
        {
            changeBuffList.Clear();
        }

        FirstAction = false;
        return true;
    }
   
    /// <summary>
    /// True when any buff in BuffList has static category 6; an empty list gives false.
    /// </summary>
    public bool checkFreeze()
    {
        if (this.BuffList == null) return false;

        foreach (var buffId in BuffList)
        {
            BuffData thebuff = SkillManager.Instance.GetBuffStaticDataById(buffId);
            // Each buff id must resolve to static data here, since its category is read with no
            // null check.
            if (thebuff.category==6) return true; //6 is freeze
        }
        
        return false;
    }

    /// <summary>
    /// Releases one freeze buff per call: its end event is sent, its stats are reset to the
    /// snapshot, and it leaves both retainBuffList and BuffList.
    /// </summary>
    public void releaseFreeze(){
       
        int freezeIndex = -1;
        if (BuffList==null) return;

        // The loop does not stop at a match, so when several freeze buffs are present the last one
        // is chosen.
        for (int i = 0; i < BuffList.Count; i++)
        {
            BuffData thebuff = SkillManager.Instance.GetBuffStaticDataById(BuffList[i]);
            if (thebuff.category == 6) 
            {
                freezeIndex = i;
            } //6 is freeze
        }
        // The freeze id must also have a retainBuffList entry, because ElementAt(0) on an empty
        // match throws.
        if (freezeIndex != -1)
        {
            FightEventCenter.BuffVfxContent content = new FightEventCenter.BuffVfxContent();
            if (this is SelfFaculty)
            {
                content.obj = "s" + originalIndex;
            }
            else if (this is RivalFaculty)
            {
                content.obj = "r" + originalIndex;
            }
            content.buffId = BuffList[freezeIndex];
            FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_BUFF_DIACTIVE, content);

            // Recovery runs before the id is removed, as the index still points at the freeze
            // buff.
            this.RecoverFromRetainEffect(BuffList[freezeIndex]);

            this.retainBuffList.Remove(this.retainBuffList.Where((a) => a.buffId == BuffList[freezeIndex]).ElementAt(0));
                       
            BuffList.RemoveAt(freezeIndex);
        }
    }

    //method 1, recover data from retain, but the bufflist is keep the same
    public void RecoverFromBuff()
    {
        // Resets attack, accuracy, dodge, anger and HP to the snapshot, leaving speed, defence and
        // all buff lists unchanged. Anger goes through its setter and is clamped; the other stats
        // are written directly.
        attack = retainAttack;
        attack_accurancy = retainAttAcc;
        dodge_ability = retainDodge;
        Anger = RetainAnger;
        currentHP = retainHP;
    }

    #region methods on buff

    /// <summary>
    /// Applies one increase/decrease buff step: adds absoulteValue, then multiplies by percentage
    /// and floors. For example, attack 100 with +20 and 0 gives 120, and with +20 and 1.5 gives
    /// floor(120 * 1.5) = 180.
    /// </summary>
    private void ChangePropertyUpdate(BuffMachine.BuffUpdateProperty type, int absoulteValue, float percentage)
    {
        //reset the perctage to 1, if 0
        if (percentage == 0)
        {
            // Zero means no scaling, so the multiply step keeps the value. For DEFENCE this also
            // means a zero percentage still adds 1.
            percentage = 1;
        }

        switch (type)
        {
            case BuffMachine.BuffUpdateProperty.ACK:

                // The attack, accuracy and dodge cases write their fields directly, so the
                // property-limit caps in their setters do not apply here.
                attack = attack + absoulteValue;
                int retATK =  Mathf.FloorToInt(attack * percentage);
                attack = retATK;
                break;

            case BuffMachine.BuffUpdateProperty.ACK_ACC:
                attack_accurancy = attack_accurancy + absoulteValue;
                int retACC =  Mathf.FloorToInt(attack_accurancy * percentage);
                attack_accurancy = retACC;
                break;

            case BuffMachine.BuffUpdateProperty.ANGER:

                // Anger goes through its setter, so each step is clamped to 0..MaxAnger, and
                // category 3 ends at 0 whatever the buff does.
                Anger = Anger + absoulteValue;
                int retAng =  Mathf.FloorToInt(Anger * percentage);
                Anger = retAng;

                FightEventCenter.PropertyChange sent = new FightEventCenter.PropertyChange();
                if (this is SelfFaculty)
                {
                    sent.t = "s" + OriginalIndex.ToString();
                }
                else if (this is RivalFaculty)
                {
                    sent.t = "r" + OriginalIndex.ToString();
                }
                sent.p = FightProperty.Anger;
                sent.v = Anger;
                FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_PROPERTY_CHANGE, sent);
                break;

            case BuffMachine.BuffUpdateProperty.SPEED:
                // The sum is floored to a whole number even though speed is a float, and the Speed
                // setter then applies the category and limit rules.
                if (!this.under_groupLink)
                {
                    Speed = Speed + absoulteValue;
                    int reSPD = Mathf.FloorToInt(speed * percentage);
                    Speed = reSPD;
                }
                break;

            case BuffMachine.BuffUpdateProperty.HP:

                // The HP setter clamps the sum to 0..maxHP and reports any drop as hurt before the
                // percentage is applied.
                CurrentHp = CurrentHp + absoulteValue;
                int diffCurrent = 0;
                if (CurrentHp > 0)
                {
                    // Scaling is skipped at 0 HP. For example, HP 200 with 0 and 0.9 becomes 180,
                    // so diffCurrent is 20 and a hurt figure of 20 is shown.
                    int retHP = Mathf.FloorToInt(CurrentHp * percentage);
                    diffCurrent = (int)CurrentHp - retHP;
                    CurrentHp = retHP;
                }

                FightEventCenter.PropertyChange hpChange = new FightEventCenter.PropertyChange();
                if (this is SelfFaculty)
                {
                    hpChange.t = "s" + OriginalIndex.ToString();
                }
                else if (this is RivalFaculty)
                {
                    hpChange.t = "r" + OriginalIndex.ToString();
                }
                hpChange.p = FightProperty.HP;
                hpChange.v = CurrentHp;
                FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_PROPERTY_CHANGE, hpChange);
                Transform cfaculty = this.GetStageObject();
                if (cfaculty != null)
                {
                    List<int> pm = new List<int>();

                    // A nonzero absoulteValue picks the figure: -30 shows hurt 30 and +30 shows
                    // heal 30, and any extra change from percentage is not shown. Only a pure
                    // percentage step shows diffCurrent.
                    if (absoulteValue != 0)
                    {
                        pm.Add(Mathf.Abs(absoulteValue));
                        if (absoulteValue < 0)
                        {
                            cfaculty.GetComponent<BattleRoleObject>().displayHurtFigure(0, pm, null, null, PassiveSufferMode.NORMAL_ATTACKED, false);
                        }
                        else
                        {
                            cfaculty.GetComponent<BattleRoleObject>().displayHealFigure(pm[0]);
                        }
                    }
                    else if (diffCurrent != 0)
                    {
                        pm.Add(Mathf.Abs(diffCurrent));
                        if (diffCurrent > 0)
                        {
                            cfaculty.GetComponent<BattleRoleObject>().displayHurtFigure(0, pm, null, null, PassiveSufferMode.NORMAL_ATTACKED, false);
                        }
                        else
                        {
                            cfaculty.GetComponent<BattleRoleObject>().displayHealFigure(pm[0]);
                        }
                    }
                }
                break;

            case BuffMachine.BuffUpdateProperty.DODGE:
                dodge_ability = dodge_ability + absoulteValue;
                int retDodge =  Mathf.FloorToInt(dodge_ability * percentage);
                dodge_ability = retDodge;
                break;
            case BuffMachine.BuffUpdateProperty.DEFENCE:
                // Unlike the other stats, defence takes the percentage itself as an additive
                // amount.
                defence = defence + percentage;
                break;
            case BuffMachine.BuffUpdateProperty.NONE:
                Debug.Log("property type is none");
                break;
		default: 
            throw new Exception("No such property type: " + type);
        }


    }

    /// <summary>
    /// Same arithmetic as ChangePropertyUpdate, but HP is scaled even at 0 and no property event or
    /// figure is sent for anger or HP; RecoverFromRetainEffect later undoes it by resetting to the
    /// snapshot.
    /// </summary>
    private void RetainPropertyUpdate(BuffMachine.BuffUpdateProperty type, int absoulteValue, float percentage)
    {
        //reset the perctage to 1, if 0
        if (percentage == 0)
        {
            percentage = 1;
        }

        switch (type)
        {
            case BuffMachine.BuffUpdateProperty.ACK:
                attack = attack + absoulteValue;
                int retATK =  Mathf.FloorToInt(attack * percentage);
                attack = retATK;
                break;

            case BuffMachine.BuffUpdateProperty.ACK_ACC:
                attack_accurancy = attack_accurancy + absoulteValue;
                int retACC =  Mathf.FloorToInt(attack_accurancy * percentage);
                attack_accurancy = retACC;
                break;

            case BuffMachine.BuffUpdateProperty.ANGER:
                Anger = Anger + absoulteValue;
                int retAng =  Mathf.FloorToInt(Anger * percentage);
                Anger = retAng;
                break;

            case BuffMachine.BuffUpdateProperty.SPEED:
                if (!this.under_groupLink)
                {
                    Speed = Speed + absoulteValue;
                    int reSPD = Mathf.FloorToInt(speed * percentage);
                    Speed = reSPD;
                }
                break;

            case BuffMachine.BuffUpdateProperty.HP:
                // A drop still reports hurt through the CurrentHp setter.
                CurrentHp = CurrentHp + absoulteValue;
                int retCHP =  Mathf.FloorToInt(CurrentHp * percentage);
                CurrentHp = retCHP;
                break;

            case BuffMachine.BuffUpdateProperty.DODGE:
                dodge_ability = dodge_ability + absoulteValue;
                int retDodge =  Mathf.FloorToInt(dodge_ability * percentage);
                dodge_ability = retDodge;
                break;

            case BuffMachine.BuffUpdateProperty.DEFENCE:
                defence = defence + percentage;
                break;

            case BuffMachine.BuffUpdateProperty.NONE:
                Debug.Log("property type is none");
                break;
		default: 
            throw new Exception("No such property type: " + type);
        }
    }

    /// <summary>
    /// Entry point for one buff step on this combatant; buffType chooses retain or
    /// increase/decrease handling, and propertyCount 0 is the call that marks a retain buff
    /// triggered and checks whether the buff has ended. Requires PropertyBackup to have created the
    /// tracking lists.
    /// </summary>
    public void UpdatePropertyByTypeAndValue(BuffMachine.BuffUpdateProperty type, int absoulteValue, float percentage, int buffType, int buffID, int totalDuration, string facultyIndex, bool validRoundDecrease, int propertyCount)
    {
        // A retain buff changes its stats only until its entry is triggered; after that, calls
        // only count its rounds down. With totalDuration 3, three later counted calls take it to 0
        // and the end check restores the stats.
        if (buffType == BuffMachine.BUFF_RETAIN)
        {
            //need to determine whether it's exist in the buff list
            if (retainBuffList.Any((a) => a.buffId == buffID))
            {
                //if the buff has already been applied, only count down its rounds
                if (retainBuffList.Where((a) => a.buffId == buffID).ElementAt(0).triggered)
                {
                    // Calls with validRoundDecrease false leave the round count as it is.
                    if (validRoundDecrease)
                    {
                        retainBuffList.Where((a) => a.buffId == buffID).ElementAt(0).roundDuration--;
                        Debug.Log(buffID + " ~~~~~~~~ retainBuffList roundDuration ~~~~~~~~~ " + retainBuffList.Where((a) => a.buffId == buffID).ElementAt(0).roundDuration);
                    }
                }
                else
                {
                    this.RetainPropertyUpdate(type, absoulteValue, percentage);
                    // Calls with another propertyCount apply their stat but leave the entry
                    // untriggered, so the buff keeps applying on later calls.
                    if (propertyCount == 0)
                    {
                        retainBuffList.Where((a) => a.buffId == buffID).ElementAt(0).triggered = true;
                    }
                }
            }
            else
            {
                // The stat changes even when validRoundDecrease is false, but then no entry is
                // added, so CheckBuffEnd cannot find the buff later to undo it.
                this.RetainPropertyUpdate(type, absoulteValue, percentage);
                // Only a tracked buff sends the activation event.
                if (validRoundDecrease)
                {
                    BuffMachine.RetainBuff rBuff = new BuffMachine.RetainBuff();
                    rBuff.buffId = buffID;
                    rBuff.triggered = propertyCount == 0;
                    rBuff.roundDuration = totalDuration;
                    retainBuffList.Add(rBuff);

                    FightEventCenter.BuffVfxContent content = new FightEventCenter.BuffVfxContent();
                    content.obj = facultyIndex;
                    content.buffId = buffID;
                    FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_BUFF_ACTIVE, content);
                }
            }
        }
        else if (buffType == BuffMachine.BUFF_INCR_DECR)
        {
            //for buff have valid round
            if (!changeBuffList.Any((a) => a.buffId == buffID))
            {
                // First sight of this buff id: the change is applied once, and it is tracked only
                // when validRoundDecrease is set.
                this.ChangePropertyUpdate(type, absoulteValue, percentage);
                if (validRoundDecrease)
                {
                    BuffMachine.ChangeBuff cBuff = new BuffMachine.ChangeBuff();
                    cBuff.buffId = buffID;
                    cBuff.keepIncDec = true;
                    cBuff.roundDuration = totalDuration;
                    changeBuffList.Add(cBuff);

                    FightEventCenter.BuffVfxContent content = new FightEventCenter.BuffVfxContent();
                    content.obj = facultyIndex;
                    content.buffId = buffID;
                    FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_BUFF_ACTIVE, content);
                }
            }
            else
            {
                // The count drops before the step is applied, so a buff reaching 0 on this call is
                // still applied once more before CheckBuffEnd removes it.
                if (validRoundDecrease)
                {
                    changeBuffList.Where((a) => a.buffId == buffID).ElementAt(0).roundDuration--;
                    Debug.Log(buffID + " ~~~~~~~~ changeBuffList roundDuration ~~~~~~~~~ " + changeBuffList.Where((a) => a.buffId == buffID).ElementAt(0).roundDuration);
                }

                // Applied again on every call, so steps stack: attack 100 with +10 becomes 110,
                // then 120 on the next call.
                this.ChangePropertyUpdate(type, absoulteValue, percentage);
            }
        }
        // Expired buffs are removed only on propertyCount 0 calls.
        if (propertyCount == 0)
        {
            this.CheckBuffEnd(buffType, buffID, facultyIndex);
        }
    }

    /// <summary>
    /// Resets each of the buff's three input stats to the snapshot, so any other change to those
    /// stats since PropertyBackup is lost too. An input type value outside the enum throws.
    /// </summary>
    private void RecoverFromRetainEffect(int buffId)
    {
        int t1 = SkillManager.Instance.GetBuffStaticDataById(buffId).input1_Type;
        int t2 = SkillManager.Instance.GetBuffStaticDataById(buffId).input2_Type;
        int t3 = SkillManager.Instance.GetBuffStaticDataById(buffId).input3_Type;

        RecoverFromOriginalPropertyValue((BuffMachine.BuffUpdateProperty)t1);
        RecoverFromOriginalPropertyValue((BuffMachine.BuffUpdateProperty)t2);
        RecoverFromOriginalPropertyValue((BuffMachine.BuffUpdateProperty)t3);
    }

    /// <summary>
    /// Writes fields directly, so no clamp, hurt event or property event is raised.
    /// </summary>
    private void RecoverFromOriginalPropertyValue(BuffMachine.BuffUpdateProperty type)
    {
        switch (type)
        {
            case BuffMachine.BuffUpdateProperty.ACK:
                attack = retainAttack;
                break;

            case BuffMachine.BuffUpdateProperty.ACK_ACC:
                attack_accurancy = retainAttAcc;
                break;

            case BuffMachine.BuffUpdateProperty.ANGER:
                Anger = retainAnger;
                break;

            case BuffMachine.BuffUpdateProperty.SPEED:
                speed = retainSpeed;
                break;

            case BuffMachine.BuffUpdateProperty.HP:
                currentHP = retainHP;
                break;

            case BuffMachine.BuffUpdateProperty.DODGE:
                dodge_ability = retainDodge;
                break;

            // Defence is set to 0, not to a saved value, which also removes defence from any other
            // active buff.
            case BuffMachine.BuffUpdateProperty.DEFENCE:
                defence = 0;
                break;

            case BuffMachine.BuffUpdateProperty.NONE:
                Debug.Log("property type is none, nothing I should do.");
                break;
		default: 
            throw new Exception("No such property type: " + type);
        }
    }

    /// <summary>
    /// Removes a buff whose round count has reached exactly 0, then drains RemovedBuffList. A count
    /// already below 0 is never treated as ended.
    /// </summary>
    private void CheckBuffEnd(int buffType, int buffID, string facultyIndex)
    {
        if (buffType == BuffMachine.BUFF_RETAIN)
        {
            //check whether the round is over
            if (retainBuffList.Any((a) => a.buffId == buffID))
            {
                BuffMachine.RetainBuff t = retainBuffList.Where((a) => a.buffId == buffID).ElementAt(0);
                // The id must be in BuffList at this point, because ElementAt(0) on no match
                // throws.
                if (t.roundDuration == 0)
                {
                    Debug.Log("~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~TRIGGER_BUFF_DIACTIVE " + buffID);
                    FightEventCenter.BuffVfxContent content = new FightEventCenter.BuffVfxContent();
                    content.obj = facultyIndex;
                    content.buffId = buffID;
                    FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_BUFF_DIACTIVE, content);

                    // Stats are restored before the buff leaves the lists; only retain buffs are
                    // restored, and increase/decrease buffs keep their accumulated change.
                    this.RecoverFromRetainEffect(buffID);
                    // Remove takes out one occurrence, so a duplicated id stays in BuffList once
                    // more.
                    BuffList.Remove(BuffList.Where((a) => a == buffID).ElementAt(0));

                    retainBuffList.Remove(t);
                }
            }
        }
        else if (buffType == BuffMachine.BUFF_INCR_DECR)
        {
            if (changeBuffList.Any((a) => a.buffId == buffID))
            {
                BuffMachine.ChangeBuff t = changeBuffList.Where((a) => a.buffId == buffID).ElementAt(0);
                // Increase/decrease buffs end here with their stat changes left in place.
                if (t.roundDuration == 0)
                {
                    Debug.Log("~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~TRIGGER_BUFF_DIACTIVE " + buffID);
                    FightEventCenter.BuffVfxContent content = new FightEventCenter.BuffVfxContent();
                    content.obj = facultyIndex;
                    content.buffId = buffID;
                    FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_BUFF_DIACTIVE, content);

                    // Same precondition as the retain branch: the id must still be in BuffList.
                    BuffList.Remove(BuffList.Where((a) => a == buffID).ElementAt(0));
                    changeBuffList.Remove(t);
                }
            }
        }

        //check the buff need to be removed
        if (RemovedBuffList != null && RemovedBuffList.Count > 0)
        {
            // Each queued id gets an end event even if it is no longer present in any list;
            // removal is guarded, and no stat is restored.
            foreach (int t in RemovedBuffList)
            {
                int t1 = t;

                FightEventCenter.BuffVfxContent content = new FightEventCenter.BuffVfxContent();
                content.obj = facultyIndex;
                content.buffId = t1;
                FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_BUFF_DIACTIVE, content);

                if (BuffList.Contains(t1))
                {
                    BuffList.Remove(BuffList.Where((a) => a == t1).ElementAt(0));
                }
                if (changeBuffList.Any((a) => a.buffId == t1))
                {
                    changeBuffList.Remove(changeBuffList.Where((a) => a.buffId == t1).ElementAt(0));
                }
                if (retainBuffList.Any((a) => a.buffId == t1))
                {
                    retainBuffList.Remove(retainBuffList.Where((a) => a.buffId == t1).ElementAt(0));
                }
            }

            // Cleared after the loop, so each queued id is handled once.
            RemovedBuffList.Clear();
        }
    }
    #endregion

    #region public properties

    /// <summary>
    /// Gets or sets the original retain attack.
    /// </summary>
    /// <value>The original retain attack.</value>
    public int RetainAttack
    {
        get { return retainAttack; }
        set { retainAttack = value; }
    }

    /// <summary>
    /// The Retain* properties read and write the snapshot fields directly; changing them moves both
    /// the restore targets and the caps.
    /// </summary>
    public int RetainAttAcc
    {
        get { return retainAttAcc; }
        set { retainAttAcc = value; }
    }

    public int RetainDodge
    {
        get { return retainDodge; }
        set { retainDodge = value; }
    }

    public int RetainAnger
    {
        get { return retainAnger; }
        set { retainAnger = value; }
    }

    public float RetainSpeed
    {
        get { return retainSpeed; }
        set { retainSpeed = value; }
    }

    public int StarLevel
    {
        get { return starLevel; }
        set { starLevel = value; }
    }

    /// <summary>
    /// Setter clamps to 0..MaxAnger, then forces 0 for category 3; with MaxAnger 100, setting 130
    /// stores 100 and setting -5 stores 0.
    /// </summary>
    public int Anger
    {
        get
        {
            return anger;
        }
        set
        {
            if (value < 0)
                value = 0;
            if (value > MaxAnger)
            {
                value = MaxAnger;
            }

            //new judge for the gauge of the faculty been increased, 进攻方的怒气会在技能结束时扣除
            if (this.Category == 3)
            {
                // Applied after the clamp, so category 3 always ends at 0.
                value = 0;
            }

            anger = value;
            if (this is SelfFaculty)
            {
                Debug.Log("s" + originalIndex + " anger / " + anger);
            }
            else if (this is RivalFaculty)
            {
                Debug.Log("r" + originalIndex + " anger / " + anger);
            }
        }
    }


    public bool PassiveSkill2Enable
    {
        get { return passiveSkill2Enable; }
        set { passiveSkill2Enable = value; }
    }

    public bool PassiveSkill1Enable
    {
        get { return passiveSkill1Enable; }
        set { passiveSkill1Enable = value; }
    }

    public bool AttackSkill2Enable
    {
        get { return attackSkill2Enable; }
        set { attackSkill2Enable = value; }
    }

    public bool AttackSkill1Enable
    {
        get { return attackSkill1Enable; }
        set { attackSkill1Enable = value; }
    }

    public int AttachSkill
    {
        get { return attachSkill; }
        set { attachSkill = value; }
    }

    /// <summary>
    /// The cap is the snapshot times the fight's property limit; if the limit were 2 and
    /// retainAttAcc 50, setting 130 stores the rounded 100.
    /// </summary>
    public int AttackAccurancy
    {
        get { return attack_accurancy; }
        set
        {
            attack_accurancy = value;
            if(retainAttAcc > 0 && attack_accurancy > retainAttAcc * FightDataReceiver.getInstance().GetPropertyLimit())
            {
                attack_accurancy = (int)Utils.round(retainAttAcc * FightDataReceiver.getInstance().GetPropertyLimit());
            }
        }
    }

    /// <summary>
    /// Same cap rule as AttackAccurancy, using the dodge snapshot.
    /// </summary>
    public int DodgeAbility
    {
        get
        {
            return dodge_ability;
        }
        set
        {
            dodge_ability = value;
            if (retainDodge > 0 && dodge_ability > retainDodge * FightDataReceiver.getInstance().GetPropertyLimit())
            {
                dodge_ability = (int)Utils.round(retainDodge * FightDataReceiver.getInstance().GetPropertyLimit());
            }
        }
    }

    /// <summary>
    /// Same cap rule, using the attack snapshot. The setter is skipped by the buff update methods,
    /// which write the field directly.
    /// </summary>
    public int Attack
    {
        get
        {
            return attack;
        }
        set
        {
            attack = value;

            if (OriginalIndex == 2) UnityEngine.Debug.Log("Attack "+attack);

            if (retainAttack > 0 && attack > retainAttack * FightDataReceiver.getInstance().GetPropertyLimit())
            {
                attack = (int)Utils.round(retainAttack * FightDataReceiver.getInstance().GetPropertyLimit());
                if (OriginalIndex == 2) UnityEngine.Debug.Log("Attack "+attack);
            }
        }
    }

    public int PassiveId
    {
        get { return passiveId; }
        set { passiveId = value; }
    }
    public int Occupation
    {
        get { return occupation; }
        set { occupation = value; }
    }
    public int Occupation2
    {
        get { return occupation2; }
        set
        {
            // For example 0 or -3 are stored as -1, while 1 and above are kept.
            if (value < 1) value = -1;
            occupation2 = value;
        }
    }
    public int OriginalIndex
    {
        get { return originalIndex; }
        set { originalIndex = value; }
    }
    /// <summary>
    /// position of faculty on stage 0~2 for battle field
    /// -1 for battle field isn't on stage
    /// </summary>
    public int CurrentPosition
    {
        get { return currentPosition; }
        set { currentPosition = value; }
    }
    public int CardTypeId
    {
        get { return cardTypeId; }
        set { cardTypeId = value; }
    }
    public int SkillId
    {
        get { return skillId; }
        set { skillId = value; }
    }

    public string CardID
    {
        get { return _CardID; }
        set { _CardID = value; }
    }

    public float Actionpoints
    {
        get { return actionpoints; }
        set
        {
            actionpoints = value;
        }
    }

    /// <summary>
    /// Category 3 forces 0 before the cap is checked. The cap keeps the float product without
    /// rounding, unlike the integer stats.
    /// </summary>
    public float Speed
    {
        get { return speed; }
        set
        {
            if (this.Category == 3)
            {
                value = 0;
            }
            speed = value;

            if (retainSpeed > 0 && speed > retainSpeed * FightDataReceiver.getInstance().GetPropertyLimit())
            {
                speed = retainSpeed * FightDataReceiver.getInstance().GetPropertyLimit();
            }
        }
    }

    /// <summary>
    /// Loads the category from static card data on first read while it is -1; if no data exists for
    /// CardTypeId, -1 is returned and the lookup is tried again on the next read.
    /// </summary>
    public int Category
    {
        get
        {
            if (category == -1 && StaticDataManager.shareManager.getCardStaticDataByID(CardTypeId) != null)
            {
                category = StaticDataManager.shareManager.getCardStaticDataByID(CardTypeId).Category;
            }
            return category;
        }
        set { category = value; }
    }

    /// <summary>
    /// Gets or sets the current hp.
    /// </summary>
    /// <value>The current hp.</value>
    public float CurrentHp
    {
        get
        {
            return currentHP;
        }
        set
        {
            // Negative values become 0 first, so setting -10 with 50 HP reports a hurt of 50 and
            // stores 0.
            if (value < 0) value = 0;
            // The hurt is measured before the maxHP cap, and raising HP sends no event.
            if (value < currentHP)
            {
                FightEventCenter.GotHurtContent content = new FightEventCenter.GotHurtContent();
                if (this is SelfFaculty)
                {
                    content.objN = "s" + originalIndex;
                }
                else if (this is RivalFaculty)
                {
                    content.objN = "r" + originalIndex;
                }
                content.v = currentHP - value;
                FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.RECORDE_GOT_HURT, content);
            }
            currentHP = value;
            // The cap is applied after storing, so maxHP must be set before HP or the HP is capped
            // at the old maximum.
            if (currentHP > maxHP)
            {
                currentHP = maxHP;
            }
        }
    }

    /// <summary>
    /// Gets or sets the max hp.
    /// </summary>
    /// <value>The max hp.</value>
    public float MaxHp
    {
        get { return maxHP; }
        set { maxHP = value;
            // Caps against the HP snapshot, since no separate max-HP snapshot is kept; setting
            // MaxHp lower does not reduce currentHP.
            if (retainHP > 0 && maxHP > retainHP * FightDataReceiver.getInstance().GetPropertyLimit())
            {
                maxHP = retainHP * FightDataReceiver.getInstance().GetPropertyLimit();
            } 
        }
    }

    public List<int> BuffList
    {
        // Lazily creates the list so callers can add without a null check; the setter refuses null
        // and logs an error.
        get
        {
            if (_buffList == null)
            {
                _buffList = new List<int>();
            }
            return _buffList;
        }
        set
        {
            // A null assignment is refused and not stored. The getter never returns null.
            if(value == null)
            {
                Debug.LogError("Bufflist is null in the faculty " + originalIndex + " / " + cardId);
                return;
            }
            _buffList = value;
        }
    }

    public float RetainHp
    {
        get { return retainHP; }
        set { retainHP = value; }
    }

    public float DefenceByBuff
    {
        get { return defence; }
        set { defence = value; }
    }

    public bool FirstAction { get => firstAction; set => firstAction = value; }
    public int MaxAnger { get => maxAnger; set => maxAnger = value; }

    #endregion

#region public methods
    /// <summary>
    /// -1 is ignored; the same id can be added more than once.
    /// </summary>
    public void AddBuff(int buffId)
    {
        if (buffId != -1)
        {
            BuffList.Add(buffId);
        }
    }

    /// <summary>
    /// Removes only the first occurrence of the id; an absent id is a no-op.
    /// </summary>
    public void RemoveBuff(int buffId)
    {
        if (BuffList.Any((a)=>a == buffId))
        {
            BuffList.Remove(buffId);
        }
    }

    #endregion

    #region IComparable<Faculty> implementation

    /// <summary>
    /// Only this instance's indexProperty is used, so sorting a list needs every element set to the
    /// same key. The DESCEND cases negate the ascending result.
    /// </summary>
    public int CompareTo(Faculty other)
    {
        switch (indexProperty)
        {
            case INDEX_PROPERTY.HP_ASCEND:
                return currentHP.CompareTo(other.CurrentHp);
            case INDEX_PROPERTY.HP_DESCEND:
                return -currentHP.CompareTo(other.CurrentHp);
            case INDEX_PROPERTY.ATTACK_ASCEND:
                return attack.CompareTo(other.Attack);
            case INDEX_PROPERTY.ATTACK_DESCEND:
                return -attack.CompareTo(other.Attack);
            case INDEX_PROPERTY.DODEG_ASCEND:
                return (dodge_ability).CompareTo(other.DodgeAbility);
            case INDEX_PROPERTY.DODEG_DESCEND:
                return -(dodge_ability).CompareTo(other.DodgeAbility);
            // Ratio of current to max HP; a MaxHp of 0 makes the ratio NaN or infinite under float
            // division, and float CompareTo orders NaN before every other value.
            case INDEX_PROPERTY.HP_PERCENT_ASCEND:
                return ((currentHP / MaxHp).CompareTo(other.CurrentHp / other.MaxHp));
            case INDEX_PROPERTY.HP_PERCENT_DESCEND:
                return -((currentHP / MaxHp).CompareTo(other.CurrentHp / other.MaxHp));
            case INDEX_PROPERTY.SPEED_ASCEND:
                return (speed).CompareTo(other.Speed);
            case INDEX_PROPERTY.SPEED_DESCEND:
                return -(speed).CompareTo(other.Speed);
            default:
                throw new System.Exception("There are no comparison for this type");
        }            
    }

    #endregion

#region private methods

    /// <summary>
    /// Finds the on-stage transform whose BattleRoleObject holds this instance, searching only this
    /// combatant's side. Returns null when there is no match or the instance is neither SelfFaculty
    /// nor RivalFaculty.
    /// </summary>
    private RectTransform GetStageObject()
    {
        if (this is SelfFaculty)
        {
            var content = FightStageDirector.GetSelfTeamOrRivalTeam(FightController.SELF_SIDE).Where(a => a.GetComponent<BattleRoleObject>().getFaculty().Equals(this));
            if (content != null)
            {
                // FirstOrDefault gives null when no stage object matches, so callers must check
                // for null as the HP buff path does.
                return content.FirstOrDefault();
            }
        }
        else if (this is RivalFaculty)
        {
            var content = FightStageDirector.GetSelfTeamOrRivalTeam(FightController.RIVAL_SIDE).Where(a => a.GetComponent<BattleRoleObject>().getFaculty().Equals(this));
            if (content != null)
            {
                return content.FirstOrDefault();
            }
        }
        return null;
    }
    
    #endregion
}
