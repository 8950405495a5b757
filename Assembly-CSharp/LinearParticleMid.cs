/*
 * Drives the travelling part of a linear attack: it faces the target, can randomise the particle
 * start speed, counts particle collisions at the target position, spawns impact effects and sends
 * one completion report to Battle_Particle.FilterCallback. If the particles finish without enough
 * hits, checkKillUpdate forces the report so the attack callback is not left waiting.
 */
using UnityEngine;

public class LinearParticleMid : ParticleBase
{
    int hit;
    /// <summary>
    /// Start speed is this value divided by the flight time.
    /// </summary>
    private const float standedSpeedRatio = 10;
    bool sendSMS;
    float timeMin = 1;
    float timeMax = 1.1f;
    bool activeRandSp;
    float origanalSp;
    public int endSFXId = -1;

    public override void MyOnEnable()
    {
        base.MyOnEnable();
        gameObject.transform.LookAt(target);
        ParticleSystem particle = GetComponent<ParticleSystem>();
        // Remembers the pooled particle's own speed so ResetSpeed can restore it before the object
        // returns to the pool.
        origanalSp = particle.startSpeed;
        if (activeRandSp)
            SetRandomSpeed();
        hit = 0;
        sendSMS = false;
    }

    /// <summary>
    /// For example, times of 1 and 1.1 give a speed between 10 and about 9.09.
    /// </summary>
    void SetRandomSpeed()
    {
        ParticleSystem particle = GetComponent<ParticleSystem>();
        if (particle != null)
        {
            float adjustedMin, adjustedMax;
            adjustedMin = standedSpeedRatio / timeMin;
            adjustedMax = standedSpeedRatio / timeMax;
            particle.startSpeed = Random.Range(adjustedMin, adjustedMax);
        }
    }

    /// <summary>
    /// Equal bounds are widened by 0.1 so the random range is not empty; 0.5 and 0.5 become 0.5 to
    /// 0.6.
    /// </summary>
    public void ActiveRandomSpeed(bool b, float minTime = 1, float maxTime = 1.1f)
    {
        activeRandSp = b;
        timeMin = minTime;
        if (maxTime == minTime)
        {
            timeMax = maxTime + 0.1f;
        }
        else
        {
            timeMax = maxTime;
        }
    }

    void OnParticleCollision(GameObject other)
    {
        // Only collisions with an object whose position equals target exactly are counted.
        if (other.gameObject.transform.position == target)
        {
            Debug.Log("machine gun hit" + other.name);
            OnHit();
        }
    }

    /// <summary>
    /// Sends the report on the hit that reaches times, and only once. An impact effect is still
    /// spawned on every hit, including that last one, whenever an end name is set; on a miss the
    /// launcher cleared the names, so nothing spawns.
    /// </summary>
    private void OnHit()
    {
        hit++;
        if (hit == times)
        {
            if (!sendSMS)
            {
                Battle_Particle.getInstance.FilterCallback(Del, paramers);
            }
            sendSMS = true;
            ResetSpeed();
            gameObject.SetActive(false);
        }

        if (particleEndName != null && particleEndName != "-1" && particleEndName != string.Empty)
        {
            GameObject endObj = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleEndName);
            if (endObj.GetComponent<ParticleEnd>() == null)
                endObj.AddComponent<ParticleEnd>();
            endObj.transform.position = target;
            endObj.SetActive(true);
            endObj.GetComponent<ParticleEnd>().SFXId = endSFXId;
            if (additionalParticle != null && additionalParticle != "-1" && additionalParticle != string.Empty)
            {
                GameObject anotherEndObj = BattleObjectPool.getInstance().getParticleObjectByParticleId(additionalParticle);
                if (anotherEndObj.GetComponent<ParticleEnd>() == null)
                    anotherEndObj.AddComponent<ParticleEnd>();
                anotherEndObj.transform.position = target;
                anotherEndObj.SetActive(true);
            }
        }
    }

    private void ResetSpeed()
    {
        ParticleSystem particle = GetComponent<ParticleSystem>();
        if (particle != null)
        {
            particle.startSpeed = origanalSp;
        }
    }

    /// <summary>
    /// Once timesCount reaches times and no particle system is still playing, this forces the final
    /// hit if no report has gone out, so the attack callback still fires. It then restores the
    /// speed and deactivates the object.
    /// </summary>
    public override void checkKillUpdate()
    {
        if (times == timesCount)
        {
            for (int i = 0; i < particleSys.Length; i++)
            {
                if (particleSys[i].isPlaying)
                {
                    return;
                }
            }

            if (!sendSMS)
            {
                hit = times - 1;
                OnHit();
            }
            ResetSpeed();
            gameObject.SetActive(false);
        }
    }

}
