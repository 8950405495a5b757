/*
 * Drives the two-step card refit screen. The player picks a main card from the shared card grid
 * and confirms, then picks a sub card whose linked refit skill is displayed, and a final
 * confirmation sends the request. currentStep holds a Step value as an int, and every handler
 * branches on it. Grid clicks, back-button presses and alert buttons arrive through delegate
 * callbacks registered with MyCardGUIModule and AlertMgr. The page exposes itself through a static
 * instance, which RefitModule uses to call ResetUI after a successful refit.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class RefitGUI : MWGUIPageMobile, MyCardGridItemClickDelegate, ButtonBackDelegate, AlertManagerDelegate
{
    /// <summary>
    /// Awake overwrites this, so it refers to the page created most recently.
    /// </summary>
    private static RefitGUI mRefitGUI;
    private Text txtCardName;
	private Text txtCardTittle;
	private Text txtCardDesc;
    private Text txtMoney;
    private Text txtMoneyValue;
    private Text txtconfirm;
    private Image confirmBG;
    private Button btnConfirm;
	private Button btnCard;
	private Transform costGroup;
    /// <summary>
    /// Holds a Step value as an int, and onButtonClick advances it with ++, which relies on
    /// SELECT_SUB coming right after SELECT_MAIN.
    /// </summary>
    public int currentStep;
    private int playerMoney;
    /// <summary>
    /// Refit price set by onClickGridItem for the chosen pair; ResetCost sets it back to zero.
    /// </summary>
    private int costMoney;
    public CardEntity MainCard;
    public CardEntity SubCard;
    private GameObject BG_red;
    private GridViewItem b4Cell;
    private Image mainCardInfoIcon;

    public enum Step 
	{
        SELECT_MAIN,
        SELECT_SUB
    }
    public static RefitGUI getInstance
    {
        get
        {
            return mRefitGUI;
        }
    }
    /// <summary>
    /// Starts in the main-card step with a fresh, non-null MainCard, so the null checks treat a
    /// main card as present until ResetUI clears it. Registering with MyCardGUIModule here routes
    /// grid and back-button events to this page.
    /// </summary>
    void Awake()
    {
        mRefitGUI = this;
        currentStep = (int)Step.SELECT_MAIN;
        // Money is read here and again before each affordability check, so the checks use the
        // money currently held.
        playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
        MainCard = new CardEntity();
        mainCardInfoIcon = this.GetComp<Image>("cardBtn");
        MyCardGUIModule.getInstance.setDelegate(this);
        MyCardGUIModule.getInstance.SetBackBtnDel(this);
    }
    /// <summary>
    /// Looks up the controls by child path and sets their starting texts, and the cost group stays
    /// hidden until a sub card is chosen.
    /// </summary>
    void Start()
    {
        AlertMgr.getInstance.addDelegate(mRefitGUI); //注册AlertMgr监听器

        btnCard = this.GetComp<Button>("cardBtn");
        btnConfirm = this.GetComp<Button>("ConfirmBG/Button");
        txtconfirm = this.GetComp<Text>("ConfirmBG/Button/Text");
        txtconfirm.text = MultiLanguage.Format("myCard/refit/button/refit");
        confirmBG = this.GetComp<Image>("ConfirmBG");
        txtCardName = this.GetComp<Text>("CardName");
        txtCardName.text = "-";
		txtCardTittle = this.GetComp<Text>("CardName/tittle");
		txtCardTittle.text = MultiLanguage.Format("myCard/refit/msg/curr_refit_item");
		txtCardDesc = this.GetComp<Text>("CardDesGroup/CardDesBG/Description");
        txtCardDesc.text = "-";
        txtMoney = this.GetComp<Text>("CardDesGroup/Text/MoneyTxt");
		txtMoney.text = MultiLanguage.Format("myCard/upgrade/msg/money_req");
        txtMoneyValue = this.GetComp<Text>("CardDesGroup/Text/MoneyTxt/Value");
        txtMoneyValue.text = "0";
        costGroup = this.GetComp<Transform>("CardDesGroup/Text");
        costGroup.gameObject.SetActive(false);

        Text txtTittle = this.GetComp<Text>("CardDesGroup/CardDesBG/Tittle");
		txtTittle.text = MultiLanguage.Format("myCard/refit/msg/refit_card_skill");

        Text intro = this.GetComp<Text>("Intro");
		intro.text = MultiLanguage.Format("myCard/refit/msg/detail_info");

        // While the Button component is disabled, clicks on confirm do not reach its listener; a
        // grid pick or updateView turns it back on.
        btnConfirm.enabled = false;
        btnConfirm.onClick.AddListener(()=>{onButtonClick(btnConfirm); return;});
        
        btnCard.onClick.AddListener(()=>{onButtonClick(btnCard); return;});

    }
    /// <summary>
    /// Refreshes the page for the current step. Entering the sub step relabels confirm and filters
    /// the grid to cards with refit passive skills. Returning to the main step restores the last
    /// saved filter and shows the main card's info. It also enables confirm when a main card
    /// exists, and otherwise shows the empty-slot sprite.
    /// </summary>
    public void updateView()
    {
        switch (currentStep)
        {
            case (int)Step.SELECT_SUB:
                MyCardGUIModule.getInstance.DestroySelectedBG();
                txtconfirm.text = MultiLanguage.Format("myCard/refit/button/confirm_refit");
                MyCardGUIModule.getInstance.setFilter((int)FilterInfo.Type.ALL,(int)FilterInfo.TYPE.ALL,(int)PassiveSkillTypeEntity.Type.REFIT,(int)FilterInfo.KIND.PASSIVE);
                break;
            case (int)Step.SELECT_MAIN:
                txtconfirm.text = MultiLanguage.Format("myCard/refit/button/refit");
                if (MainCard != null)
                {
					btnConfirm.enabled = true;
                }
                else
                {
					mainCardInfoIcon.sprite = (Sprite)Instantiate(Resources.Load("common/uiv2/UI_card_emtyslot",typeof(Sprite)));
                }
				SetMainInfo();
				MyCardGUIModule.getInstance.setLastRecordFilter();
				MyCardGUIModule.getInstance.DestroySelectedBG();
                break;
        }
    }
    /// <summary>
    /// In the main step, confirm moves to the sub step when a main card exists and otherwise warns.
    /// In the sub step, it re-reads money and asks for final confirmation only when a sub card is
    /// set and affordable. The request itself is sent later from AlertDidClickButton.
    /// </summary>
    public void onButtonClick(Button btn)
    {
        if (btn == btnConfirm)
        {
            if (currentStep == (int)Step.SELECT_MAIN)
            {
				if (MainCard != null)
				{
					currentStep++;
					updateView ();
					GameTutorialUI.Instance.onHandleTouchTutorial (Utils.dictionaryWithKeyValues (new object[] {
							"Triggle:Target", "Refit:ConfirmMainCard",
							"Triggle:ConditionID", "tutorial/refit/006"
					}));
				}
				else
				{
					GameObject Alert = AlertMgr.getInstance.createAlert("refit_SelectCard", string.Empty,MultiLanguage.Format("pop/at_least_sel_1card"), AlertMgr.AlertType.AlertType_Dialog, gameObject);
					Alert.GetComponent<AlertView>().show();
				}
                
            }
            else
            {
                costGroup.gameObject.SetActive(true);
				if (SubCard != null)
				{
					playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
					// Equal money is enough: with 3200 held and a cost of 3200, the confirmation
					// is shown.
					if ( costMoney <= playerMoney)
					{
						Debug.Log("Confirm Request");
						GameObject Alert = AlertMgr.getInstance.createAlert("refit",string.Empty,MultiLanguage.Format("pop/text/confirm_card_refit"), AlertMgr.AlertType.AlertType_TrueFalse, gameObject);
						Alert.GetComponent<AlertView>().show();
						// While the tutorial is unfinished, its cursor is hidden when the
						// confirmation alert opens.
						if(!GameTutorialUI.Instance.hasFinish())
						{
							GameTutorialUI.Instance.getLayer().tutorialCursorVisible(false);
						}
					}
					else
					{
						GameObject Alert = AlertMgr.getInstance.createAlert("refitNoMoney",string.Empty,string.Format(MultiLanguage.Format("com/item_not_enough"),MultiLanguage.Format("com/object/money")), AlertMgr.AlertType.AlertType_Dialog, gameObject);
						Alert.GetComponent<AlertView>().show();
					}
				}
				else
				{
					GameObject Alert = AlertMgr.getInstance.createAlert("refit_SelectCard",string.Empty,MultiLanguage.Format("pop/text/refit_skill_req_fail"), AlertMgr.AlertType.AlertType_Dialog, gameObject);
					Alert.GetComponent<AlertView>().show();
						
				}
            }

        }
        else if (btn == btnCard)
        {
            // Pressing the card slot always resets the cost first.
            ResetCost();
            if (currentStep == (int)Step.SELECT_MAIN)
            {
				if (MainCard != null)
				{
					btnCard.interactable = true;
				}
				else
				{
					btnCard.image.sprite = (Sprite)Instantiate(Resources.Load("common/uiv2/UI_card_emtyslot",typeof(Sprite)));
				}
            }
            else if (currentStep == (int)Step.SELECT_SUB)
            {
                // In the sub step, the slot drops the sub card, shows the empty-slot sprite and
                // returns to the main step.
                if (SubCard != null)
                {
                    SubCard = null;
                }
				btnCard.image.sprite = (Sprite)Instantiate(Resources.Load("common/uiv2/UI_card_emtyslot",typeof(Sprite)));
                currentStep = (int)Step.SELECT_MAIN;
                updateView();
            }
        }
    }

    public void onClickLock(bool locked)
    {
        if (MainCard!=null)
        {
            Debug.Log("onClickLock" + locked);
        }
    }

    /// <summary>
    /// In the main step, the back button leaves for the main menu's MyCard view; in the sub step,
    /// it relabels the button and returns to main-card selection instead.
    /// </summary>
    public void SetBackBtn(Button b, Text t)
    {
        if (currentStep == (int)Step.SELECT_MAIN)
        {
			Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu", Utils.dictionaryWithKeyValues(new object[] {"SubUI", "MyCard"}));
        }
        else
        {
            t.text = MultiLanguage.Format("com/button/Back");
            currentStep = (int)Step.SELECT_MAIN;
            BackToSelectMain();
        }
    }
    /// <summary>
    /// In the main step, a pick replaces MainCard, moves the selection frame onto the cell and
    /// enables confirm. In the sub step, picking the main card again is ignored. A sub card with
    /// more stars than the main card is refused with an alert and left unset.
    /// </summary>
    public void onClickGridItem(string ID,GameObject selectBG,GridViewItem cell)
    {
        if (currentStep == (int)Step.SELECT_MAIN)
        {
            MainCard = Profile.sharedProfile.PlayerInfoData.getCardByID(ID);
            selectBG.transform.position = cell.transform.position;
			btnConfirm.enabled = true;
			SetMainInfo();
			GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues(new object[] {
					"Triggle:Target", "Refit:MainCard",
					"Triggle:ConditionID", "tutorial/refit/005"
			}));
        }
        else
        {
			if(MainCard.Id.Equals(ID))
			{
				return;
			}
       
            SubCard = Profile.sharedProfile.PlayerInfoData.getCardByID(ID);
            if (SubCard.StarLevel > MainCard.StarLevel)
            {
                SubCard = null;
                GameObject Alert = AlertMgr.getInstance.createAlert("RefitStar", string.Empty, MultiLanguage.Format("pop/refit_card_class_too_high"), AlertMgr.AlertType.AlertType_Dialog, gameObject);
                            Alert.GetComponent<AlertView>().show();
                return;
            }
            // For example, a level 10, 3-star main card with a 2-star sub card costs 10*40*3 +
            // 2*1000 = 3200.
            costMoney = MainCard.Level * 40 * MainCard.StarLevel + SubCard.StarLevel * 1000;
            SetCostText();

			SetMainInfo();

			GameTutorialUI.Instance.onHandleTouchTutorial (Utils.dictionaryWithKeyValues (new object[] {
					"Triggle:Target", "Refit:SubCard",
					"Triggle:ConditionID", "tutorial/refit/007"
			}));
        }
    }
    public void CreateSelectBgRED(GridViewItem cell)
    {
    }
    /// <summary>
    /// Only an alert view named "refit" is handled. Its first button sends the refit for the chosen
    /// pair, and its second does nothing.
    /// </summary>
    public void AlertDidClickButton(AlertView d, int btnIdx)
    {
        if (d.name.Equals("refit"))
		{
			if (btnIdx == (int)AlertView.dialogBTN.dialogBTN_1)  //true
			{
				RefitModule.getInstance.SendRequest(MainCard.Id, SubCard.Id);
			}
			else if (btnIdx == (int)AlertView.dialogBTN.dialogBTN_2)  //false
			{
				
			}
		}
    }
    /// <summary>
    /// Forgets the sub card and removes the red highlights from the grid.
    /// </summary>
    private void CleanSubCell()
    {
        SubCard = null;
        MyCardGUIModule.getInstance.ClearRedBG();
    }
    /// <summary>
    /// Shows the cost group and colours the cost red when current money is below it, and white
    /// otherwise.
    /// </summary>
    private void SetCostText()
    {
        costGroup.gameObject.SetActive(true);
        playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
        if (playerMoney < costMoney)
        {
            txtMoney.color = Color.red;
            txtMoneyValue.color = Color.red;
        }
        else
        {
            txtMoney.color = Color.white;
            txtMoneyValue.color = Color.white;
        }
        txtMoneyValue.text = costMoney.ToString();
    }
    /// <summary>
    /// Shows the skill for the current step: the main card's attached skill in the main step, or
    /// the refit entry linked to the sub card's card id in the sub step. SubCard must therefore be
    /// set before this is called in the sub step. A skill id of zero or less shows the empty slot
    /// and dashes; otherwise the refit data's card id supplies the icon, name and description.
    /// </summary>
    private void SetMainInfo()
    {
        if (MainCard != null)
        {
			txtCardTittle.text = MultiLanguage.Format("myCard/refit/msg/curr_refit_item");
			int skillID = currentStep == (int)Step.SELECT_MAIN ? MainCard.AttachSkill : 
				SkillManager.Instance.getRefitStaticDataByCardID(SubCard.CardId).ID;
			txtCardTittle.color = currentStep == (int)Step.SELECT_MAIN ? Color.white : Color.white;
			txtCardName.color = currentStep == (int)Step.SELECT_MAIN ? Color.white : Color.white;
            if (skillID <= 0)
            {
				mainCardInfoIcon.sprite = (Sprite)Instantiate(Resources.Load("common/uiv2/UI_card_emtyslot",typeof(Sprite)));
                txtCardName.text = "----";
                txtCardDesc.text = "----";
            }
            else
            {
                SkillInfoStaticData skillData = currentStep == (int)Step.SELECT_MAIN ? SkillManager.Instance.getPassiveSkillInfo(skillID) :SkillManager.Instance.getPassiveSkillInfo(skillID);

				RefitStaticData refitStaticData= SkillManager.Instance.getRefitStaticData (skillID);
				CardStaticData cardData= StaticDataManager.shareManager.getCardStaticDataByID(refitStaticData.cardId);

				mainCardInfoIcon.sprite=  Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}",refitStaticData.cardId), GameDefine.CARD_ICON));

				txtCardName.text = skillData == null ? "---" :  cardData.CardName;
				txtCardDesc.text = skillData == null ? "---" :  cardData.CardInfo;
            }
        }
        else
        {
			txtCardTittle.text = MultiLanguage.Format("myCard/refit/msg/curr_refit_item");
            txtCardName.text =  "---";
			txtCardDesc.text =  "---";
        }
    }
    /// <summary>
    /// Zeroes the cost and refreshes its display through SetCostText.
    /// </summary>
    private void ResetCost()
    {
        costGroup.gameObject.SetActive(false);
        costMoney = 0;
        SetCostText();
    }
    /// <summary>
    /// The step is set before updateView so that the main-step branch runs. The cost and sub card
    /// are cleared first, so nothing from the sub step stays on screen.
    /// </summary>
    private void BackToSelectMain()
    {
        Debug.Log("Back to main");
        currentStep = (int)Step.SELECT_MAIN;
        ResetCost();
        CleanSubCell();
        updateView();
    }
    /// <summary>
    /// Clears both cards and returns to main selection. With MainCard null, updateView shows the
    /// empty slot and SetMainInfo shows dashes.
    /// </summary>
    public void ResetUI()
    {
        Debug.Log("Reset ui");
        MainCard = null;
        BackToSelectMain();
    }
    public void ResetValue()
    {
        Debug.Log("Reset value");
    }
    void Update()
    {
    }
    /// <summary>
    /// Unregisters from AlertMgr and MyCardGUIModule and clears the grid highlights, so those
    /// shared managers stop calling into this destroyed page.
    /// </summary>
    public void OnDestroy()
    {
        AlertMgr.getInstance.removeDelegate(this);
        MyCardGUIModule.getInstance.ClearRedBG();
        MyCardGUIModule.getInstance.removeDelegate();
    }
}
