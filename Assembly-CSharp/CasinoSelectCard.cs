/*
 * Lets the player pick ten cards from a card grid for a casino mini game, shows the picks in ten
 * slot buttons, and sends them to the server after a confirmation alert. Grid clicks from the card
 * module toggle a card into or out of the shared slots list, and each change redraws all ten slot
 * buttons. Clicking a filled slot removes that card, and the grid ticks the cards found in the
 * list. Start relies on Awake having created the CardButton objects it fills in. The confirm
 * alert's answer comes back through the alert delegate, which builds the ID list and sends the
 * start request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

public class CasinoSelectCard : MWGUIPageMobile, MyCardGridItemClickDelegate
    , MyCardGridItemUpdateDelegate, AlertManagerDelegate
{

	public enum ButtonType
	{
		CLEAN,
		CONFIRM,
	}
	
	/// <summary>
	/// Fixed slot count: onClickGridItem stops adding at this size, and confirming requires exactly
	/// this many picks.
	/// </summary>
	public const int CARD_SLOTS = 10;
    /// <summary>
    /// Picked cards in pick order; index i matches slot button i, so removing one shifts later
    /// picks left on the next redraw.
    /// </summary>
    private List<CardEntity> slots = new List<CardEntity>();
	/// <summary>
	/// Set by the most recent Awake and returned by the static getter.
	/// </summary>
	private static CasinoSelectCard instance;
	public static CasinoSelectCard getInstance { get { return instance; }}

    private CCLoadingView loadingview;

	/// <summary>
	/// UI要有10個button(卡片格)+確定set button
	/// </summary>
    public CardButton[] btnCard;
    private int[] cellCost;
    private Button btnConfirm;

    private GameObject[] BG_red;

    /// <summary>
    /// Registers with the card grid module so grid clicks and cell updates reach this page, and
    /// allocates the slot arrays that Start fills.
    /// </summary>
    void Awake()
    {
	    instance = this;
	    MyCardGUIModule.getInstance.setDelegate(this);
	    MyCardGUIModule.getInstance.setUpdateDelegate(this);
	    btnCard = new CardButton[CARD_SLOTS];
        for (int i = 0; i < CARD_SLOTS; i++) {
            btnCard[i] = new CardButton();
        }
	    BG_red = new GameObject[CARD_SLOTS];
	    cellCost = new int[CARD_SLOTS];
    }

    void Start(){
	    AlertMgr.getInstance.addDelegate(this);
	    for (int i = 0; i < CARD_SLOTS; i++) {
		    // Slot buttons are found by child name "CardGroup/0" through "CardGroup/9".
		    btnCard[i].btn = GetComp<Button> ("CardGroup/" + i);
		    // The listener is added in a separate method so each delegate captures its own
		    // parameter i; a lambda capturing the for loop variable directly would see its final
		    // value, 10.
		    SetCardBtnListener (i);
		    btnCard[i].mask = GetComp<Image>("CardGroup/" + i + "/Mask");
	    }

	    Button btnCleanup = GetComp<Button>("CleanBtn");
	    btnConfirm = GetComp<Button>("btnConfirm");
	    btnCleanup.onClick.AddListener(delegate(){onClickButton(ButtonType.CLEAN);});
	    btnConfirm.onClick.AddListener(delegate(){onClickButton(ButtonType.CONFIRM);});


	    Text textSelect = GetComp<Text> ("SelectTxt");
	    textSelect.text = MultiLanguage.Format ("casino/game1/select_battle_card");

	    Text textBtnClean = GetComp<Text> ("CleanBtn/Text");
	    textBtnClean.text = MultiLanguage.Format ("myCard/repair/button/cleanup");
	    Text textBtnConfirm = GetComp<Text> ("btnConfirm/Text");
	    textBtnConfirm.text = MultiLanguage.Format ("casino/game1/confirm_battle_card");
    }

	private void onClickButton(ButtonType type){
		switch(type){
		case ButtonType.CLEAN:
			slots.Clear();
			updateSlotUI();
			break;
		case ButtonType.CONFIRM:
			// A yes/no alert appears only with exactly ten picks; otherwise a warning dialog is
			// shown and nothing is sent.
			if(slots.Count == CARD_SLOTS){
				GameObject AlertObj = AlertMgr.getInstance.createAlert("CasinoSelectCardConfirm", MultiLanguage.Format("casino/game1/battle_card"),
					   										  MultiLanguage.Format("casino/game1/confirm_battle_card"), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject);
				AlertView AV = AlertObj.GetComponent<AlertView>();
				AV.show();
			}else{
				GameObject AlertObj = AlertMgr.getInstance.createAlert("CasinoSelectCardWarning", "",
				                                                       MultiLanguage.Format("casino/game1/popup/atleast10cards"), AlertMgr.AlertType.AlertType_Dialog, this.gameObject);
				AlertView AV = AlertObj.GetComponent<AlertView>();
				AV.show();
			}
			break;
		default:
			break;
		}
	}
	private void SetCardBtnListener(int i){
		btnCard[i].btn.onClick.AddListener(delegate() {CleanCardBtn(i);} );
	}
	private void CleanCardBtn(int i){
		// Index i maps to slots[i]; updateSlotUI makes empty slots non-interactable, so only
		// filled slots get here.
		slots.RemoveAt(i);
		updateSlotUI();
	}
	public void onUpdateCell (GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		// Keeps the grid tick in step with the selection: a cell is ticked when its card is in
		// slots.
		CardEntity info = (CardEntity)MyCardGUIModule.getInstance.getItem(idx);
        if(slots.Contains(info))
        {
            ((WarGridViewItem)cell).tickOn(true);
        }
        else
        {
            ((WarGridViewItem)cell).tickOn(false);
        }
	}
	public void onClickGridItem (string ID, GameObject selectBG, GridViewItem cell){
		selectBG.SetActive (false);
        CardEntity card = Profile.sharedProfile.PlayerInfoData.getCardByID(ID);

        // Toggle: an unpicked card is added only while fewer than ten are picked, and a picked
        // card is removed. At ten picks, clicking a new card only triggers a redraw.
        if(!slots.Contains(card))
        {
			if(slots.Count < CARD_SLOTS){
				slots.Add(card);
			}
        }
        else
        {
            slots.Remove(card);
        }
        updateSlotUI();
	}

	/// <summary>
	/// Alerts are told apart by the name passed to createAlert; only button index 1 on the confirm
	/// alert sends the request.
	/// </summary>
	public void AlertDidClickButton (AlertView alert, int btnIdx)
	{
		if (alert.name.Equals("CasinoSelectCardConfirm")) {
			switch (btnIdx) {
			case 0: Debug.Log("OK");break;
			case 1:	this.mSendRequest();break;
			case 2:break;
			default:break;
			}
		}
		if(alert.name.Equals("CasinoSelectCardWarning")){
			switch (btnIdx) {
			case 0: Debug.Log("OK");break;
			case 1:	break;
			case 2:break;
			default:break;
			}
		}
	}
	void mSendRequest(){
		// Card IDs keep pick order and are stored in CasinoDataManager as well as sent with the
		// request.
		List<string> cardList = new List<string>();
		for (int i = 0; i < slots.Count; i++) {
			cardList.Add(slots[i].Id);
		}

		CasinoDataManager.getInstance().SetSelectCardID(cardList);
		NetSender.Instance.sendMiniGame1StartRequest(CasinoDataManager.getInstance().GetCurrentSelectLv(), cardList, 1);
	}
	public void ResetUI(){
		onClickButton(ButtonType.CLEAN);
		slots.Clear();
		updateSlotUI();
	}
	/// <summary>
	/// Filled slots show the card icon and a frame chosen from the card's two army types; the rest
	/// show the empty slot sprite with a transparent mask.
	/// </summary>
	private void updateSlotUI(){
		int sum = 0;
		for (int i = 0; i < CARD_SLOTS; i++) {
            if (i < slots.Count)
            {
                CardEntity card = slots[i];
                btnCard[i].ID = slots[i].Id;
                btnCard[i].btn.interactable = true;
                CardStaticData cardStatic = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId);
                Texture2D cardtexture = CardBundleManager.instance.getCardTexture(string.Format("{0}",cardStatic.cardID),GameDefine.CARD_ICON);
                Sprite cardiconSprite = Utils.TextureToSprite(cardtexture);
                btnCard[i].btn.image.sprite = cardiconSprite;

                Texture2D frameborder = (Texture2D)Resources.Load(string.Format("cardAccessory/{0}",
                                                               CardManager.getCardIconFrameBorder(cardStatic.ArmyType1, cardStatic.ArmyType2)),typeof(Texture2D));
                Sprite spriteFrameBorder = Utils.TextureToSprite(frameborder);
                btnCard[i].mask.sprite = spriteFrameBorder;
                btnCard[i].mask.color = new Color(1,1,1,1);

                // Price grows linearly with level, for example initial 100, ratio 20 and level 3
                // give 100 + 20 * 2 = 140.
                int sellCost = cardStatic.InitalSellPrice + cardStatic.SellRatio * (Profile.sharedProfile.PlayerInfoData.getCardByID(slots[i].Id).Level - 1);
                sum += sellCost;
            }
            else
            {
                btnCard[i].btn.interactable = false;
                btnCard[i].btn.image.sprite = GameObject.Instantiate(Resources.Load("common/uiv2/UI_card_emtyslot", typeof(Sprite))) as Sprite;
                btnCard[i].ID = string.Empty;
                btnCard[i].mask.color = new Color(0, 0, 0, 0);
            }
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Unregisters from the alert manager and card module so they stop calling back into this page.
	/// </summary>
	public void OnDestroy(){
		AlertMgr.getInstance.removeDelegate(this);
		MyCardGUIModule.getInstance.ClearRedBG();
		MyCardGUIModule.getInstance.removeDelegate();
	}
}
