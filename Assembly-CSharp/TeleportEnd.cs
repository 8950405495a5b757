/*
 * Teleport arrival effect: it runs the base repeated bursts and, half a second after enabling,
 * reports the hit through the battle callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class TeleportEnd : ParticleBase {

	void OnParticleCollision(GameObject other)
	{
		Debug.Log("SWORD HIT" + other.name);
		if(other.gameObject.transform.position == target && times == timesCount)
		{
		}
	}

	public override void MyOnEnable () {
		base.MyOnEnable();
		StartCoroutine(SendSMS());
	}
	IEnumerator SendSMS()
	{
		
		yield return new WaitForSeconds(0.5f);
		Battle_Particle.getInstance.FilterCallback(Del, paramers);
	}
}
