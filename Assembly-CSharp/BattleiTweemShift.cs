/*
 * On start, finds the BattleSelfObj RectTransform and tweens its anchoredPosition 400 units up
 * over 2 seconds, logging the positions.
 */
using UnityEngine;

public class BattleiTweemShift : MWGUIPageMobile {
	public RectTransform target;
	// Use this for initialization
	void Start () {
		target = this.GetComp<RectTransform>("/Canvas/BattleSelfObj");
		Vector2 pos1 = target.anchoredPosition;
		Vector2 pos2 = new Vector2(target.anchoredPosition.x,target.anchoredPosition.y+400);
		Debug.Log("the target is: "+target+" / "+pos1+" / "+pos2);
		// Each value goes to updateRect on this object, which writes it to the target and logs it.
		iTween.ValueTo(target.gameObject,iTween.Hash("from",pos1,"to",pos2,"time",2,"easetype",iTween.EaseType.easeInOutSine,"onupdate","updateRect","onupdatetarget",gameObject));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void onupdate()
	{
		Debug.Log("the onupdate is: ");
	}
	void updateRect(Vector2 v2)
	{
		target.anchoredPosition = v2;
		Debug.Log("moving position is*****: "+v2);
	}
}
