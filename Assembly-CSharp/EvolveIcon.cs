/*
 * A character icon whose star row shows the card's StarLevel. It opens a character detail popup
 * once the pointer has been held longer than 0.2 seconds. Pointer events record the press, and
 * Update polls the hold time.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class EvolveIcon : CharIcon, IPointerDownHandler, IPointerUpHandler 
{
	List<GameObject> stars = new List<GameObject>();
	CardEntity cardData = null;

	private float startTime = 0f;
	private bool tounching = false;


	private void Awake()
	{
		OnAwake();

		var root = GetComp<Transform>("starBar");
		for(int i = 0 ; i < root.childCount ; i++)
		{
			// Children must be named 0, 1 and so on up to childCount-1, so stars[i] is the star at
			// position i.
			stars.Add(root.FindChild(i.ToString()).gameObject);
		}
	}

	void Start()
	{
		SetActiveStar(0);
	}

	public void SetPlayerCardData(CardEntity data)
	{
		cardData = data;
	}
    
    public void OnPointerDown(PointerEventData eventData)
    {
        Debug.Log(gameObject.name + " Was Clicked.");
		startTime = Time.time;
		tounching = true;	
    }
	public void OnPointerUp(PointerEventData eventData)
	{
		tounching = false;
		startTime = 0f;
	}

	private void Tounching()
	{
		if(tounching && Time.time - startTime > 0.2f && cardData != null){
			GameObject ui = AlertMgr.getInstance.createPopup((int)AlertMgr.PopUpType.POPUP_CHAR_DETAIL, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			ui.transform.localScale = Vector3.one;
			ui.SetActive(true);
			var popup = ui.GetComponent<CharPopupGUIMobile>();
			popup.setData(cardData);

			// Cleared so one long press opens only one popup until the pointer is released and
			// pressed again.
			tounching = false;
		}
	}

	public override void setData(CardStaticData staticdata)
	{
		base.setData(staticdata);
		SetActiveStar(staticdata.StarLevel);
	}

	private void SetActiveStar(int count)
	{
		// Example: count 3 with five stars turns on stars 0 to 2 and hides 3 and 4. Start passes
		// 0, which hides them all.
		for(int i = 0 ; i < stars.Count ; i++)
		{
			if(i < count)
			{
				stars[i].gameObject.SetActive(true);
			}
			else
			{
				stars[i].gameObject.SetActive(false);
			}
		}
	}
    
    void Update()
    {
		Tounching();
	}
}    
