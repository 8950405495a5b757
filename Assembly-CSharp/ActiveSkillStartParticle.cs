/*
 * Plays every child particle system when enabled; SetupParticle places the effect, keeps the
 * animation script and plays a sound. Each frame Update stops emptied systems and, once none holds
 * particles, calls ShowCard on that script and deactivates itself.
 */
using UnityEngine;

public class ActiveSkillStartParticle : ParticleBase
{
    ParticleSystem[] me;
	ActiveSkillAnimation tempCS;

    public override void MyOnEnable()
	{
        me = gameObject.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < me.Length; i++)
        {
            me[i].Play();
        }
	}

	public void SetupParticle(Vector3 pos,ActiveSkillAnimation animScript)
	{
		transform.position = pos;
		tempCS = animScript;
		gameObject.SetActive(true);
		FightSoundMgr.getInstance().PlaySfx(400005);
	}

	void Update () {
        for (int i = 0; i < me.Length; i++)
        {
            if (me[i].particleCount > 0)
            {
                return;
            }
            me[i].Stop();
        }

		if(gameObject.activeSelf){
            tempCS.ShowCard();
        }
		gameObject.SetActive(false);
	}
}
