/*
 * Finishing effect that plays its child particles and sound once; the base Update hides it
 * afterwards.
 */
using UnityEngine;
public class ParticleEnd : ParticleBase {
	
	public override void MyOnEnable () {
		particleSys = gameObject.GetComponentsInChildren<ParticleSystem>();
		for(int i =0 ; i< particleSys.Length ;++i)
		{
			particleSys[i].Play();
		}
		if(SFXId != -1)
		{
			SoundMgr.shareMgr.playFx(SFXId);
		}
	}
}
