/*
 * Drives a card skill page: it shows the selected card's current active and passive skills, and a
 * detail panel that compares the two skill slots the card's static data lists for each type. From
 * that panel the player can pay money to request a skill change from the server. Awake caches the
 * widgets and registers this page as the card-grid and alert delegate. Start subscribes to the
 * server's result events and binds the buttons. After that the flow is card click, ReflashLeftObj,
 * the detail toggle with ReflashDetail, SetStar and ReflashNofity, the confirm alert, SendRequest,
 * and then a result handler. The handlers share mainCard, costMoney and the loading view.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using UnityEngine.Events;
public class SkillGUI : MWGUIPageMobile,MyCardGridItemClickDelegate,AlertManagerDelegate
{

	/// <summary>
	/// Set in Awake, so it holds the most recently awakened page; the success handler refreshes
	/// through it.
	/// </summary>
	private static SkillGUI mSkill;

	/// <summary>
	/// Created in Start and unsubscribed in OnDestroy, so OnDestroy expects Start to have run.
	/// </summary>
	private ISubscriber renewSkillSuccess;
	private ISubscriber renewSkillFail;

	CCLoadingView loadingview;


	/// <summary>
	/// Each SkillGroup pairs a name and a description Text; SP and passive show the card's current
	/// skills.
	/// </summary>
	private SkillGroup SP;
	private SkillGroup passive;

	/// <summary>
	/// Top rows show static slot 1 and bottom rows show slot 2 for the active (SP) and passive (PS)
	/// columns.
	/// </summary>
	private SkillGroup detail_SP_Top;
	private SkillGroup detail_SP_Bot;
	private SkillGroup detail_PS_Top;
	private SkillGroup detail_pS_Bot;

	private Button notify_btnConfirm;
	private Button btnShowDetail;
	private GameObject detailPanel;
	private Image starL;
	private Image starR;

	private Image notify_CardIconFrame;
	private Image notify_CardIcon;
	private Image skillL;
	private Image skillR;
	private Text notify_Money;

	/// <summary>
	/// Read in Awake and re-read before each affordability check, so the checks compare against the
	/// money currently held.
	/// </summary>
	int playerMoney;
	/// <summary>
	/// Set when the detail panel is toggled and reset to 0 when ReflashDetail runs with no card;
	/// the notify label and the confirm check both read it.
	/// </summary>
	int costMoney;

    /// <summary>
    /// Star Y positions read once in Awake from the prefab layout, before SetStar moves either
    /// star; both stars later snap to one of these two values.
    /// </summary>
    private float starPosY_Top;
    private float starPosY_Bot;

	//拟选中卡牌
	public CardEntity mainCard;

	public static SkillGUI getInstance
	{
		get {return mSkill;}
	}

	void Awake()
	{
		mSkill = this;

		// Routes card-grid clicks to onClickGridItem; OnDestroy removes it again.
		MyCardGUIModule.getInstance.setDelegate (this);

		AlertMgr.getInstance.addDelegate (this);

		SP.Name = GetComp<UnityEngine.UI.Text>("SPSkillBG/Name");
		SP.Des = GetComp<UnityEngine.UI.Text>("SPSkillBG/Description");

		passive.Name = GetComp<UnityEngine.UI.Text>("PSSkillBG/Name");
		passive.Des = GetComp<UnityEngine.UI.Text>("PSSkillBG/Description");

		btnShowDetail = GetComp<UnityEngine.UI.Button> ("DetailBtn");
		detailPanel = transform.FindChild ("SkillDetail").gameObject;

		detail_SP_Top.Name = GetComp<UnityEngine.UI.Text>("SkillDetail/SP_BG/skillName");
		detail_SP_Top.Des = GetComp<UnityEngine.UI.Text>("SkillDetail/SP_BG/skillDes");
		detail_SP_Bot.Name = GetComp<UnityEngine.UI.Text>("SkillDetail/SP_BG/skillName2");
		detail_SP_Bot.Des = GetComp<UnityEngine.UI.Text>("SkillDetail/SP_BG/skillDes2");

		detail_PS_Top.Name = GetComp<UnityEngine.UI.Text>("SkillDetail/PS_BG/skillName");
		detail_PS_Top.Des  = GetComp<UnityEngine.UI.Text>("SkillDetail/PS_BG/skillDes");
		detail_pS_Bot.Name = GetComp<UnityEngine.UI.Text>("SkillDetail/PS_BG/skillName2");
		detail_pS_Bot.Des  = GetComp<UnityEngine.UI.Text>("SkillDetail/PS_BG/skillDes2");

		skillL = GetComp<Image> ("SkillDetail/SP_BG");
		skillR = GetComp<Image> ("SkillDetail/PS_BG");
		starL = GetComp<Image> ("SkillDetail/SP_BG/star");
		starR = GetComp<Image> ("SkillDetail/PS_BG/star");

        // Top comes from the left star and bottom from the right star; SetStar applies either
        // value to both stars.
        starPosY_Top = starL.rectTransform.anchoredPosition.y;
        starPosY_Bot = starR.rectTransform.anchoredPosition.y;

        Debug.Log("starPosY_Top " + starPosY_Top + " starPosY_Bot " + starPosY_Bot);

		notify_btnConfirm = GetComp<UnityEngine.UI.Button> ("SkillDetail/Notify/Confirm");

		notify_CardIcon = GetComp<UnityEngine.UI.Image> ("SkillDetail/Notify/CardIcon");
		notify_CardIconFrame = GetComp<UnityEngine.UI.Image>("SkillDetail/Notify/CardIcon/Image");
		notify_Money = GetComp<UnityEngine.UI.Text> ("SkillDetail/Notify/Money/Value");

		Text obj_need = GetComp<Text>("SkillDetail/Notify/Need");
		obj_need.text = MultiLanguage.Format("myCard/skill/msg/refitskill_req");

		Text obj_Confirm = GetComp<Text>("SkillDetail/Notify/Confirm/Text");
		obj_Confirm.text = MultiLanguage.Format("myCard/skill/button/confirm_refit");

		Text obj_Money = GetComp<Text>("SkillDetail/Notify/Money");
		obj_Money.text = MultiLanguage.Format("com/object/money");

		Text obj_BigTittle = GetComp<Text>("SkillDetail/BigTittle");
		obj_BigTittle.text = MultiLanguage.Format("myCard/skill/msg/detail_info1") + "\n" + MultiLanguage.Format("myCard/skill/msg/detail_info2");

		Text obj_SPTittle = GetComp<Text>("SkillDetail/SPTittleBG/Text");
		obj_SPTittle.text = MultiLanguage.Format("myCard/skill/active");

		Text obj_PSTittle = GetComp<Text>("SkillDetail/PSTittleBG/Text");
		obj_PSTittle.text = MultiLanguage.Format("myCard/skill/passive");

		Text obj_Active = GetComp<Text>("SPSkillBG/Tittle");
		obj_Active.text = MultiLanguage.Format("myCard/skill/active");

		Text obj_Passive = GetComp<Text>("PSSkillBG/Tittle");
		obj_Passive.text = MultiLanguage.Format("myCard/skill/passive");

		Text obj_Detail = GetComp<Text>("DetailBtn/Text");
		obj_Detail.text = MultiLanguage.Format("myCard/skill/button/refitskill");

		// Cost stays 0 until a card's detail panel is opened.
		costMoney = 0;
		playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
	}

	void Start()
	{
		// Handlers are assigned right after subscribing; both dismiss the loading view that
		// SendRequest shows.
		renewSkillSuccess = EventManager.Subscribe ("Skill:Skill_Renew_Succesful");
		renewSkillSuccess.Handler = this.SkillChangeSuccess;
		
		renewSkillFail = EventManager.Subscribe ("Skill:Skill_Renew_Failure");
		renewSkillFail.Handler = this.SkillChangeFail;

		SP.Name.text = "---";
		SP.Des.text = "---";
		passive.Name.text = "---";
		passive.Des.text = "---";

		//技能替换按鈕绑定
		SetButtonListener (btnShowDetail);
		// The panel starts hidden, which matches the refit label on the detail button.
		detailPanel.SetActive (false);

		//技能確認按钮绑定
		SetButtonListener (notify_btnConfirm);
	}
		
	/// <summary>
	/// Binds the listener that matches the given button; any other button gets nothing.
	/// </summary>
	private void SetButtonListener(UnityEngine.UI.Button b)
	{
		if (b.Equals (notify_btnConfirm)) 
		{
			notify_btnConfirm.onClick.AddListener (()=>{
				// Money is re-read on each click, so a balance changed elsewhere is taken into
				// account.
				playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
				if(costMoney <= playerMoney)
				{
					// The alert name "Skill" is what AlertDidClickButton matches before it sends
					// the request.
					GameObject obj_AlertSkill = AlertMgr.getInstance.createAlert("Skill",string.Empty,MultiLanguage.Format("pop/text/refit_skill_info"), AlertMgr.AlertType.AlertType_TrueFalse	,gameObject );
					AlertView _Alert = obj_AlertSkill.GetComponent<AlertView>();	
					_Alert.show();
				}
				else if(costMoney > playerMoney)
				{
					// Not enough money only shows a dialog, and no request is sent.
					GameObject obj_AlertSkillNoMoney =  AlertMgr.getInstance.createAlert("SkillNoMoney",string.Empty,string.Format(MultiLanguage.Format("com/item_not_enough"),MultiLanguage.Format("com/object/money")), AlertMgr.AlertType.AlertType_Dialog,gameObject);
					AlertView _Alert = obj_AlertSkillNoMoney.GetComponent<AlertView>();
					_Alert.show();
					return;
				}
			});		
		}
		
		if (b.Equals (btnShowDetail)) 
		{
			btnShowDetail.onClick.AddListener (()=>{

				if(mainCard !=null)
				{							
					CardStaticData data = StaticDataManager.shareManager.getCardStaticDataByID(mainCard.CardId);

					// Only categories 1 and 2 can open the panel; any other card returns silently
					// with no alert.
					if(data.Category != 1 && data.Category != 2) 
					return;

					// The cost is level × 100 × star level; for example, level 10 with 3 stars
					// gives 10 × 100 × 3 = 3000.
					costMoney = mainCard.Level * 100 * mainCard.getStaticData().StarLevel;

					// The detail content is refreshed on every press, including the press that
					// closes the panel.
					ReflashDetail();

					Text text = GetComp<Text>("DetailBtn/Text");
					// The label is chosen from the state before the toggle: an open panel is about
					// to close, so it gets the refit text, and a closed one gets cancel.
					if(detailPanel.activeSelf)
					{
						text.text = MultiLanguage.Format("myCard/skill/button/refitskill");		
					}
					else		
					{
						text.text = MultiLanguage.Format("com/button/cancel");
					}

					detailPanel.SetActive(!detailPanel.activeSelf);	
				}
				else
				{
					GameObject obj_AlertSkillNoSelection = AlertMgr.getInstance.createAlert("SkillNoSelection",string.Empty,MultiLanguage.Format("pop/at_least_sel_1card"), AlertMgr.AlertType.AlertType_Dialog	,gameObject );
					AlertView _Alert = obj_AlertSkillNoSelection.GetComponent<AlertView>();
					_Alert.show();
				}			
			});
		}
	}

	#region MyCardGridItemClickDelegate
	/// <summary>
	/// Selecting a card moves the highlight onto its cell and refreshes only the left skill boxes;
	/// an open detail panel is closed so it never describes a previously selected card.
	/// </summary>
	public void onClickGridItem (string ID, GameObject selectBG, GridViewItem cell)
	{
		// Moves the shared highlight onto the clicked cell before the selection changes.
		selectBG.transform.position = cell.transform.position;

		if(detailPanel.activeSelf)
		{
			detailPanel.SetActive(false);
			GetComp<Text>("DetailBtn/Text").text = MultiLanguage.Format("myCard/skill/button/refitskill");
		}

        // Replaces the selection; the cost is not recomputed until the detail button is pressed
        // again.
        mainCard = Profile.sharedProfile.PlayerInfoData.getCardByID(ID);

		ReflashLeftObj();
	}
	#endregion



	#region AlertManagerDelegate
	public void AlertDidClickButton (AlertView d, int btnIdx) 
	{
		// Alerts with other names, such as the no-money and no-selection dialogs, are ignored
		// here.
		if (d.name.Equals ("Skill")) {		
			// Index 1 sends the change request for the selected card; index 2 does nothing.
			if (btnIdx == 1) 
			{
				SendRequest (mainCard.Id);
			} 
			else if (btnIdx == 2) 
			{
			}

		}
	}
	#endregion



	/// <summary>
	/// Fills the confirm strip with the card icon, a frame picked from the card's two army types,
	/// and the cost, which turns red when the cost exceeds current money.
	/// </summary>
	public void ReflashNofity()
	{
		if(mainCard != null )
		{
			Texture2D texture = CardBundleManager.instance.getCardTexture(string.Format("{0}" , mainCard.CardId) , GameDefine.CARD_ICON);				
			Sprite _SkillCateImage = Utils.TextureToSprite ( texture );
			notify_CardIcon.sprite = _SkillCateImage;
		

			Texture2D	CardFrameRes = (Texture2D)Resources.Load (string.Format("cardAccessory/{0}" , CardManager.getCardIconFrameBorder(mainCard.getStaticData().ArmyType1 , mainCard.getStaticData().ArmyType2) ) , typeof(Texture2D));
			Sprite _CardFrame = Utils.TextureToSprite (CardFrameRes);
			notify_CardIconFrame.sprite = _CardFrame;

			notify_Money.text = costMoney.ToString();

			playerMoney = Profile.sharedProfile.PlayerInfoData.Money;
			if ( costMoney <= playerMoney) 
			{
				notify_Money.color = Color.white;
			}
			else
			{
				notify_Money.color = Color.red;
			}

		}
		else
		{
			// With no card, the icon falls back to an empty-slot sprite and the cost text is
			// cleared.
			notify_CardIcon.sprite = (Sprite)Instantiate(Resources.Load("common/uiv2/UI_card_emtyslot" ,  typeof(Sprite)));
            notify_Money.text = string.Empty;
		}

	}

	/// <summary>
	/// Shows the card's current skills from its instance IDs rather than from static data, and
	/// enables the detail button only when a slot pair differs.
	/// </summary>
	public void ReflashLeftObj()
	{

		if(mainCard != null)
		{
			SkillInfoStaticData curActive = SkillManager.Instance.getActiveSkillInfo(StaticDataManager.shareManager.getCardStaticDataByID(mainCard.CardId).AttackSkill1);
			SkillInfoStaticData  curPassive = SkillManager.Instance.getPassiveSkillInfo(StaticDataManager.shareManager.getCardStaticDataByID(mainCard.CardId).PassiveSkill1);

			SkillInfoStaticData curSecondActive = SkillManager.Instance.getActiveSkillInfo(StaticDataManager.shareManager.getCardStaticDataByID(mainCard.CardId).AttackSkill2);
			SkillInfoStaticData  curSecondPassive = SkillManager.Instance.getPassiveSkillInfo(StaticDataManager.shareManager.getCardStaticDataByID(mainCard.CardId).PassiveSkill2);

			// When slot 1 and slot 2 are identical for both skill types there is nothing to switch
			// to, so the detail button is disabled.
			if(curActive.ID == curSecondActive.ID && curPassive.ID == curSecondPassive.ID)
			{
				btnShowDetail.interactable = false;
			}
			else
			{
				btnShowDetail.interactable = true;
			}	


			SkillInfoStaticData activeSkill = SkillManager.Instance.getActiveSkillInfo(mainCard.GetAttackSkillID());
			SkillInfoStaticData passiveSkill = SkillManager.Instance.getPassiveSkillInfo(mainCard.GetPassiveSkillID());

			// An ID of 0 or below counts as no skill and shows placeholders.
			if(activeSkill.ID <= 0)
			{
				SP.Name.text = "----";
				SP.Des.text = "----";
			}
			else
			{
				SP.Name.text = activeSkill.Name;
				SP.Des.text = activeSkill.Desc;
			}

			if(passiveSkill.ID <= 0)
			{
				passive.Name.text = "----";
				passive.Des.text = "----";
			}
			else
			{
				passive.Name.text = passiveSkill.Name;
				passive.Des.text = passiveSkill.Desc;
			}

		}
		else
		{	
			SP.Name.text = "----";
			SP.Des.text = "----";
			passive.Name.text = "----";
			passive.Des.text = "----";
		}

	}

	/// <summary>
	/// Fills both detail columns from static slots 1 and 2, updates the stars, decides whether
	/// confirm is shown, and always ends with ReflashNofity so the cost label matches costMoney.
	/// </summary>
	public void ReflashDetail()
	{
		//反射基底資料
		if(mainCard != null)
		{

			CardStaticData data = StaticDataManager.shareManager.getCardStaticDataByID(mainCard.CardId);

			//副指揮技能 覺醒前
			SkillInfoStaticData DisSkill_SP_top = SkillManager.Instance.getActiveSkillInfo(data.AttackSkill1);
			SkillInfoStaticData DisSkill_SP_bot = SkillManager.Instance.getActiveSkillInfo(data.AttackSkill2);

			//反射副官技能 覺醒前
			SkillInfoStaticData DisSkill_PS_Top =SkillManager.Instance.getPassiveSkillInfo(data.PassiveSkill1);
			SkillInfoStaticData DisSkill_PS_Bot =SkillManager.Instance.getPassiveSkillInfo(data.PassiveSkill2);


			// When both slots hold the same skill it is shown once, on top, and the bottom row
			// shows placeholders.
			if(data.AttackSkill1 == data.AttackSkill2)
			{
				detail_SP_Top.Name.text = DisSkill_SP_top.Name;
				detail_SP_Top.Des.text = DisSkill_SP_top.Desc;				
				detail_SP_Bot.Name.text = "---";
				detail_SP_Bot.Des.text = "---";
			}
			else
			{
				detail_SP_Top.Name.text = DisSkill_SP_top.Name;
				detail_SP_Top.Des.text = DisSkill_SP_top.Desc;
				
				detail_SP_Bot.Name.text = DisSkill_SP_bot.Name;
				detail_SP_Bot.Des.text = DisSkill_SP_bot.Desc;
			}

			if(data.PassiveSkill1 == data.PassiveSkill2)
			{
				detail_PS_Top.Name.text = DisSkill_PS_Top.Name;
				detail_PS_Top.Des.text = DisSkill_PS_Top.Desc;				
				
				detail_pS_Bot.Name.text = "---";
				detail_pS_Bot.Des.text = "---";
			}
			else
			{
				detail_PS_Top.Name.text = DisSkill_PS_Top.Name;
				detail_PS_Top.Des.text = DisSkill_PS_Top.Desc;
				
				detail_pS_Bot.Name.text = DisSkill_PS_Bot.Name;
				detail_pS_Bot.Des.text = DisSkill_PS_Bot.Desc;
			}
			//覺醒前與後技能按靜態表
			SetStar();

			// Confirm is shown only when at least one slot-1 skill exists and at least one type
			// has two different slots; for example, AttackSkill 5/5 with PassiveSkill 7/9 shows
			// it.
			if(data.AttackSkill1 > 0 ||  data.PassiveSkill1 > 0)
			{
				if(data.AttackSkill1 == data.AttackSkill2 && data.PassiveSkill1 == data.PassiveSkill2)
				{
					notify_btnConfirm.gameObject.SetActive(false);
				}
				else
				{
					notify_btnConfirm.gameObject.SetActive(true);
				}
			}
			else
			{
				notify_btnConfirm.gameObject.SetActive(false);
			}
		}
		else
		{
			detail_SP_Top.Name.text = "---";
			detail_SP_Top.Des.text =  "---";
			
			detail_SP_Bot.Name.text = "---";
			detail_SP_Bot.Des.text = "---";

			detail_PS_Top.Name.text = "---";
			detail_PS_Top.Des.text = "---";

			detail_pS_Bot.Name.text = "---";
			detail_pS_Bot.Des.text = "---";

			// With no card the cost drops to 0, so ReflashNofity then shows an empty strip.
			costMoney = 0;

			notify_btnConfirm.gameObject.SetActive(false);
		}
		ReflashNofity();
	}

	/// <summary>
	/// For each column, marks which slot is active by placing the star at the top or bottom Y and
	/// choosing box sprite 01, 02 or 03.
	/// </summary>
	private void SetStar()
	{
		if(mainCard != null)
		{
			CardStaticData data = StaticDataManager.shareManager.getCardStaticDataByID(mainCard.CardId);

			// With identical slots only on/off matters: an Enable value above 0 gives a top star
			// and box 01, otherwise the star is hidden and box 03 is used. The assignments just
			// below are overwritten by that inner choice.
			if(data.AttackSkill1 == data.AttackSkill2 &&  data.AttackSkill1 > 0 )
			{
				starL.gameObject.SetActive(true);
                starL.rectTransform.anchoredPosition = new Vector2(starL.rectTransform.anchoredPosition.x, starPosY_Top);

				skillL.sprite = (Sprite)Instantiate( Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_01",false));
				if(mainCard.AttackSkillEnable > 0)
				{
					starL.gameObject.SetActive(true);
                    starL.rectTransform.anchoredPosition = new Vector2(starL.rectTransform.anchoredPosition.x, starPosY_Top);
					skillL.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_01",false));				
				}
				else
				{
					starL.gameObject.SetActive(false);
					skillL.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_03",false));
				}
				
			}
			else if(mainCard.AttackSkillEnable == 1)
			{
				starL.gameObject.SetActive(true);
                starL.rectTransform.anchoredPosition = new Vector2(starL.rectTransform.anchoredPosition.x, starPosY_Top);
				skillL.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_01",false));				
			}
			else if(mainCard.AttackSkillEnable == 2)
			{
				starL.gameObject.SetActive(true);

                starL.rectTransform.anchoredPosition = new Vector2(starL.rectTransform.anchoredPosition.x, starPosY_Bot);

				skillL.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_02",false));				
			}
			else
			{
				starL.gameObject.SetActive(false);
				skillL.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_03",false));
			}

			// Same rules as the active column, using PassiveSkillEnable for the right-hand star
			// and box.
			if(data.PassiveSkill1 == data.PassiveSkill2 && data.PassiveSkill1 > 0)
			{
				starR.gameObject.SetActive(true);
                starR.rectTransform.anchoredPosition = new Vector2(starR.rectTransform.anchoredPosition.x, starPosY_Top);
				skillR.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_01",false));
				
				if(mainCard.PassiveSkillEnable > 0)
				{
					starR.gameObject.SetActive(true);
                    starR.rectTransform.anchoredPosition = new Vector2(starR.rectTransform.anchoredPosition.x, starPosY_Top);
					skillR.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_01",false));				
				}
				else
				{
					starR.gameObject.SetActive(false);
					skillR.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_03",false));
				}

			}
			else if(mainCard.PassiveSkillEnable == 1)
			{
				starR.gameObject.SetActive(true);
                starR.rectTransform.anchoredPosition = new Vector2(starR.rectTransform.anchoredPosition.x, starPosY_Top);
				skillR.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_01",false));
				
			}
			else if(mainCard.PassiveSkillEnable == 2)
			{
				starR.gameObject.SetActive(true);
                starR.rectTransform.anchoredPosition = new Vector2(starR.rectTransform.anchoredPosition.x, starPosY_Bot);
				skillR.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_02",false));
			
			}
			else
			{
				starR.gameObject.SetActive(false);
				skillR.sprite = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[4],"Team_Edit_Skill_box_03",false));
			}

		}
	}

	/// <summary>
	/// The left boxes are refreshed first, then the detail panel and notify strip.
	/// </summary>
	public void ReflashUI()
	{
		ReflashLeftObj();		
		ReflashDetail ();
	}


	/// <summary>
	/// The loading view is created once and reused until a result handler dismisses it and clears
	/// the field.
	/// </summary>
	public void SendRequest(string ID)
	{
		if(loadingview == null)
		{
			loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView",gameObject);
		}
		
		loadingview.show();

		NetSender.Instance.sendRenewSkillRequest (ID);
	}

	private void SkillChangeSuccess(object[] objs)
	{
		Debug.Log("skill change Success");

		CardEntity card = mainCard;
		if(card != null)
		{
			Dictionary<int,object> value = new Dictionary<int,object>();
			// Values 1 and 2 of the event payload are cast to int and stored under attribute keys
			// 6 and 8 of the selected card.
			value.Add(6,(int)objs[1]);
			value.Add(8,(int)objs[2]);
			CardManager.shareManager.updateCardAttribute(card.Id,value);
		}


		GameObject createLoading = AlertMgr.getInstance.createPopup(1 , gameObject );
		// Payload value 3 is read as a bool and selects the success or failure text for the popup.
		createLoading.GetComponent<Popup_CongrateGUI>().setContent(((bool)objs[3]) ? MultiLanguage.Format ("pop/text/refit_skill_ok"):MultiLanguage.Format("pop/text/refit_skill_fail")); 
		getInstance.ReflashUI ();

		// Dismissing and clearing the view lets the next SendRequest create a fresh one.
		loadingview.dismiss();
		loadingview = null;
	}

	private void SkillChangeFail(object[] objs)
	{
		// On failure only the loading view is closed; the card and the UI keep their previous
		// state.
		loadingview.dismiss();
		loadingview = null;
	}



	// Update is called once per frame
	void Update () {
	
	}

	public void OnDestroy()
	{
		// Undoes the delegate registrations from Awake and the event subscriptions from Start.
		AlertMgr.getInstance.removeDelegate (this);

		MyCardGUIModule.getInstance.removeDelegate ();

		MyCardGUIModule.getInstance.DestroySelectedBG ();

		renewSkillSuccess.Unsubscribe ();
		renewSkillFail.Unsubscribe ();
	}
}
