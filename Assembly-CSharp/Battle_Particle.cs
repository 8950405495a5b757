/*
 * Launches pooled battle visual effects: attack projectiles between positions, buff effects on
 * role objects, passive effects and one-shot effects. An attack call stores the source and target
 * lists. SelectParticle then reads a particle record for each source position and configures a
 * projectile component according to the record's type. Shown components such as BulletLine and
 * LinearParticleMid later report completion through FilterCallback, which invokes the attack
 * callback only after the number of reports queued for that attack. Buff effects are tracked in a
 * list keyed by buff category and position, and projectile components reach the instance assigned
 * in Awake through getInstance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.SceneManagement;

public class Battle_Particle : MonoBehaviour, IParticleLauncher
{
    /// <summary>
    /// Set in Awake, so getInstance returns whichever instance woke most recently.
    /// </summary>
    static Battle_Particle mParticle;
    List<Vector3> PosAtkFrom;
    List<Vector3> PosAtkTo;
    public Battle_Particle.particleType tempType;
    /// <summary>
    /// Holds one expected report count per launched attack, in launch order; FilterCallback
    /// compares its counter against the front entry only.
    /// </summary>
    Queue<int> callbackQueue = new Queue<int>();
    private int hitCount;
    public bool bHitTarget;
    public bool skill=false;

    public enum particleType
    {
        Linear = 1,
        Teleport,
        FollowPath,
        GunFire,
        FollowStraightPath
    }

    public static Battle_Particle getInstance
    {
        get { return mParticle; }
    }

    void Awake()
    {
        mParticle = this;
        PosAtkFrom = new List<Vector3>();
        PosAtkTo = new List<Vector3>();
    }

    void Start()
    {
    }
    ParticleHit allDel;

    /// <summary>
    /// Counts FilterCallback calls since a callback last fired, and is reset to zero when one
    /// fires.
    /// </summary>
    int callbackTimeMax;
    /// <summary>
    /// Invokes Del only when this call is the Nth since the last firing, where N is the front of
    /// callbackQueue, and then dequeues that entry. For example, an attack from one source to three
    /// targets enqueues 3, so the first two reports do nothing and the third invokes Del and resets
    /// the counter. The counter is shared by every caller, so reports from overlapping attacks add
    /// to the same count. With an empty queue the counter still rises and nothing fires.
    /// </summary>
    public void FilterCallback(ParticleHit Del, ArrayList paramers = null)
    {
        callbackTimeMax++;
        if (callbackQueue.Count > 0 && callbackTimeMax == callbackQueue.Peek())
        {
            Del(paramers);
            callbackQueue.Dequeue();
            callbackTimeMax = 0;
        }
    }

    /// <summary>
    /// Spawns the record's end effect at each target whose success flag is true and skips the
    /// failed ones. It then invokes Del immediately instead of going through the callback queue.
    /// success must be at least as long as to.
    /// </summary>
    public void LaunchParticle_EndAttackEffect(List<Vector3> to, int particleID, List<bool> success, ParticleHit Del, ArrayList paramers = null)
    {
        var particleData = StaticDataManager.shareManager.getParticleStaticDataByID(particleID);
        string particleName = particleData.endParticleName;
        for (int i = 0; i < to.Count; i++)
        {
            if (!success[i])
            {
                continue;
            }
            GameObject particle = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleName);
            ParticleEnd particleEnd = particle.GetComponent<ParticleEnd>();
            if (particleEnd == null)
            {
                particleEnd = particle.AddComponent<ParticleEnd>();
            }
            particleEnd.SFXId = particleData.SFX3;
            particle.transform.position = to[i];
            particle.SetActive(true);
        }

        Del(paramers);
    }

    /// <summary>
    /// Enqueues the larger of the two list counts as the number of completion reports this attack
    /// needs before Del runs; for example, 1 source and 4 targets enqueues 4, one per projectile.
    /// </summary>
    public void LaunchParticle_Attack(List<Vector3> from, List<Vector3> to, Dictionary<Vector3, int> particleID, List<bool> attackSuccess, ParticleHit Del, ArrayList paramers = null)
    {
        PosAtkFrom.Clear();
        PosAtkTo.Clear();
        if (from.Count > to.Count)
        {
            callbackQueue.Enqueue(from.Count);
        }
        else
        {
            callbackQueue.Enqueue(to.Count);
        }
        // The lists are kept by reference, so the caller must leave them unchanged while a
        // staggered launch is still reading them.
        PosAtkFrom = from;
        PosAtkTo = to;

        AttackFromTo(particleID, attackSuccess, Del, paramers);
    }

    /// <summary>
    /// Chooses the launch pattern from the stored list sizes. One-to-one fires a single projectile.
    /// Many-to-one fires one per source, all using the first success flag. One-to-many fires one
    /// per target through a coroutine, 0.2 seconds apart. When both lists hold more than one entry,
    /// or either is empty, no branch runs and nothing is launched.
    /// </summary>
    public void AttackFromTo(Dictionary<Vector3, int> particleID, List<bool> attackSuccess, ParticleHit Del, ArrayList paramers = null)
    {
        if (PosAtkFrom.Count == 1 && PosAtkTo.Count == 1)
        {
            SelectParticle(PosAtkFrom[0], PosAtkTo[0], particleID, attackSuccess[0], Del, paramers);
        }
        else if (PosAtkFrom.Count > 1 && PosAtkTo.Count == 1)
        {
            for (int i = 0; i < PosAtkFrom.Count; i++)
            {
                SelectParticle(PosAtkFrom[i], PosAtkTo[0], particleID, attackSuccess[0], Del, paramers);
            }
        }
        else if (PosAtkFrom.Count == 1 && PosAtkTo.Count > 1)
        {
            StartCoroutine(SpwanParticleOneByOne(PosAtkTo.Count, particleID, attackSuccess, Del, paramers));
        }
    }
    /// <summary>
    /// Fires at target index PosAtkTo.Count - count and then restarts itself with count reduced by
    /// one. With three targets it uses indices 0, 1 and 2 at roughly 0, 0.2 and 0.4 seconds, each
    /// with its own success flag.
    /// </summary>
    private IEnumerator SpwanParticleOneByOne(int count, Dictionary<Vector3, int> particleID, List<bool> attackSuccess, ParticleHit Del, ArrayList paramers = null)
    {
        SelectParticle(PosAtkFrom[0], PosAtkTo[PosAtkTo.Count - count], particleID, attackSuccess[PosAtkTo.Count - count], Del, paramers);
        yield return new WaitForSeconds(.2f);
        count--;
        if (count > 0)
        {
            StartCoroutine(SpwanParticleOneByOne(count, particleID, attackSuccess, Del, paramers));
        }
    }

    /// <summary>
    /// Finds the particle record whose key equals fromPos exactly (component-wise Vector3
    /// equality); if several keys match, the last one read wins. The record's type selects how the
    /// projectile is built, and each branch passes Del and paramers on to the spawned component,
    /// which reports back later.
    /// </summary>
    void SelectParticle(Vector3 fromPos, Vector3 toPos, Dictionary<Vector3, int> particleID, bool success, ParticleHit Del, ArrayList paramers = null)
    {
        int attackType = -1;
        ParticleVfxStaticData particleData = null;
        foreach (var key in particleID.Keys)
        {
            if (key.Equals(fromPos))
            {
                particleData = StaticDataManager.shareManager.getParticleStaticDataByID(particleID[key]);
                attackType = particleData.type;
            }
        }

        // Reached when no key matched fromPos or the record's type is negative, so nothing is
        // spawned for that source.
        if (attackType < 0 || particleData == null)
        {
            throw new UnityException("error: particle data equal null OR attackType < 0");
        }

        // Requires paramers to hold at least four items, with a PassiveSufferMode at index 3;
        // otherwise the index or the cast throws before any effect is spawned.
        Debug.Log("~~~~~~ SelectParticle ~~~~~~~" + particleData.id + " / " + (PassiveSufferMode)paramers[3]);
        switch (attackType)
        {
            case (int)particleType.Linear:
                //bullet instance
                string particleName = particleData.startParticleName;

                GameObject bullet_Start = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleName);
                ParticleBase bullet_StartParticle = bullet_Start.GetComponent<ParticleBase>();
                if (bullet_StartParticle == null)
                {
                    bullet_StartParticle = bullet_Start.AddComponent<ParticleBase>();
                }
                bullet_StartParticle.times = particleData.emitCount;
                // Record rates are in milliseconds, since the same division feeds WaitForSeconds
                // in EmitMissile; 250 becomes 0.25 seconds.
                bullet_StartParticle.rate = (float)particleData.rate / 1000;
                bullet_StartParticle.SFXId = particleData.SFX1;
                GameObject startParticleObj = EmitParticle_Start(bullet_Start, fromPos, toPos);

                //bullet fly
                particleName = particleData.midParticleName;
                GameObject bullet_Alive = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleName);
                bullet_Alive.transform.position = fromPos;

                LinearParticleMid lineMid = bullet_Alive.GetComponent<LinearParticleMid>();
                if (lineMid == null)
                {
                    lineMid = bullet_Alive.AddComponent<LinearParticleMid>();
                }
                // Random speed is enabled only when the attack has more than one target, so
                // several bullets arrive at different moments; TimeMin and TimeMax bound the
                // flight time that LinearParticleMid turns into a speed.
                lineMid.ActiveRandomSpeed((PosAtkTo.Count > 1 ? true : false), particleData.TimeMin, particleData.TimeMax);
                lineMid.times = particleData.emitCount;
                lineMid.rate = (float)particleData.rate / 1000;
                lineMid.target = toPos;
                lineMid.Del = Del;
                lineMid.paramers = paramers;
                lineMid.SFXId = particleData.SFX2;
                // When success is false the end-effect names are cleared, so the projectile spawns
                // no impact effect at the target but still reports completion.
                if (success)
                {
                    lineMid.particleEndName = particleData.endParticleName;
                    lineMid.additionalParticle = particleData.additionalEndParticle;
                    lineMid.endSFXId = particleData.SFX3;
                }
                else
                {
                    lineMid.particleEndName = null;
                    lineMid.additionalParticle = null;
                }
                bullet_Alive.SetActive(true);
                break;

            // Teleport builds no travelling object: the teleportStart component on the start
            // effect carries the target, the callback and the end effect.
            case (int)particleType.Teleport:
                particleName = particleData.startParticleName;

                GameObject bullet_Start2 = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleName);
                teleportStart teleportScr = bullet_Start2.GetComponent<teleportStart>();
                if (teleportScr == null)
                {
                    teleportScr = bullet_Start2.AddComponent<teleportStart>();
                }
                teleportScr.Del = Del;
                teleportScr.paramers = paramers;
                teleportScr.times = particleData.emitCount;
                teleportScr.rate = (float)particleData.rate / 1000;
                teleportScr.SFXId = particleData.SFX1;
                teleportScr.target = toPos;
                if (success)
                {
                    teleportScr.particleEndName = particleData.endParticleName;
                    teleportScr.additionalParticle = particleData.additionalEndParticle;
                    teleportScr.endSFXId = particleData.SFX3;
                }
                else
                {
                    teleportScr.particleEndName = null;
                    teleportScr.additionalParticle = null;
                }

                GameObject startParticleObj2 = EmitParticle_Start(bullet_Start2, fromPos, toPos);
                break;
            // Both missile types hand off to EmitMissile, and the only difference between
            // FollowPath and FollowStraightPath is the isStraight flag.
            case (int)particleType.FollowPath:
                int emitCount = particleData.emitCount;
                float rate = (float)particleData.rate / 1000;
                StartCoroutine(EmitMissile(false, rate, fromPos, toPos, emitCount, particleData, success, Del, paramers));
                break;
            // GunFire is configured exactly like Teleport.
            case (int)particleType.GunFire:
                particleName = particleData.startParticleName;

                GameObject bullet_Start3 = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleName);
                teleportScr = bullet_Start3.GetComponent<teleportStart>();
                if (teleportScr == null)
                {
                    teleportScr = bullet_Start3.AddComponent<teleportStart>();
                }
                teleportScr.Del = Del;
                teleportScr.paramers = paramers;
                teleportScr.times = particleData.emitCount;
                teleportScr.rate = (float)particleData.rate / 1000;
                teleportScr.SFXId = particleData.SFX1;
                teleportScr.target = toPos;
                if (success)
                {
                    teleportScr.particleEndName = particleData.endParticleName;
                    teleportScr.additionalParticle = particleData.additionalEndParticle;
                    teleportScr.endSFXId = particleData.SFX3;
                }
                else
                {
                    teleportScr.particleEndName = null;
                    teleportScr.additionalParticle = null;
                }

                GameObject startParticleObj3 = EmitParticle_Start(bullet_Start3, fromPos, toPos);
                break;
            case (int)particleType.FollowStraightPath:
                emitCount = particleData.emitCount;
                rate = (float)particleData.rate / 1000;
                StartCoroutine(EmitMissile(true, rate, fromPos, toPos, emitCount, particleData, success, Del, paramers));
                break;
        }
    }

    /// <summary>
    /// Spawns limit missiles spaced rate seconds apart, each with its own start effect and a
    /// Missile component on a pooled mid effect. For example, emitCount 3 with a record rate of 100
    /// gives missiles at about 0, 0.1 and 0.2 seconds, with missileIdx 0, 1 and 2 and times set to
    /// 2, the last index.
    /// </summary>
    IEnumerator EmitMissile(bool isStraight, float rate, Vector3 fromPos, Vector3 toPos, int limit, ParticleVfxStaticData particleData, bool success, ParticleHit Del, ArrayList paramers = null)
    {
        float i = 0;
        Debug.Log("i" + i);
        while (i < limit)
        {
            GameObject startObj = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleData.startParticleName);
            if (startObj.GetComponent<ParticleBase>() == null)
            {
                startObj.AddComponent<ParticleBase>();
            }
            startObj.GetComponent<ParticleBase>().SFXId = particleData.SFX1;
            EmitParticle_Start(startObj, fromPos, toPos);

            GameObject particleSys_Alive = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleData.midParticleName);
            particleSys_Alive.transform.position = fromPos;
            Missile Missile_Alive = particleSys_Alive.GetComponent<Missile>();
            if (Missile_Alive == null)
            {
                Missile_Alive = particleSys_Alive.AddComponent<Missile>();
            }
            // Each missile draws its own duration between the record's TimeMin and TimeMax, so
            // missiles in one volley can arrive at different times.
            Missile_Alive.duration = UnityEngine.Random.Range(particleData.TimeMin, particleData.TimeMax);
            Missile_Alive.isStraightLine = isStraight;
            Missile_Alive.times = limit - 1;
            Missile_Alive.missileIdx = (int)i;
            Missile_Alive.StartPos = fromPos;
            Missile_Alive.target = toPos;
            Missile_Alive.Del = Del;
            Missile_Alive.paramers = paramers;
            Missile_Alive.SFXId = particleData.SFX2;
            if (success)
            {
                Missile_Alive.particleEndName = particleData.endParticleName;
                Missile_Alive.additionalParticle = particleData.additionalEndParticle;
                Missile_Alive.endSFXId = particleData.SFX3;
            }
            else
            {
                Missile_Alive.particleEndName = null;
                Missile_Alive.additionalParticle = null;
            }
            particleSys_Alive.transform.SetParent(transform, false);
            particleSys_Alive.SetActive(true);
            Missile_Alive.StartAnimation();
            i++;
            Debug.Log("Emited Missile " + i);
            yield return new WaitForSeconds(rate);
        }

    }
    #region Buff Particle Launcher

    /// <summary>
    /// Describes one shown happening effect: the buff id, the position it was launched for, and the
    /// pooled object to deactivate on removal.
    /// </summary>
    private class buffInfo
    {
        public int position;
        public int buffID;
        public GameObject obj;
    }
    /// <summary>
    /// Created on first use; only happening effects are recorded in it, never start or end effects.
    /// </summary>
    List<buffInfo> buffList;


    /// <summary>
    /// Ignores the request when a recorded effect already has the same buff category at the same
    /// position, even if the buff id differs. As a result, each category shows at most one recorded
    /// effect per position.
    /// </summary>
    public void LaunchParticle_Buff(RectTransform target, int buffID, int originalPos)
    {
        if (buffList == null)
        {
            buffList = new List<buffInfo>();
        }
        foreach (buffInfo item in buffList)
        {
            if (SkillManager.Instance.GetBuffStaticDataById(buffID).category == SkillManager.Instance.GetBuffStaticDataById(item.buffID).category && originalPos == item.position)
            {
                return;
            }
        }

        selectBuff(target, buffID, originalPos);
    }

    /// <summary>
    /// Resolves up to three effects from the buff record and skips any id of -1. The end effect is
    /// prepared first because both the happening and the start effect receive it as endObj; it is
    /// neither parented nor activated here. For each id, the effect name is the first of the end,
    /// mid and start names that is not "-1", and the method throws when all three are "-1".
    /// </summary>
    void selectBuff(RectTransform target, int buffID, int originalPos)
    {
        GameObject buffStartObj = null;
        GameObject buffHappeningObj = null;
        GameObject buffEndObj = null;

        int startVfxId = SkillManager.Instance.GetBuffStaticDataById(buffID).startVfxId;
        int happeningVfxId = SkillManager.Instance.GetBuffStaticDataById(buffID).happeningVfxId;
        int endVfxId = SkillManager.Instance.GetBuffStaticDataById(buffID).endVfxId;
        // end Vfx
        if (endVfxId != -1)
        {
            string endVfxName;
            if (StaticDataManager.shareManager.getParticleStaticDataByID(endVfxId).endParticleName != "-1")
            {
                endVfxName = StaticDataManager.shareManager.getParticleStaticDataByID(endVfxId).endParticleName;
            }
            else if (StaticDataManager.shareManager.getParticleStaticDataByID(endVfxId).midParticleName != "-1")
            {
                endVfxName = StaticDataManager.shareManager.getParticleStaticDataByID(endVfxId).midParticleName;
            }
            else if (StaticDataManager.shareManager.getParticleStaticDataByID(endVfxId).startParticleName != "-1")
            {
                endVfxName = StaticDataManager.shareManager.getParticleStaticDataByID(endVfxId).startParticleName;
            }
            else
            {
                throw new UnityException("all particle name is -1 in Particle Static Data");
            }

            buffEndObj = BattleObjectPool.getInstance().getParticleObjectByParticleId(endVfxName);

            if (buffEndObj.GetComponent<ParticleEnd>() == null)
            {
                buffEndObj.AddComponent<ParticleEnd>();
            }

            // Self side keeps normal scale. On the rival side, categories 12 to 23 keep normal
            // scale and all others flip x to -1. A target on neither side keeps whatever scale the
            // pooled object had.
            if (target.GetComponent<BattleRoleObject>().Side == FightController.SELF_SIDE)
            {
                buffEndObj.transform.localScale = Vector3.one;
            }
            else if (target.GetComponent<BattleRoleObject>().Side == FightController.RIVAL_SIDE)
            {
                if (SkillManager.Instance.GetBuffStaticDataById(buffID).category >= 12
                    && SkillManager.Instance.GetBuffStaticDataById(buffID).category <= 23)
                {
                    buffEndObj.transform.localScale = Vector3.one; ;
                }
                else
                {
                    buffEndObj.transform.localScale = new Vector3(-1, 1, 1); ;
                }
            }
        }

        //Happening Vfx
        if (happeningVfxId != -1)
        {
            string happeningVfxName;
            if (StaticDataManager.shareManager.getParticleStaticDataByID(happeningVfxId).endParticleName != "-1")
            {
                happeningVfxName = StaticDataManager.shareManager.getParticleStaticDataByID(happeningVfxId).endParticleName;
            }
            else if (StaticDataManager.shareManager.getParticleStaticDataByID(happeningVfxId).midParticleName != "-1")
            {
                happeningVfxName = StaticDataManager.shareManager.getParticleStaticDataByID(happeningVfxId).midParticleName;
            }
            else if (StaticDataManager.shareManager.getParticleStaticDataByID(happeningVfxId).startParticleName != "-1")
            {
                happeningVfxName = StaticDataManager.shareManager.getParticleStaticDataByID(happeningVfxId).startParticleName;
            }
            else
            {
                throw new UnityException("all particle name is -1 in Particle Static Data");
            }

            buffHappeningObj = BattleObjectPool.getInstance().getParticleObjectByParticleId(happeningVfxName);
            RectTransform rt = buffHappeningObj.GetComponent<RectTransform>();
            if (rt == null)
            {
                rt = buffHappeningObj.AddComponent<RectTransform>();
            }
            // Parented under the target's child named body, so the effect follows that part of the
            // role.
            rt.SetParent(target.FindChild("body"));

            if (target.GetComponent<BattleRoleObject>().Side == FightController.SELF_SIDE)
            {
                rt.transform.localScale = Vector3.one;
            }
            else if (target.GetComponent<BattleRoleObject>().Side == FightController.RIVAL_SIDE)
            {
                if (SkillManager.Instance.GetBuffStaticDataById(buffID).category >= 12
                   && SkillManager.Instance.GetBuffStaticDataById(buffID).category <= 23)
                {
                    rt.transform.localScale = Vector3.one; ;
                }
                else
                {
                    rt.transform.localScale = new Vector3(-1, 1, 1); ;
                }
            }
            // Set after parenting so the effect sits at the origin of body.
            rt.localPosition = Vector3.zero;


            ParticleBuff happeningParticle = buffHappeningObj.GetComponent<ParticleBuff>();
            if (happeningParticle == null)
            {
                happeningParticle = buffHappeningObj.AddComponent<ParticleBuff>();
            }

            // Null when the buff has no end effect.
            happeningParticle.endObj = buffEndObj != null ? buffEndObj : null;

            happeningParticle.buffId = buffID;
            happeningParticle.originalPos = originalPos;
            buffHappeningObj.SetActive(true);

            // Only this happening effect is recorded, so it is the object RemoveParticle_Buff and
            // RemoveParticle_AllBuff deactivate.
            buffInfo record = new buffInfo();
            record.position = originalPos;
            record.buffID = buffID;
            record.obj = buffHappeningObj;

            buffList.Add(record);
        }

        // start Vfx
        if (startVfxId != -1)
        {
            // The start effect gets the same placement, mirroring and endObj as the happening
            // effect, but it is not recorded, so neither remove method deactivates it.
            string startVfxName;
            if (StaticDataManager.shareManager.getParticleStaticDataByID(startVfxId).endParticleName != "-1")
            {
                startVfxName = StaticDataManager.shareManager.getParticleStaticDataByID(startVfxId).endParticleName;
            }
            else if (StaticDataManager.shareManager.getParticleStaticDataByID(startVfxId).midParticleName != "-1")
            {
                startVfxName = StaticDataManager.shareManager.getParticleStaticDataByID(startVfxId).midParticleName;
            }
            else if (StaticDataManager.shareManager.getParticleStaticDataByID(startVfxId).startParticleName != "-1")
            {
                startVfxName = StaticDataManager.shareManager.getParticleStaticDataByID(startVfxId).startParticleName;
            }
            else
            {
                throw new UnityException("all particle name is -1 in Particle Static Data");
            }

            buffStartObj = BattleObjectPool.getInstance().getParticleObjectByParticleId(startVfxName);
            RectTransform rt2 = buffStartObj.GetComponent<RectTransform>();
            if (rt2 == null)
            {
                rt2 = buffStartObj.AddComponent<RectTransform>();
            }
            rt2.SetParent(target.FindChild("body"));

            if (target.GetComponent<BattleRoleObject>().Side == FightController.SELF_SIDE)
            {
                rt2.transform.localScale = Vector3.one;
            }
            else if (target.GetComponent<BattleRoleObject>().Side == FightController.RIVAL_SIDE)
            {
                if (SkillManager.Instance.GetBuffStaticDataById(buffID).category >= 12
                    && SkillManager.Instance.GetBuffStaticDataById(buffID).category <= 23)
                {
                    rt2.transform.localScale = Vector3.one; ;
                }
                else
                {
                    rt2.transform.localScale = new Vector3(-1, 1, 1); ;
                }
            }
            rt2.localPosition = Vector3.zero;
            ParticleBuff startParticle = buffStartObj.GetComponent<ParticleBuff>();
            if (startParticle == null)
            {
                startParticle = buffStartObj.AddComponent<ParticleBuff>();
            }
            
            startParticle.endObj = buffEndObj != null ? buffEndObj : null;

            startParticle.buffId = buffID;
            startParticle.originalPos = originalPos;
            buffStartObj.SetActive(true);
        }
    }

    /// <summary>
    /// Deactivates and drops the records whose buff category and position match. selectBuff is only
    /// reached through LaunchParticle_Buff, which refuses a second record of the same category at
    /// the same position, so at most one record matches here.
    /// </summary>
    public void RemoveParticle_Buff(int buffID, int originalPos)
    {
        if (buffList == null || buffList.Count == 0)
        {
            return;
        }

        List<int> indices = new List<int>();
        foreach (buffInfo item in buffList)
        {
            if (SkillManager.Instance.GetBuffStaticDataById(item.buffID).category ==
                SkillManager.Instance.GetBuffStaticDataById(buffID).category
                && item.position == originalPos)
            {
                // buffInfo uses reference equality, so IndexOf returns the position of this exact
                // record.
                indices.Add(buffList.IndexOf(item));
            }
        }

        foreach (int number in indices)
        {
            buffList[number].obj.SetActive(false);
            buffList.RemoveAt(number);
        }
    }

    /// <summary>
    /// Deactivates every record at the position during the scan, then removes the entries by index
    /// from highest to lowest so that earlier indices stay valid. For example, matches at 1 and 3
    /// are removed as 3 and then 1.
    /// </summary>
    public void RemoveParticle_AllBuff(int originalPos)
    {
        if (buffList == null || buffList.Count == 0)
        {
            return;
        }
        List<int> indices = new List<int>();
        foreach (buffInfo item in buffList)
        {
            if (item.position == originalPos)
            {
                indices.Add(buffList.IndexOf(item));
                item.obj.SetActive(false);
            }
        }
        indices.Sort();
        indices.Reverse();
        foreach (int number in indices)
        {
            buffList.RemoveAt(number);
        }
    }
    #endregion

    /// <summary>
    /// Throws when passiveID is -1. For each target it plays the passive's activeEffect start
    /// particle under the target's body child, at zero offset and unit scale; an activeEffect of -1
    /// shows nothing for that target.
    /// </summary>
    public void LaunchParticle_Passive(List<RectTransform> target, int passiveID)
    {
        if (passiveID == -1)
        {
            throw new UnityException("~~~~~~~~~~~~~~~~ passiveId == -1 ~~~~~~~~~~~~~~~~");
        }
        for (int i = 0; i < target.Count; i++)
        {
            GameObject buffObj = null;
            int startVfxId = SkillManager.Instance.GetPassiveStaticDataById(passiveID).activeEffect;

            if (startVfxId != -1)
            {
                buffObj = BattleObjectPool.getInstance().getParticleObjectByParticleId(StaticDataManager.shareManager.getParticleStaticDataByID(startVfxId).startParticleName);
                if (buffObj.GetComponent<ParticleBase>() == null)
                {
                    buffObj.AddComponent<ParticleBase>();
                }

                buffObj.GetComponent<ParticleBase>().SFXId = StaticDataManager.shareManager.getParticleStaticDataByID(startVfxId).SFX1;
                // The SFX id is assigned before parenting and activation, so it is in place when
                // the object becomes active.
                buffObj.transform.SetParent(target[i].Find("body"));
                RectTransform rt = buffObj.GetComponent<RectTransform>();
                if (rt == null)
                {
                    rt = buffObj.AddComponent<RectTransform>();
                }
                rt.localScale = Vector3.one;
                rt.localPosition = Vector3.zero;
                buffObj.SetActive(true);
            }

        }
    }

    /// <summary>
    /// Plays the fixed link effect named by BattleLoader.LINK_VFX on the target through
    /// LaunchParticle_Once.
    /// </summary>
    public void LaunchParticle_Link(RectTransform target)
    {
        LaunchParticle_Once(target, BattleLoader.LINK_VFX);
    }

    /// <summary>
    /// Plays a pooled one-shot effect parented directly to target rather than its body child, reset
    /// to the target's origin with unit scale. It also plays the sound matched to the effect name.
    /// </summary>
    public void LaunchParticle_Once(RectTransform target, string particleName)
    {
        GameObject particle = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleName);
        if (particle.GetComponent<ParticleEnd>() == null)
        {
            particle.AddComponent<ParticleEnd>();
        }
        particle.transform.SetParent(target);
        RectTransform rt = particle.GetComponent<RectTransform>();
        if (rt == null)
        {
            rt = particle.AddComponent<RectTransform>();
        }
        rt.localScale = Vector3.one;
        rt.localPosition = Vector3.zero;
        particle.SetActive(true);
        FightSoundMgr.getInstance().PlaySfxByEffectName(particleName);
    }

    /// <summary>
    /// Places the start effect at position in world space, activates it and aims it at lookAt. The
    /// same object is returned so callers can keep a handle.
    /// </summary>
    GameObject EmitParticle_Start(GameObject objStart, Vector3 position, Vector3 lookAt)
    {
        objStart.transform.position = position;
        ParticleBase particle = objStart.GetComponent<ParticleBase>();
        if (particle == null)
        {
            particle = objStart.AddComponent<ParticleBase>();
        }
        objStart.SetActive(true);

        particle.LookAtTarget(lookAt);

        return objStart;
    }

    /// <summary>
    /// Variant that leaves the position unchanged and only stores lookAt as the ParticleBase target
    /// after activation.
    /// </summary>
    GameObject EmitParticle_Start(GameObject objStart, Vector3 lookAt)
    {
        objStart.SetActive(true);
        ParticleBase particle = objStart.GetComponent<ParticleBase>();
        if (particle == null)
        {
            particle = objStart.AddComponent<ParticleBase>();
        }
        particle.target = lookAt;
        return objStart;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
