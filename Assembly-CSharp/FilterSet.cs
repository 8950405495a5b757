/*
 * Builds a set of toggles from a prefab loaded through Resources, parents them under the
 * "toggleGroup" child and joins them to its ToggleGroup, tracking one selected index that it
 * reports through valueChanged. Each toggle's name is its list position, which the listener parses
 * back into an index, so names must stay numeric. show, hide and reset animate or set the scale of
 * the toggles and of the "bgOverlay" image, and Start hides them all.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class FilterSet : FensalixBaseObject
{
	public delegate void OnValueChanged(FilterSet set,int index);
	public OnValueChanged valueChanged;

	List<Toggle> toggles = new List<Toggle>();
	/// <summary>
	/// A value of -1 means no toggle is selected.
	/// </summary>
	private int selectedIndex =-1;
	Transform toggleGroup;

	Image overlayBg;

	// Use this for initialization
	void Awake ()
	{
		// A missing "toggleGroup" child makes this line throw, because .transform is read from a
		// null result.
		toggleGroup = transform.Find ("toggleGroup").transform;
		overlayBg = this.GetComp<Image> ("bgOverlay");
		base.Awake();
	}

	// Use this for initialization
	void Start () {
		this.hide ();
	}

	void refresh(){
		toggles.Clear ();
	}

	/// <summary>
	/// The new toggle's index is the count before it is added; it gets its label and is then forced
	/// off.
	/// </summary>
	public void AddTogglesWithItemPath(string lbl,string prefabPath){
		GameObject togGo = (GameObject)Instantiate(Resources.Load(prefabPath));
		int idx = toggles.Count;
		togGo.name = string.Empty+toggles.Count;
		togGo.transform.SetParent(toggleGroup.gameObject.transform,false);
		var tog = togGo.GetComponent<Toggle>();
		tog.group = toggleGroup.GetComponent<ToggleGroup>();
		tog.onValueChanged.AddListener((a)=>{
			// The listener ignores its argument and reads tog.isOn, with the index parsed from the
			// name set above.
			onValueChanged(System.Convert.ToInt32(tog.gameObject.name),tog.isOn);	
		});
		toggles.Add (tog);

		this.setToggleLabel (toggles.Count-1,lbl);

		this.setToggleOnOFF (toggles.Count-1, false);
	}

	public void AddTogglesWithSpriteFromPath(Sprite spr, string prefabPath){
		GameObject togGo = (GameObject)Instantiate(Resources.Load(prefabPath));
		int idx = toggles.Count;
		togGo.name = string.Empty+toggles.Count;
		togGo.transform.SetParent(toggleGroup.gameObject.transform,false);
		var popUp = togGo.GetComponent<PopupToggle>();
		popUp.setMainSprite (spr);
		var tog = togGo.GetComponent<Toggle>();
		tog.group = toggleGroup.GetComponent<ToggleGroup>();
		tog.onValueChanged.AddListener((a)=>{
			onValueChanged(System.Convert.ToInt32(tog.gameObject.name),tog.isOn);	
		});
		toggles.Add (tog);
		this.setToggleLabel (toggles.Count-1,string.Empty);
		this.setToggleOnOFF (toggles.Count-1, false);
	}


	public void AddToggles(string lbl){
		this.AddTogglesWithItemPath (lbl, "popup_sorting/popupToggle");
	}

	public void AddToggles(Sprite spr){
		this.AddTogglesWithSpriteFromPath (spr, "popup_sorting/popupToggle");
	}

	/// <summary>
	/// Indices at or beyond the toggle count are ignored.
	/// </summary>
	public void setToggleLabel(int idx,string str){
		if (idx < toggles.Count) {
			Text txt = toggles [idx].gameObject.GetComponentInChildren<Text>();
			txt.text = str;
		}
	}

	public void setToggleTextOffset(int idx,Vector2 offset){
		if (idx < toggles.Count) {
			Text txt = toggles [idx].gameObject.GetComponentInChildren<Text>();
			txt.rectTransform.anchoredPosition = offset;
		}
	}

	public void resetAllToggle(){
		foreach (var t in toggles) {
			t.isOn = false;
		}
	}


	/// <summary>
	/// A negative idx leaves every toggle alone, yet with v true it is still stored, so
	/// setToggleOnOFF(-1, true) sets selectedIndex to -1; v false never clears selectedIndex.
	/// </summary>
	public void setToggleOnOFF(int idx, bool v){
		if(idx>=0){
			toggles [idx].isOn = v;
		}
		if (v) {
			this.selectedIndex = idx;
		}
	}
	
	public void setStar(int idx, int star){
		PopupToggle popup = toggles[idx].gameObject.GetComponent<PopupToggle> ();
		popup.setStar (star);
		setToggleLabel (idx, string.Empty);
	}

	/// <summary>
	/// With selectedIndex 2, the event (2, false) clears it to -1 and (3, true) sets it to 3; (4,
	/// false) changes nothing, but valueChanged still fires on every event.
	/// </summary>
	private void onValueChanged(int i,bool v){
		if (selectedIndex == i) {
			if (!v) {
				selectedIndex = -1;
			}
		} else {
			if (v) {
				selectedIndex = i;
			}
		}
		if (valueChanged != null) {
			valueChanged (this, selectedIndex);
		}
	}

	public int getValue(){
		return selectedIndex;
	}

	/// <summary>
	/// Stores the index without changing any toggle or firing valueChanged.
	/// </summary>
	public void setValue(int value){
		selectedIndex = value;
	}

	/// <summary>
	/// Only the height of size is used; the current width is kept.
	/// </summary>
	public void setContentSize(Vector2 size){
		RectTransform rect = toggleGroup.GetComponent<RectTransform> ();
		rect.sizeDelta = new Vector2 (rect.rect.width, size.y);
	}
	public Vector2 getContentSize(){
		RectTransform rect = toggleGroup.GetComponent<RectTransform> ();
		return rect.rect.size;
	}

	public void show(){
		int index = 0;
		float delay = 0.05f;
		float speed = 0.03f;
		// i counts down while index counts up, so with 3 toggles toggles 0, 1 and 2 get 0.14, 0.11
		// and 0.08 as the second argument.
		for (int i = toggles.Count; i > 0; i--) {
			Toggle tog = toggles [index++];
			FensalixAnimationHelper.Scale (tog.gameObject,delay+i*speed,delay,new Vector3 (1, 1, 1),iTween.EaseType.easeInSine);
		}
		if (overlayBg.IsActive ()) {
			FensalixAnimationHelper.Scale (overlayBg.gameObject, delay, delay+toggles.Count*speed, new Vector3 (1, 1), iTween.EaseType.easeInSine);
		}
	}
	public void hide(){
		
		float delay = 0.05f;
		float speed = 0.03f;
		// This reverses the show order: toggle 2 of 3 gets 0.14 and toggle 0 gets 0.08.
		for (int i = toggles.Count; i > 0; i--) {
			Toggle tog = toggles [i-1];
			FensalixAnimationHelper.Scale (tog.gameObject,delay+i*speed,delay,new Vector3 (0, 0, 0),iTween.EaseType.easeInSine);
		}
		if (overlayBg.IsActive ()) {
			FensalixAnimationHelper.Scale (overlayBg.gameObject, delay, delay+toggles.Count*speed, new Vector3 (1, 0), iTween.EaseType.easeInSine);
		}
	}

	/// <summary>
	/// Collapses everything at once, with no animation; the overlay is flattened only while it is
	/// active.
	/// </summary>
	public void reset(){
		for (int i = toggles.Count; i > 0; i--) {
			Toggle tog = toggles [i-1];
			tog.gameObject.transform.localScale = Vector3.zero;
		}
		if (overlayBg.IsActive ()) {
			overlayBg.transform.localScale = new Vector3 (1, 0);
		}
	}
}
