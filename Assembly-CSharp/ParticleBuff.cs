/*
 * Buff effect that plays its child particles once on enable. When it finishes, it moves endObj to
 * its own position and attaches a ParticleEnd, without activating it.
 */
using UnityEngine;
public class ParticleBuff : ParticleBase {
	public GameObject endObj;
	public int buffId;
	public int originalPos;

	public override void MyOnEnable () {
		particleSys = gameObject.GetComponentsInChildren<ParticleSystem>();
		
		for(int i =0 ; i< particleSys.Length ;++i)
		{
			particleSys[i].Play();
		}
	}
	
	public override void MyOnDisable () {
		base.MyOnDisable();
		if(endObj != null)
		{
			endObj.transform.position = transform.position;
			ParticleEnd fxObj = endObj.GetComponent<ParticleEnd>();
			
			if (fxObj == null)
			{
				fxObj = endObj.AddComponent<ParticleEnd>();
			}
		}
	}
}
