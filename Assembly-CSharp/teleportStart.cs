/*
 * Teleport departure effect that hands over to the arrival. Once all its particles stop, it spawns
 * a pooled TeleportEnd at target, or fires the battle callback itself when no end effect is named,
 * and then hides itself.
 */
using UnityEngine;
public class teleportStart : ParticleBase {

	public int endSFXId = -1;
	public override void checkKillUpdate()
	{
		
		for(int i=0;i<particleSys.Length;++i)
		{
			if(particleSys[i].isPlaying)
			{
				return ;
			}

		}
		if(particleEndName != null && particleEndName != string.Empty)
		{
			GameObject endEffect = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleEndName);
			TeleportEnd effect = endEffect.GetComponent<TeleportEnd>();
			if(effect == null)
			{
				effect = endEffect.AddComponent<TeleportEnd>();
			}
			endEffect.transform.position = target;
			// These values are copied before SetActive(true) because activation runs OnEnable,
			// which reads rate, times and SFXId at once.
			effect.target = target;
			effect.rate = rate;
			effect.times = times;
			effect.Del = Del;
			effect.paramers = paramers;
			effect.SFXId = endSFXId;
			endEffect.SetActive(true);
			if(additionalParticle != null && additionalParticle != "-1" && additionalParticle != string.Empty)
			{
				GameObject additionalEffect = BattleObjectPool.getInstance().getParticleObjectByParticleId(additionalParticle);
				if(additionalEffect.GetComponent<ParticleEnd>() == null)
				{
					additionalEffect.AddComponent<ParticleEnd>();
				}
				additionalEffect.transform.position = target;
				additionalEffect.SetActive(true);
			}
		}
		else 
		{
			Battle_Particle.getInstance.FilterCallback(Del, paramers);
		}
		gameObject.SetActive(false);
	}
}
