/*
 * An alert whose Awake locates the item container, after which Start sets the "Award_Item" child
 * to a count of 70 with the localized gold name.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class FirstLoginPerday : AlertView {

	private RectTransform containner;

	public FirstLoginPerday():base(){
	}

	void Awake(){
		base.Awake ();
		containner = GetComp<RectTransform>	("alertGroup/bgAlert/itemList/containner");
	}
	// Use this for initialization
	void Start () {
		Award_Item item = containner.FindChild("Award_Item").GetComponent<Award_Item>();
		item.SetCount (70);
		item.SetName (MultiLanguage.Format("com/object/gold"));
	}

	// Update is called once per frame
	void Update () {
	
	}
}
