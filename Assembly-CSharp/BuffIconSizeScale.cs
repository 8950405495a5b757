/*
 * Makes an object pulse in scale. A named iTween runs between two values over 0.3 s and, on
 * completion, restarts with its ends swapped, so SetupAnim(0.8, 1.2) goes 0.8 to 1.2, back to 0.8,
 * and on until DestroyThisComp stops it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BuffIconSizeScale : MonoBehaviour {
	public GameObject me;

	public void SetupAnim(float mix,float max)
	{
		if(me == null)
		{
			me = this.gameObject;
		}
		
		// Stops any running pulse so a new call does not leave two tweens writing the scale.
		iTween.StopByName(this.gameObject, "BuffSizeScale");

		StartItween(mix,max);

	}


	void StartItween(float from,float to)
	{

		Hashtable args = new Hashtable();
		args.Add("name","BuffSizeScale");
		args.Add("from",from);
		args.Add("to",to);
		args.Add("time",0.3f);
		args.Add("easetype",iTween.EaseType.easeInOutSine);
		args.Add("onupdate","UpdateSize");
		args.Add("onupdatetarget",this.gameObject);
		args.Add("oncomplete","CompleteSize");
		List<float> swappedEnds = new List<float>();
		swappedEnds.Add(to);
		swappedEnds.Add(from);
		args.Add("oncompleteparams",swappedEnds);
	
		iTween.ValueTo(this.gameObject,args);
	}

	void UpdateSize(float f)
	{
		// Only x and y scale change; z is held at 1.
		me.transform.localScale = new Vector3(f,f,1);
	}

	void CompleteSize(List<float> list)
	{
		StartItween(list[0],list[1]);
	}

	public void DestroyThisComp()
	{
		iTween.StopByName(this.gameObject,"BuffSizeScale");
		Destroy(this);
	}
}
