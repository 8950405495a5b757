using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Gives buffs to fighters and runs them each round through Faculty.UpdatePropertyByTypeAndValue,
/// which counts their rounds down and ends them. A buff's category can also block one kind of
/// action (BuffCategory.BLOCK_*), which the AI asks about through AbilityProhibitted.
/// </summary>
public class BuffMachine
{
    private static BuffMachine instance;

    /// <summary>
    /// Values of a buff's durationType: a retain buff holds its change until it ends, an
    /// increase/decrease buff applies its change again every round.
    /// </summary>
    public static readonly int BUFF_RETAIN = 1;
    public static readonly int BUFF_INCR_DECR = 2;

    /// <summary>
    /// A buff input's property type, numbered as FightSkillDataType; an empty cell reads -1.
    /// </summary>
    public enum BuffUpdateProperty
    {
        NONE = -1,
        HP = 1,
        ACK = 3,
        SPEED = 4,
        ACK_ACC = 5,
        DODGE = 6,
        ANGER = 7,
        DEFENCE = 8,
    }

    public class RetainBuff
    {
        public int buffId;
        public bool triggered;
        public int roundDuration;
    }

    public class ChangeBuff
    {
        public int buffId;
        public bool keepIncDec;
        public int roundDuration;
    }

    /// <summary>
    /// One input of a buff: the property type, its absolute and its percent change.
    /// </summary>
    private class BuffInput
    {
        public int type;
        public int abs;
        public float per;
    }

    public static BuffMachine getInstance()
    {
        if (instance == null)
        {
            instance = new BuffMachine();
        }
        return instance;
    }

    /// <summary>
    /// True when the fighter under key carries a buff whose category blocks the action that
    /// triggerType stands for (AI trigger or player decision code).
    /// </summary>
    public bool AbilityProhibitted(string key, int triggerType)
    {
        BuffCategory block;
        if (triggerType == FightEventCenter.TRIGGER_AI_SKILL_ATTCK || triggerType == FightEventCenter.DISPLAY_INTERACTIVE_SKILL_DECISION)
            block = BuffCategory.BLOCK_SKILL;
        else if (triggerType == FightEventCenter.TRIGGER_AI_NORMAL_ATTACK || triggerType == FightEventCenter.DISPLAY_INTERACTIVE_ATTACK_DECISION)
            block = BuffCategory.BLOCK_NORMAL;
        else if (triggerType == FightEventCenter.TRIGGER_AI_EXCHANGE_POST || triggerType == FightEventCenter.DISPLAY_INTERACTIVE_EXCHANGE_POST)
            block = BuffCategory.BLOCK_MOVE;
        else if (triggerType == FightEventCenter.TRIGGER_AI_GROUP_LINK_TOGETHER || triggerType == FightEventCenter.DISPLAY_INTERACTIVE_LINK_TOGETHER)
            block = BuffCategory.BLOCK_GROUPLINK;
        else
            return false;

        Faculty faculty = FightModel.getInstance().GetFaculty(key);
        return faculty != null && faculty.BuffList.Any(a => SkillManager.Instance.GetBuffStaticDataById(a).category == (int)block);
    }

    /// <summary>
    /// Gives the buff to the fighter and applies its first round at once. A buff the fighter
    /// already carries is not given twice.
    /// </summary>
    public void ApplyBuff(Faculty faculty, int buffId)
    {
        if (buffId == -1 || faculty.CurrentHp <= 0 || faculty.BuffList.Contains(buffId))
        {
            return;
        }
        faculty.AddBuff(buffId);
        RunBuff(faculty, buffId);
    }

    /// <summary>
    /// Runs one round of every buff the fighter carries; ended buffs leave its BuffList.
    /// </summary>
    public void RunBuffs(Faculty faculty)
    {
        foreach (int buffId in faculty.BuffList.ToList())
        {
            RunBuff(faculty, buffId);
        }
    }

    /// <summary>
    /// Feeds each used input of the buff to the fighter; the last one goes with propertyCount 0.
    /// A buff with no used input still runs once with NONE, so its rounds count down.
    /// </summary>
    private void RunBuff(Faculty faculty, int buffId)
    {
        BuffStaticData data = SkillManager.Instance.GetBuffStaticDataById(buffId);
        List<BuffInput> inputs = new List<BuffInput>
        {
            new BuffInput { type = data.input1_Type, abs = data.input1_Abs, per = data.input1_Per },
            new BuffInput { type = data.input2_Type, abs = data.input2_Abs, per = data.input2_Per },
            new BuffInput { type = data.input3_Type, abs = data.input3_Abs, per = data.input3_Per },
        }.Where(a => a.type != (int)BuffUpdateProperty.NONE).ToList();
        if (inputs.Count == 0)
        {
            inputs.Add(new BuffInput { type = (int)BuffUpdateProperty.NONE });
        }
        for (int i = 0; i < inputs.Count; i++)
        {
            faculty.UpdatePropertyByTypeAndValue((BuffUpdateProperty)inputs[i].type, inputs[i].abs, inputs[i].per,
                data.durationType, buffId, data.duration, FightController.GetKey(faculty), true, inputs.Count - 1 - i);
        }
    }
}
