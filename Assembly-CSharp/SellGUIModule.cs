/*
 * Runs the sell screen. The player picks cards in the shared card grid, and MyCardGUIModule
 * reports each click and cell redraw back to this class. The slots list holds the selection.
 * updateSlotUI redraws the twelve tray buttons from it and writes the summed price into txtMoney.
 * The sell button opens a confirmation alert, followed by a second one when a card of three stars
 * or more is included. mSendRequest then hands the IDs and price to SellModule. Start binds
 * widgets to the CardButton objects that Awake creates, so Awake must run first.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// Sell tray: up to twelve cards; shows the total price and sends it with the card IDs.
/// </summary>
public class SellGUIModule : MWGUIPageMobile, MyCardGridItemClickDelegate, MyCardGridItemUpdateDelegate, AlertManagerDelegate
{
	/// <summary>
	/// CLEAN empties the tray; SELL checks the selection and opens the matching alert.
	/// </summary>
	public enum ButtonType {CLEAN, SELL};
	/// <summary>
	/// Sizes btnCard, BG_red and cellCost, and fixes the CardGroup children 0..11 that Start looks
	/// up.
	/// </summary>
	public const int MAX_SELL_SLOTS = 12;
	
	/// <summary>
	/// Set in Awake, so the last instance to wake wins; the getter returns null before any instance
	/// has woken.
	/// </summary>
	private static SellGUIModule mSellGUIModule = null;
	public static SellGUIModule getInstance{
		get{
			return mSellGUIModule;
		}
	}
	/// <summary>
	/// Selection in click order; tray slot i always shows slots[i] after updateSlotUI.
	/// </summary>
	private List<CardEntity> slots = new List<CardEntity>();

	/// <summary>
	/// Public, but Awake replaces the array, so any inspector assignment is overwritten.
	/// </summary>
	public CardButton[] btnCard;
	
	private Text txtMoney;

	private int sellCount;
	
	private int soldVale;

	private int playerMoney;

	private int playerRepairPt;

	private int[] cellCost;
	
	private GameObject[] BG_red;
	
	void Awake() 
	{
		// Becomes the grid's click and update delegate; OnDestroy undoes both registrations.
		mSellGUIModule = this;
		MyCardGUIModule.getInstance.setDelegate (this);		
		MyCardGUIModule.getInstance.setUpdateDelegate (this);
		playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
		playerRepairPt = Profile.sharedProfile.PlayerInfoData.Repair;
		sellCount = 0;
		soldVale = 0;
		btnCard = new CardButton[MAX_SELL_SLOTS];
		for (int i = 0; i < MAX_SELL_SLOTS; i++)
		{
			btnCard[i] = new CardButton();
		}
		BG_red = new GameObject[MAX_SELL_SLOTS];
		cellCost = new int[MAX_SELL_SLOTS];
	}

	void Start ()
	{
		// Lets AlertDidClickButton receive the answers to the "SellAlert" and "SellAlertStar"
		// alerts.
		AlertMgr.getInstance.addDelegate(this);
		
		for (int i = 0; i < MAX_SELL_SLOTS; i++)
		{
			// Each slot button is found by index, so CardGroup must hold children named 0 to 11.
			btnCard[i].btn = GetComp<Button>("CardGroup/" + i.ToString());
			SetCardBtnListener(i);
			btnCard[i].mask = GetComp<Image>("CardGroup/" + i + "/Mask");
		}
		
		txtMoney = GetComp<Text>("MoneyTxt/value");
		
		
		Text text = GetComp<Text> ("SelectTxt");
		text.text = MultiLanguage.Format ("myCard/sell/msg/select_sell");
		
		Text cleanBtnText = GetComp<Text> ("CleanBtn/Text");
		cleanBtnText.text = MultiLanguage.Format ("myCard/repair/button/cleanup");
		
		Text moneyText = GetComp<Text> ("MoneyTxt");
		moneyText.text = MultiLanguage.Format ("myCard/sell/msg/sell_price");
		
		Text sellBtnText = GetComp<Text> ("SellBtn/Text");
		sellBtnText.text = MultiLanguage.Format ("myCard/sell/button/sell_all");
		
		Button cleanBtn = GetComp<Button>("CleanBtn");
		Button SellBtn = GetComp<Button>("SellBtn");
		cleanBtn.onClick.AddListener(()=>{onClickButton(ButtonType.CLEAN);});
		SellBtn.onClick.AddListener(()=>{onClickButton(ButtonType.SELL);});

		SetCharState(string.Empty);
	}
	
	void onClickButton(ButtonType type)
	{
		switch(type)
		{
			case ButtonType.CLEAN:
				slots.Clear();
				updateSlotUI();
				break;
			
			case ButtonType.SELL:
				if (slots.Count > 0)
				{
					// Selling must leave the player at least one card.
					int cnt = Profile.sharedProfile.PlayerInfoData.CardList.Count - slots.Count;
					// For example, with 5 cards owned and 4 selected, cnt is 1 and the sale may
					// proceed; with all 5 selected, cnt is 0 and it is refused.
					if (cnt >= 1) {
						GameObject d = AlertMgr.getInstance.createAlert("SellAlert", "" , MultiLanguage.Format("pop/text/confirm_sell_card"), AlertMgr.AlertType.AlertType_TrueFalse, gameObject);
						d.GetComponent<AlertView>().show();
					} else {
						GameObject d = AlertMgr.getInstance.createAlert("SellAlertCount", "" , MultiLanguage.Format("pop/at_least_1card_for_sell"), AlertMgr.AlertType.AlertType_Dialog, gameObject);
						d.GetComponent<AlertView>().show();
					}
				}
				else
				{
					// With nothing selected, the same at-least-one-card message appears, this time
					// as a single-button dialog.
					GameObject d = AlertMgr.getInstance.createAlert("SellAlert", "" , MultiLanguage.Format("pop/at_least_1card_for_sell"), AlertMgr.AlertType.AlertType_Dialog, gameObject);
					d.GetComponent<AlertView>().show();
				}
			break;
		}
	}
	
	void SetCardBtnListener(int i)
	{
		// i is a parameter here, not the loop variable, so each lambda keeps its own slot index.
		btnCard[i].btn.onClick.AddListener(()=>{CleanCardBtn(i);});
	}

	void SetCharState(string ID)
	{
	}

	void CleanCardBtn(int i)
	{
		// Any slot button clears the whole selection, unlike the repair screen, which removes one
		// card.
		slots.Clear();
		updateSlotUI ();
	}

	public void onUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		// The tick mirrors membership in slots, so grid redraws stay in step with the tray.
		CardEntity card = (CardEntity)MyCardGUIModule.getInstance.getItem(idx);

		if (slots.Contains(card))
		{
			((WarGridViewItem)cell).tickOn(true);
		}
		else
		{
			((WarGridViewItem)cell).tickOn(false);
		}
	}

	public void onClickGridItem(string ID, GameObject selectBG , GridViewItem cell)
	{
		selectBG.SetActive (false);
		CardEntity card = Profile.sharedProfile.PlayerInfoData.getCardByID(ID);

		if (!slots.Contains(card))
		{
			// Cards in a team, locked, or set as leader cannot be selected.
			if (slots.Count < MAX_SELL_SLOTS 
			    && !TeamManager.shareManager.CheckInTeam(card.Id) 
			    && !CardManager.shareManager.getCardByID(ID).IsLock
			    && !Profile.sharedProfile.PlayerInfoData.getLeaderCard().Id.Equals(ID))
			{
				slots.Add(card);
			}
		}
		else
		{
			// A second click on a selected card removes it without rechecking any of the
			// eligibility rules.
			slots.Remove(card);
		}
		
		updateSlotUI ();
	}

	public void AlertDidClickButton(AlertView alert, int btnIdx) {
				
		if(alert.name.Equals("SellAlert"))
		{
			// Index 1 continues the sale; indexes 0 and 2 do not send anything.
			if ( btnIdx == 1 ) {
				bool isOver3Star = false;
				// Scans the slot buttons' IDs, which updateSlotUI fills from slots, and stops at
				// the first card of three stars or more.
				for (int i = 0; i < btnCard.Length; i++)
				{
					if(btnCard[i].ID != String.Empty && btnCard[i].ID != null)
					{
						// StarLevel above 2, i.e. 3 stars or more, needs a second "SellAlertStar"
						// confirmation.
						if(Profile.sharedProfile.PlayerInfoData.getCardByID(btnCard[i].ID).StarLevel > 2)
						{
							isOver3Star = true;
							break;
						}
					}
				}
				if(isOver3Star)
				{
					GameObject d = AlertMgr.getInstance.createAlert("SellAlertStar", "" , MultiLanguage.Format("pop/text/sell_3_star_card"), AlertMgr.AlertType.AlertType_TrueFalse, gameObject);
					d.GetComponent<AlertView>().show();
				}
				else
				{
					mSendRequest();
				}
			}
			else if ( btnIdx == 2 ) {
				
			}else if ( btnIdx == 0 ) {
				Debug.Log ("OK");
			}
		}

		if(alert.name.Equals("SellAlertStar"))
		{
			if ( btnIdx == 1 ) {
				mSendRequest();
			}
			else if ( btnIdx == 2 ) {
				
			}else if ( btnIdx == 0 ) {
				Debug.Log ("OK");
			}
		}
	}

	private void mSendRequest()
	{
		// Reads slots directly, in selection order, and appends to SellModule.data rather than
		// replacing it.
		for (int i = 0; i < slots.Count; i++)
		{
			SellModule.getInstance.data.Add(new SellCardData{ID = slots[i].Id});
		}
		// The price sent is parsed back from the label, so txtMoney must hold only the integer
		// that updateSlotUI writes.
		SellModule.getInstance.SendRequest(1, System.Convert.ToInt32(txtMoney.text));
	}

	IEnumerator PlayEffect () {
		yield return new WaitForSeconds(2f);
		GameObject popup = AlertMgr.getInstance.createPopup (1, gameObject);
		popup.GetComponent<Popup_CongrateGUI>().SetupNoCharState ();
	}

	/// <summary>
	/// Empties the tray and re-reads money and repair points from the profile.
	/// </summary>
	public void ResetUI() {

		onClickButton(ButtonType.CLEAN);
		sellCount = 0;
		soldVale = 0;
		playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
		playerRepairPt = Profile.sharedProfile.PlayerInfoData.Repair;
		SetCharState(String.Empty);
		slots.Clear();
		updateSlotUI();
	}

	void updateSlotUI()
	{
		// Sums the price of every filled slot; an empty tray writes 0.
		int cost = 0;
		for (int i = 0; i < MAX_SELL_SLOTS; i++)
		{
			if (i < slots.Count)
			{
				CardEntity card = slots[i];
				btnCard[i].ID = slots[i].Id;
				btnCard[i].btn.interactable = true;
				CardStaticData cardData = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId);

				// Set Card Icon
				Texture2D tex = CardBundleManager.instance.getCardTexture( string.Format("{0}", cardData.cardID) ,GameDefine.CARD_ICON	);
				Sprite card_sprite = Utils.TextureToSprite(tex);
				btnCard[i].btn.image.sprite = card_sprite;
				// Set Corner
				Texture2D tex2 = (Texture2D)Resources.Load("cardAccessory/" + CardManager.getCardIconFrameBorder(cardData.ArmyType1, cardData.ArmyType2), typeof(Texture2D));
				Sprite sprite1 = Utils.TextureToSprite(tex2);
				btnCard[i].mask.sprite = sprite1;
				btnCard[i].mask.color = new Color(1, 1, 1, 1);
				SetCharState(card.Id);
				// Price rises per level above 1, e.g. base 100, ratio 10, level 5 gives 100 + 10 ×
				// 4 = 140.
				int cardCost = cardData.InitalSellPrice + cardData.SellRatio * (Profile.sharedProfile.PlayerInfoData.getCardByID(slots[i].Id).Level - 1);
				cost += cardCost;
			}
			else
			{
				// Empty slots are disabled and get a blank ID, which the star scan in
				// AlertDidClickButton skips.
				btnCard[i].btn.interactable = false;
				// Every redraw of an empty slot instantiates a fresh copy of the placeholder
				// sprite.
				btnCard[i].btn.image.sprite = (Sprite)Instantiate(Resources.Load("common/uiv2/UI_card_emtyslot" , typeof(Sprite)));
				btnCard[i].ID = String.Empty;
				btnCard[i].mask.color = new Color(0, 0, 0, 0);
			}
		}
		txtMoney.text = string.Format("{0}",cost);
	}

	void Update(){
	}
	
	public void OnDestroy()
	{
		// Undoes the alert and grid registrations made in Awake and Start.
		AlertMgr.getInstance.removeDelegate(this);
		MyCardGUIModule.getInstance.ClearRedBG ();
		MyCardGUIModule.getInstance.removeDelegate ();
	}
}
