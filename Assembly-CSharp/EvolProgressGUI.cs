/*
 * Plays a card evolution sequence. The bundle supplies the before and after card IDs and the UI to
 * open afterwards. The before card is shown at its MaxLevel, then a coroutine swaps it to the
 * after card at its MinLevel and zooms it. iTween calls zoomToOriginal and then onAnimationEnd by
 * their string names, so renaming either method breaks the chain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using System.Linq;
using DG.Tweening;

public class EvolProgressGUI : MWGUIPageMobile
{
	private float delayTime;
	private Animator animator;
	private CardDisplayEntityv2 card;
	private ParticleSystem effect;
	private int zindex;
	/// <summary>
	/// Stays -1 when the bundle lacks the matching key, and refresh still looks that ID up.
	/// </summary>
	private int formCardid = -1;
	private int toCardid = -1;

	private string _tag = "EVO_Start";
    private string nextUI = string.Empty;
    private string subUI = string.Empty;

	public override void pageDidLoad(Dictionary<string, object> bundleDatas)
	{
		if (bundleDatas != null)
		{
			bundles = bundleDatas; 
			
			if(bundles.ContainsKey("NextUI")){
        		nextUI = (string)bundles["NextUI"];
        	}
        	if(bundles.ContainsKey("SubUI")){
        		subUI = (string)bundles["SubUI"];
        	}
			if(bundles.ContainsKey("Evol:EvolBeforeMainCardID"))
				formCardid = (int)bundles["Evol:EvolBeforeMainCardID"];
			if(bundles.ContainsKey("Evol:EvolAfterCardID"))
				toCardid = (int)bundles["Evol:EvolAfterCardID"];

			// Only reached with a non-null bundle, so without one no animation starts.
			refresh();
		}
	}

	private void Awake()
	{
		base.Awake();

		var canvas = GetComponent<Canvas>();
		canvas.renderMode = RenderMode.ScreenSpaceCamera;
		canvas.worldCamera = Camera.main;
		// OnDestroy sets this back to 100.
		canvas.planeDistance = 500;

		effect = GetComp<ParticleSystem>("EVO_machine/EFF_Lightning3");
		animator = GetComp<Animator>("EVO_machine");
		card = GetComp<CardDisplayEntityv2>("EVO_machine/CardDisplayEntity");
	}

	void Start() {
	}
	
	public void refresh() {
		card.setCardData(StaticDataManager.shareManager.getCardStaticDataByID(formCardid), StaticDataManager.shareManager.getCardStaticDataByID(formCardid).MaxLevel);
		delayTime = 2.8f;
		StartCoroutine(startAnimation(delayTime));
	}
	
	/// <summary>
	/// Timeline from refresh: wait 1s, start the machine animation and lightning, wait 1s more,
	/// swap the card to the after form, then wait endTime (2.8s) before the zoom, about 4.8s in
	/// all.
	/// </summary>
	IEnumerator startAnimation(float endTime) {
		yield return new WaitForSeconds(1f);
		animator.SetBool("StartAnimation", true);
		effect.Play();
		yield return new WaitForSeconds(1f);
		card.setCardData(StaticDataManager.shareManager.getCardStaticDataByID(toCardid), StaticDataManager.shareManager.getCardStaticDataByID(toCardid).MinLevel);
		yield return new WaitForSeconds(endTime);		
		List<object> datas = new List<object>();
		datas.Add(card.gameObject);
		datas.Add(1f);
		// The 1f passes through to zoomToOriginal as the scale to settle back to.
		zoomToFace(datas);
	}

	void Update() {
	}
	
	/// <summary>
	/// Runs by name as the oncomplete of zoomToOriginal. It puts the card back at the sibling index
	/// zoomToFace saved, then opens nextUI with subUI under the "SubUI" key.
	/// </summary>
	private void onAnimationEnd() {
		card.gameObject.transform.SetSiblingIndex(zindex);
		Globals.Instance.GUIManagerMobile.CreateUI(nextUI, Utils.dictionaryWithKeyValues("SubUI", subUI));
	}
	
	private void OnDestroy() {
		var canvas = GetComponent<Canvas>();
		canvas.renderMode = RenderMode.ScreenSpaceCamera;
		canvas.worldCamera = Camera.main;
		canvas.planeDistance = 100;
	}
	
	void zoomToFace(List<object> data) {
		// This local card is the GameObject from data, not the CardDisplayEntityv2 field of the
		// same name.
		var card = (GameObject)data[0];
		Hashtable hash = new Hashtable();
		// Saved before onupdate moves the card to the last sibling, where it draws on top, so
		// onAnimationEnd can restore its order.
		zindex = card.gameObject.transform.GetSiblingIndex();
		hash.Add("name", "zoomToFace");
		hash.Add("from", card.transform.localScale);
		hash.Add("to", new Vector3(1.3f, 1.3f, 1.3f));
		hash.Add("time", 0.7f);
		hash.Add("easetype", iTween.EaseType.easeOutElastic);
		hash.Add("onupdate", (Action<object>)((object newVal) => {
			if(card != null) {
				card.GetComponent<RectTransform>().localScale = (Vector3)newVal;
				card.gameObject.transform.SetAsLastSibling();
			}
		}));
		hash.Add("onupdateparams", card);
		// After 0.7s iTween invokes zoomToOriginal by name with the same list, so it receives both
		// the card and its target scale.
		hash.Add("oncomplete", "zoomToOriginal");
		hash.Add("oncompleteparams", data);
		iTween.ValueTo(gameObject, hash);
	}
	
	void zoomToOriginal(List<object> data) {
		var card = (GameObject)data[0];
		var value = (float)data[1];
		Hashtable hash = new Hashtable();
		hash.Add("name", "zoomToOrignal");
		// Holds at 1.3 for 0.3s before easing back to data[1] over 0.7s.
		hash.Add("delay", 0.3f);
		hash.Add("from", card.transform.localScale);
		hash.Add("to", new Vector3(value, value, value));
		hash.Add("time", 0.7f);
		hash.Add("easetype", iTween.EaseType.easeInOutElastic);
		hash.Add("onupdate", (Action<object>)((object newVal) => {
			if(card != null) {
				card.GetComponent<RectTransform>().localScale = (Vector3)newVal;
			}
		}));
		hash.Add("onupdateparams", card);
		hash.Add("oncomplete", "onAnimationEnd");
		iTween.ValueTo(gameObject, hash);
	}
}
