/*
 * Pulses this object's scale forever between 0.8 and 1.0. Each iTween tween takes 0.3 s and starts
 * the opposite one when it completes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CharIconCornerAnim : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
		ScaleDown();
	}
	
	// Update is called once per frame
	void Update () { 
		
	}
	
	void ScaleUp()
	{
		// The oncomplete callback names ScaleDown, which forms the loop together with ScaleUp.
		iTween.ScaleTo(this.gameObject, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", .3f, "easeType", iTween.EaseType.easeOutSine, "oncomplete", "ScaleDown", "oncompletetarget", this.gameObject));
	}
	
	void  ScaleDown()
	{
		iTween.ScaleTo(this.gameObject, iTween.Hash("scale", new Vector3(.8f, .8f, .8f), "time", .3f, "easeType", iTween.EaseType.easeOutSine, "oncomplete", "ScaleUp", "oncompletetarget", this.gameObject));
	}
}
