/*
 * Drives the card repair page, where players move damaged cards from the shared MyCardGUIModule
 * grid into up to twelve slots, see the summed repair-point cost and confirm a repair. Awake
 * registers the page with the grid and builds the slot buttons, and Start binds them to scene
 * objects and labels. Grid clicks and slot clicks edit the slots list, and updateSlotUI redraws
 * every slot from it and keeps the btnCard IDs in step. On confirmation the IDs go to
 * RepairModule, which calls ResetUI after the server reports success.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// 維修頁面
/// </summary>
public class RepairGUIModule : MWGUIPageMobile, MyCardGridItemClickDelegate, MyCardGridItemUpdateDelegate, MyCardGridItemAddChildDelegate, AlertManagerDelegate
{
	public enum ButtonType {CLEAN, REPAIR};
	public const int totalCard = 12;

	private static RepairGUIModule mRepairGUIModule = null;
	public static RepairGUIModule getInstance{
		get{
			return mRepairGUIModule;
		}
	}

	private Text txtMoney;

	/// <summary>
	/// Slot i mirrors slots[i]. Awake replaces this array with fresh CardButton objects, and Start
	/// fills in their btn and mask.
	/// </summary>
	public CardButton[] btnCard = new CardButton[totalCard];

	/// <summary>
	/// Holds the selected cards in the order they were picked, at most MAX_REPAIR_SLOTS, each with
	/// Damage above zero. Every drawn slot and every summed cost comes from this list.
	/// </summary>
	private List<CardEntity> slots = new List<CardEntity>();
	
	private int repairCount;
	
	private Hashtable costTable = new Hashtable();
	
	public int MAX_REPAIR_SLOTS = totalCard;

	private int playerMoney;

	private int playerRepairPt;
		
	private int totalRepairPt;
	
	private GameObject[] BG_red;

	/// <summary>
	/// Caches the profile's money and repair points, which ResetUI refreshes later. The slot
	/// buttons must exist before Start looks up their scene objects.
	/// </summary>
	void Awake() 
	{
		mRepairGUIModule = this;

		MyCardGUIModule.getInstance.setDelegate (this);		
		MyCardGUIModule.getInstance.setAddChildDelegate (this);
		playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
		playerRepairPt = Profile.sharedProfile.PlayerInfoData.Repair;
		repairCount = 0;
		totalRepairPt = 0;
		BG_red = new GameObject[totalCard];
		btnCard = new CardButton[totalCard];
		for (int i = 0; i < totalCard; i++)
		{
			btnCard[i] = new CardButton();
		}
	}
	
	void Start ()
	{
		MyCardGUIModule.getInstance.setUpdateDelegate (this);
		AlertMgr.getInstance.addDelegate(mRepairGUIModule);

		for (int i = 0; i < MAX_REPAIR_SLOTS; i++)
		{
			// Finds the child named by the slot index under CardGroup, so the scene needs children
			// 0 to MAX_REPAIR_SLOTS-1, each with a Mask child.
			btnCard[i].btn = GetComp<Button>("CardGroup/" + i.ToString());
			SetCardBtnListener(i);
			btnCard[i].mask = GetComp<Image>("CardGroup/" + i + "/Mask");
		}
		
		txtMoney = GetComp<Text>("MoneyTxt/value");
		SetMoneyText(totalRepairPt);

		Text text = GetComp<Text> ("SelectTxt");
		text.text = MultiLanguage.Format ("myCard/repair/msg/sel_card_repair");

		Text cleanBtnText = GetComp<Text> ("CleanBtn/Text");
		cleanBtnText.text = MultiLanguage.Format ("myCard/repair/button/cleanup");
		
		Text moneyText = GetComp<Text> ("MoneyTxt");
		moneyText.text = MultiLanguage.Format ("myCard/repair/msg/repair_pt_req");

		Text sellBtnText = GetComp<Text> ("RepairBtn/Text");
		sellBtnText.text = MultiLanguage.Format ("myCard/repair/button/repair_all");
				
		Button cleanBtn = GetComp<Button>("CleanBtn");
		Button repairBtn = GetComp<Button>("RepairBtn");
		cleanBtn.onClick.AddListener(()=>{onClickButton(ButtonType.CLEAN);});
		repairBtn.onClick.AddListener(()=>{onClickButton(ButtonType.REPAIR);});
	}
	
	void onClickButton(ButtonType type)
	{
		switch(type)
		{
			case ButtonType.CLEAN:
				slots.Clear();
				updateSlotUI();
			break;
			
			case ButtonType.REPAIR:
				if (slots.Count > 0)
				{
					// Reads the live profile repair points rather than the cached playerRepairPt.
					// For example, 50 points against a cost of 60 gives -10, which shows the
					// not-enough alert.
					if (Profile.sharedProfile.PlayerInfoData.Repair - getTotalCost () >= 0) {
						// AlertDidClickButton matches the name alertRepair to start the repair.
						GameObject d = AlertMgr.getInstance.createAlert("alertRepair", "" , MultiLanguage.Format("pop/text/confirm_repair_card"), AlertMgr.AlertType.AlertType_TrueFalse, gameObject);
						d.GetComponent<AlertView>().show();
					}
					else
					{
						string st = string.Format("{0}\n{1}", MultiLanguage.Format("pop/text/repair_point_fail"),(string.Format(MultiLanguage.Format("mainmenu/pop/item_not_enough"), MultiLanguage.Format("com/object/repairpoint"), MultiLanguage.Format("com/object/repairpoint"))));
						// This alert is parented to the main scene, and this class does not handle
						// its buttons because it reacts only to alertRepair.
						GameObject alert = AlertMgr.getInstance.createAlert("RepairAlertBuy", "", st, AlertMgr.AlertType.AlertType_TrueFalse ,Globals.Instance.GUIManagerMobile.MainScene.gameObject);
						alert.GetComponent<AlertView>().show();
					}
				}
			break;
		}
	}
	
	void SetCardBtnListener(int i)
	{
		// Captures i for each call, so each slot button removes its own index. updateSlotUI makes
		// the buttons past the filled slots non-interactable.
		btnCard[i].btn.onClick.AddListener(()=>{CleanCardBtn(i);});
	}

	void CleanCardBtn(int i)
	{
		// Later cards shift down one index, and the redraw moves their icons and IDs to match.
		slots.RemoveAt (i);
		updateSlotUI ();
	}

	public void onUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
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

	public void onClickGridItem(string ID , GameObject selectBG , GridViewItem cell)
	{
		selectBG.SetActive(false);
		CardEntity card = Profile.sharedProfile.PlayerInfoData.getCardByID(ID);

		// A second click on a selected card deselects it. Clicks on undamaged cards, or clicks
		// when all slots are full, are ignored.
		if (!slots.Contains(card))
		{
			if (slots.Count < MAX_REPAIR_SLOTS && card.Damage > 0)
			{
				slots.Add(card);
			}
		}
		else
		{
			slots.Remove(card);
		}
		
		updateSlotUI ();
	}
	
	void updateSlotUI()
	{
		int cost = 0;
		
		for (int i = 0; i < MAX_REPAIR_SLOTS; i++)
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
				
				int cardCost = 0;

				// Damage under 100 is priced per point, so RepairCost 2 and Damage 30 give 60.
				// Damage of 100 or more costs the flat FullRepairCost. getTotalCost repeats this
				// rule, so the two must change together.
				if(card.Damage < 100)
				{
					cardCost += Mathf.RoundToInt(cardData.RepairCost * card.Damage);
				}
				else
				{
					cardCost += cardData.FullRepairCost;
				}
				
				cost += cardCost;
			}
			else
			{
				btnCard[i].btn.interactable = false;
				btnCard[i].btn.image.sprite = (Sprite)Instantiate(Resources.Load("common/uiv2/UI_card_emtyslot" , typeof(Sprite)));
				// An empty ID marks the slot as unused, so AlertDidClickButton skips it.
				btnCard[i].ID = String.Empty;
				btnCard[i].mask.color = new Color(0, 0, 0, 0);
			}
		}
		
		txtMoney.text = string.Format("{0}",cost);
	}
	
	/// <summary>
	/// Sums the same pricing as updateSlotUI without touching the UI. The result feeds the
	/// affordability check in onClickButton.
	/// </summary>
	int getTotalCost()
	{
		int cost = 0;
		for (int i = 0; i < slots.Count; i++)
		{
			CardEntity card = slots[i];
			CardStaticData cardData = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId);
			
			if(card.Damage < 100)
			{
				cost += Mathf.RoundToInt(cardData.RepairCost * card.Damage);
			}
			else
			{
				cost += cardData.FullRepairCost;
			}
		}
		return cost;
	}
	
	void SetMoneyText(int value)
	{
		txtMoney.text = value.ToString();
		
		// Turns the figure red when the total exceeds the points cached from the profile.
		if (totalRepairPt > playerRepairPt)
		{
			txtMoney.color = Color.red;
		}
		else
		{
			txtMoney.color = Color.white;
		}
	}
	
	public void AlertDidClickButton(AlertView alert, int btnIdx) {

		if(alert.name.Equals("alertRepair"))
		{
			// Button 1 confirms. The filled slot IDs are appended to RepairModule's list in slot
			// order and page 1 is sent, and RepairModule sends any further pages itself.
			if ( btnIdx == 1 ) {
				for (int i = 0; i < btnCard.Length; i++)
				{
					if(btnCard[i].ID != String.Empty && btnCard[i].ID != null)
					{
						RepairModule.getInstance.cardDataList.Add(new RepairCardData{ID = btnCard[i].ID});
						Debug.Log ("Repair send " + btnCard[i].ID);
					}
				}
				
				
				RepairModule.getInstance.SendRequest(1);
			}
			else if ( btnIdx == 2 ) {
				
			}else if ( btnIdx == 0 ) {
				Debug.Log ("OK");
			}
		}
	}

	public void GridViewItemAddChild(GridViewItem item, CardEntity card)
	{
	}

	/// <summary>
	/// Waits two seconds, then opens popup type 1 and sets it to its no-character state.
	/// </summary>
	IEnumerator PlayEffect () {
		yield return new WaitForSeconds(2f);
		
		GameObject popup = AlertMgr.getInstance.createPopup (1, gameObject);
		popup.GetComponent<Popup_CongrateGUI>().SetupNoCharState ();
	}

	/// <summary>
	/// Clears the selection and re-reads money and repair points from the profile, so the next cost
	/// check and colour use post-repair values.
	/// </summary>
	public void ResetUI() {
		onClickButton(ButtonType.CLEAN);
		repairCount = 0;
		totalRepairPt = 0;
		playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
		playerRepairPt = Profile.sharedProfile.PlayerInfoData.Repair;
		updateSlotUI ();
	}
	
	void Update()
	{
	}
	
	/// <summary>
	/// Detaches from the alert manager and the shared card grid so they stop calling into a
	/// destroyed page.
	/// </summary>
	public void OnDestroy()
	{
		AlertMgr.getInstance.removeDelegate(mRepairGUIModule);
		MyCardGUIModule.getInstance.ClearRedBG ();
		MyCardGUIModule.getInstance.removeDelegate ();
	}
}
