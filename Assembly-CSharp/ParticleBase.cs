/*
 * Base class for pooled battle effects: enabling plays every child ParticleSystem in repeated
 * bursts, and Update checks each frame whether all have stopped, then restores their limits and
 * hides the object. Disabling destroys this component, so callers add it again when they reuse the
 * object. Subclasses change start and stop behaviour through the virtual hooks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class ParticleBase : MonoBehaviour {
	public ParticleHit Del;
	public ArrayList paramers;
	public ParticleSystem[] particleSys;
	public Vector3 target;
	public string particleEndName;
	public int times = 1;
	public float rate = 0.1f;
	public int timesCount = 0;
	private int[] originalMaxParticle;
	public string additionalParticle;
	public int SFXId = -1;

	void OnEnable () {
		timesCount = 0;
		MyOnEnable();
	}
	

	public virtual void MyOnEnable () {
		particleSys = gameObject.GetComponentsInChildren<ParticleSystem>();
		// maxParticles is multiplied by times so overlapping bursts are not cut off; the originals
		// are kept so MyOnDisable can restore them.
		if(originalMaxParticle == null || originalMaxParticle.Length != particleSys.Length)
		{
			originalMaxParticle = new int[particleSys.Length];
		}
		for(int i =0 ; i < particleSys.Length;i++)
		{
			originalMaxParticle[i] = particleSys[i].maxParticles;
			particleSys[i].maxParticles = particleSys[i].maxParticles * times;
		}

		StartCoroutine(EmitParticle());
	}
	
	/// <summary>
	/// Plays all systems, waits rate seconds and restarts itself until timesCount reaches times;
	/// with times 3 and rate 0.1, bursts fire at 0, 0.1 and 0.2 seconds.
	/// </summary>
	public IEnumerator EmitParticle()
	{
		for(int i =0 ; i< particleSys.Length ;++i)
		{
			particleSys[i].Play();
		}
		if(SFXId != -1)
		{
			SoundMgr.shareMgr.playFx(SFXId);
		}
		timesCount++;
		yield return new WaitForSeconds(rate);
		if(timesCount < times){
			StartCoroutine(EmitParticle());
		}

	}
	
	public virtual void checkKillUpdate()
	{
		for(int i=0;i<particleSys.Length;++i)
		{
			if(particleSys[i].isPlaying)
			{
				return ;
			}
		}
		MyOnDisable();
		
		gameObject.SetActive(false);
	}


	void OnDisable()
	{
		Destroy(this);
	}



	public virtual void MyOnDisable () {
		
		if(particleSys != null && originalMaxParticle != null && 	particleSys.Length > 0 && originalMaxParticle.Length > 0)
		{

			for(int i =0 ; i < particleSys.Length; i++)
			{
				particleSys[i].maxParticles = originalMaxParticle[i];
			}
		} 
		paramers = null ;
	
	}


	void Update()
	{
		checkKillUpdate();
	}




	public void LookAtTarget(Vector3 target)
	{

		gameObject.transform.LookAt(target);
		if(particleSys == null)
		{
			particleSys = gameObject.GetComponentsInChildren<ParticleSystem>();
		}
		for(int i=0;i < particleSys.Length;i++)
		{
			// When the target lies to the right, the LookAt pitch is kept; otherwise 540 minus it
			// is used, a half turn, so 30 degrees becomes 510.
			if(transform.position.x - target.x <0 )
			particleSys[i].startRotation = Mathf.Deg2Rad * gameObject.transform.localRotation.eulerAngles.x;
			else 
				particleSys[i].startRotation = Mathf.Deg2Rad * (540 - gameObject.transform.localRotation.eulerAngles.x);
		}
	}
}
