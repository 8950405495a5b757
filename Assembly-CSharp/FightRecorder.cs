using System.Collections.Generic;

/// <summary>
/// Keeps each fighter's figures for one fight (damage done and taken, attacks and hits), keyed by
/// stage key ("s1", "r2" ...); the PvP result screen reads them through GetCharState.
/// </summary>
public class FightRecorder
{
    private static FightRecorder instance;
    private Dictionary<string, CharState> charStates = new Dictionary<string, CharState>();

    public static FightRecorder getInstance()
    {
        if (instance == null)
        {
            instance = new FightRecorder();
        }
        return instance;
    }

    /// <summary>
    /// Starts a new record and follows the damage the fighters report.
    /// </summary>
    public void Init()
    {
        charStates = new Dictionary<string, CharState>();
        FightEventCenter.OnFightTrigger -= OnFightTrigger;
        FightEventCenter.OnFightTrigger += OnFightTrigger;
    }

    public Dictionary<string, CharState> GetCharState()
    {
        return charStates;
    }

    public void RecordAttack(string attacker, string target, bool hit, int damage)
    {
        CharState a = Get(attacker);
        a.attackCount++;
        if (hit)
        {
            a.hitCount++;
            a.damageDone += damage;
        }
        charStates[attacker] = a;
        CharState t = Get(target);
        t.gotAttackCount++;
        charStates[target] = t;
    }

    private void OnFightTrigger(int triggerType, object triggerContent)
    {
        if (triggerType == FightEventCenter.RECORDE_GOT_HURT)
        {
            FightEventCenter.GotHurtContent content = (FightEventCenter.GotHurtContent)triggerContent;
            CharState state = Get(content.objN);
            state.damageTook += content.v;
            state.gotHitCount++;
            charStates[content.objN] = state;
        }
    }

    private CharState Get(string key)
    {
        CharState state;
        charStates.TryGetValue(key, out state);
        return state;
    }
}
