/*
 * Main menu page for the mobile UI that wires up its buttons, the scroll list of game modes, a
 * card-management sub-panel and the top player info bar. Awake looks up every widget by hierarchy
 * path, sets localized labels and routes all button clicks into two dispatchers, onButtonClick and
 * onMyCardButtonClick, which open other pages through the GUI manager. Each dispatcher checks
 * whether the tutorial has finished and, while it runs, lets only tutorial steps through. Alerts
 * created here report back through AlertDidClickButton, which matches each alert by the tag it was
 * created with. Update refreshes the repair timer every frame, while refresh pushes profile data
 * into the top bar and the leader portrait on demand.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class MainMenuGUIMobile : MWGUIPageMobile,AlertManagerDelegate,ScrollViewDelegate
{
    Image charImage;
    Image charName;
    Transform starGrid;
    /// <summary>
    /// Holds the star GameObjects built by setCharStar so the next call can destroy them before
    /// building a new row.
    /// </summary>
    ArrayList stars;

    Button btnShop;
    Button btnTeamEdit;
    Button btnGatchup;
    Button btnMyCards;
    ScrollableList scrollview;

    //my card panel
    Transform myCard;
    Button btnCardPreview;
    Button btnSkill;
    Button btnEnhance;
    Button btnDIY;
    Button btnRepair;
    Button btnSale;
    Button btnBack;

    Text txtCardPreview;
    Text txtSkill;
    Text txtEnhance;
    Text txtDIY;
    Text txtRepair;
    Text txtSale;
    Text txtBack;
    /// <summary>
    /// Last "SubUI" value received in pageDidLoad; it selects which content changeContent shows.
    /// </summary>
    string subUi;



    ISubscriber onchangeLeaderFailListener;
    ISubscriber onchangeLeaderSuccessListener;

    //top info bar;
    public WarTopBar playerInfoLayer;

    /// <summary>
    /// Reads the optional "SubUI" entry from the bundle passed when the page is created; with a
    /// null bundle or no such key, the panels keep their state from Awake. AlertDidClickButton uses
    /// this path by reopening this page with "MyCard" to land directly on the card panel.
    /// </summary>
    public override void pageDidLoad(Dictionary<string, object> bundleDatas){
        if (bundleDatas != null && bundleDatas.ContainsKey("SubUI"))
        {
            subUi = (string)bundleDatas["SubUI"];
            changeContent(subUi);
        }
    }

    /// <summary>
    /// Awake runs before Start and pageDidLoad need these references, so every lookup by path is
    /// done here; a renamed object in the prefab makes its GetComp result missing and breaks later
    /// use.
    /// </summary>
    void Awake()
    {
        playerInfoLayer = GetComp<WarTopBar>("TopInfoBar");
        Canvas canvas = GetComponent<Canvas>();
        // Rendering through the main camera lets this canvas share the camera that draws the
        // scene.
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = Camera.main;

        stars = new ArrayList();
        charImage = GetComp<Image>("myCard/img_MainChar");
        charName = GetComp<Image>("myCard/btnChangeChar/img_Charname");
        starGrid = transform.Find("myCard/btnChangeChar/stars");
        
        btnShop = GetComp<Button>("MenuBottomBar/menuItem/btnShop");
        btnGatchup = GetComp<Button>("MenuBottomBar/menuItem/btnBuyCard");
        btnTeamEdit = GetComp<Button>("MenuBottomBar/menuItem/btnTeam");
        btnMyCards = GetComp<Button>("MenuBottomBar/menuItem/btnMyCard");

        GetComp<Text>("MenuBottomBar/menuItem/btnShop/Text").text = MultiLanguage.Format ("mainmenu/function/shop");
        GetComp<Text>("MenuBottomBar/menuItem/btnBuyCard/Text").text = MultiLanguage.Format ("mainmenu/function/conscription");
        GetComp<Text>("MenuBottomBar/menuItem/btnTeam/Text").text = MultiLanguage.Format ("mainmenu/function/teamedit");
        GetComp<Text>("MenuBottomBar/menuItem/btnMyCard/Text").text = MultiLanguage.Format ("mainmenu/function/my_card");
        scrollview = GetComp<ScrollableList>("ScrollView");
        scrollview.setDelegate(this);
        //my card panel
        myCard = transform.Find ("MyCardPanel");

        btnCardPreview = GetComp<Button> ("MyCardPanel/Cyclist/CardsPreviewBtn");
        btnSkill = GetComp<Button> ("MyCardPanel/Cyclist/SkillsBtn");
        btnEnhance = GetComp<Button> ("MyCardPanel/Cyclist/EnhanceBtn");
        btnDIY = GetComp<Button> ("MyCardPanel/Cyclist/DIYBtn");
        btnRepair = GetComp<Button> ("MyCardPanel/Cyclist/RepairBtn");
        btnSale = GetComp<Button> ("MyCardPanel/Cyclist/SaleBtn");
        btnBack = GetComp<Button> ("MyCardPanel/BackBtn");

        txtCardPreview = GetComp<Text> ("MyCardPanel/Cyclist/CardsPreviewBtn/Text");
        txtSkill = GetComp<Text> ("MyCardPanel/Cyclist/SkillsBtn/Text");
        txtEnhance = GetComp<Text> ("MyCardPanel/Cyclist/EnhanceBtn/Text");
        txtDIY = GetComp<Text> ("MyCardPanel/Cyclist/DIYBtn/Text");
        txtRepair = GetComp<Text> ("MyCardPanel/Cyclist/RepairBtn/Text");
        txtSale = GetComp<Text> ("MyCardPanel/Cyclist/SaleBtn/Text");
        txtBack = GetComp<Text> ("MyCardPanel/BackBtn/Text");

        txtCardPreview.text = MultiLanguage.Format ("myCard/button/index");
        txtSkill.text = MultiLanguage.Format ("myCard/button/skill");
        txtEnhance.text = MultiLanguage.Format ("myCard/button/upgrade");
        txtDIY.text = MultiLanguage.Format ("myCard/button/refit");
        txtRepair.text = MultiLanguage.Format ("myCard/button/repair");
        txtSale.text = MultiLanguage.Format ("myCard/button/sell");
        txtBack.text = MultiLanguage.Format ("com/button/Back");

        // Click handlers for the card panel are attached once here; calling SetMyCardPanelButton
        // again would add duplicate listeners, and each click would then fire twice.
        SetMyCardPanelButton ();

        // Each lambda passes its own button to a shared dispatcher, which tells the buttons apart
        // by reference comparison.
        btnShop.onClick.AddListener(() => { onButtonClick(this.btnShop); });
        btnGatchup.onClick.AddListener(()=>{onButtonClick(this.btnGatchup);});
        btnTeamEdit.onClick.AddListener(()=>{onButtonClick(this.btnTeamEdit);});
        btnMyCards.onClick.AddListener(()=>{onButtonClick(this.btnMyCards);});
        
        // Subscribes to the tutorial singleton; OnDestroy removes the same handler so the
        // singleton does not call into a destroyed page.
        GameTutorialUI.Instance.startTutorialDelegate += startTutorial;
    }

    /// <summary>
    /// Called by the tutorial system when a quest begins; for the upgrade and refit steps it moves
    /// the tutorial cursor over the matching card-panel button, taking the button's anchored x and
    /// a fixed y of 491. Other scenes are ignored.
    /// </summary>
    public void startTutorial(TutorialQuest quest)
    {
        if (quest.scene.Equals("tutorial/upgrade/004"))
        {
            GameTutorialUI.Instance.getLayer().setCursorPos(new Vector2(btnEnhance.image.rectTransform.anchoredPosition.x, 491), 3);
        }
        else if (quest.scene.Equals("tutorial/refit/004"))
        {
            GameTutorialUI.Instance.getLayer().setCursorPos(new Vector2(btnDIY.image.rectTransform.anchoredPosition.x, 491), 3);
        }

    }

    /// <summary>
    /// Bottom-bar dispatcher. Once the tutorial has finished, each button opens its page and logs a
    /// page view. During the tutorial only team edit responds, and only after at least one mission
    /// is cleared.
    /// </summary>
    public void onButtonClick(Button btn)
    {
        if(GameTutorialUI.Instance.hasFinish())
        {
            if(btn == btnMyCards)
            {
                myCard.gameObject.SetActive(true);
            }

            if (btn == btnTeamEdit)
            {
                GAManager.googleEventViewPage("Teamedit");
                Globals.Instance.GUIManagerMobile.CreateUI("UI_TeamEdit");
            }
            else if(btn == btnMyCards)
            {
                myCard.gameObject.SetActive(true);
            }

            if(btn == btnShop)
            {
                // The shop state is set before CreateUI so the new shop page opens on the
                // limited-items tab.
                ShopManager.shareShopManager.curShopState = ShopManager.ShopState.Shop_Limitation;
                Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
                GAManager.googleEventViewPage("Shop");
            }
            else if(btn == btnGatchup)
            {
                Globals.Instance.GUIManagerMobile.CreateUI("UI_Conscription");
                GAManager.googleEventViewPage("Gacha");
            }
        }
        else
        {
            if (btn == btnTeamEdit)
            {
                if (MissionManager.shareManager.getClearMissionID() >= 1)
                {
                    // Reports the touch to the tutorial with the button's object name and the step
                    // id; team edit then opens regardless of the call's return value.
                    GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues(
                        "Triggle:Target", "" + btn.gameObject.name,
                        "Triggle:ConditionID", "tutorial/teamedit/002"));

                    Globals.Instance.GUIManagerMobile.CreateUI("UI_TeamEdit");
                }
            }
        }
        
    }

    /// <summary>
    /// Only "MyCard" shows the card panel; any other name, including an unknown one, hides it.
    /// </summary>
    public void changeContent(string name)
    { 
        if(name == "MyCard")
        {
            myCard.gameObject.SetActive(true);
        }
        else
        {
            myCard.gameObject.SetActive(false);
        }
    }

    public override void onTransitionEnd()
    {
    }

    /// <summary>
    /// Registering in Start and removing in OnDestroy keeps this page receiving alert button
    /// callbacks only while it exists.
    /// </summary>
    void Start()
    {
        AlertMgr.getInstance.addDelegate(this);
    }

    void OnDestroy()
    {
        GameTutorialUI.Instance.startTutorialDelegate -= startTutorial;
        AlertMgr.getInstance.removeDelegate(this);
        GameTutorialUI.Instance.showTutorialPopup(false);
    }

    /// <summary>
    /// Loads the half-size card texture by card id and shows it as the main portrait; when no
    /// sprite results, the image is disabled instead of showing an empty frame.
    /// </summary>
    public void setCharacterData(CardStaticData card)
    {
        int cur_star_num = card.StarLevel;

        Sprite spr = Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}",card.cardID),GameDefine.CARD_HALF));
        charImage.sprite = spr; 
        charImage.preserveAspect = true;
        charImage.enabled = spr == null ? false : true;
    }

    public void setMainCharImage(Sprite spr)
    {
        charImage.sprite = spr;
        charImage.enabled = spr == null ? false : true;
    }

    /// <summary>
    /// SetNativeSize resizes the name image to its sprite's pixel size, so it follows each name
    /// graphic's width.
    /// </summary>
    public void setMainCharName(Sprite spr)
    {
        charName.sprite = spr;
        charName.preserveAspect = false;
        charName.enabled = spr == null ? false : true;
        charName.SetNativeSize();
    }

    /// <summary>
    /// Rebuilds the star row from scratch: old stars are destroyed, then starCount new Image
    /// objects are created under starGrid, each square with a side equal to the grid's height.
    /// </summary>
    public void setCharStar(int starCount)
    {
        if (stars.Count > 0)
        { 
            foreach (GameObject star in stars)
            {
                Destroy(star);
            }
        }
        stars.Clear();


        float parentWidth = starGrid.GetComponent<RectTransform>().rect.width;

        float halfParentWidth = parentWidth / 2;

        for (int i = 0; i < starCount; i++)
        {
            GameObject star = new GameObject();
            star.transform.parent = starGrid;
            star.AddComponent<Image>();

            float width = starGrid.GetComponent<RectTransform>().rect.height;

            star.GetComponent<RectTransform>().sizeDelta = new Vector2(width, width);

            // Each star gets its own instantiated copy of the "Gold_star" sprite loaded from the
            // bundle module.
            Sprite starImg = Instantiate(
                                        Globals.Instance.BundleManager.LoadResource<Sprite>(
                                            BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[2],
                                            "Gold_star",false));

            star.GetComponent<Image>().sprite = starImg;
            star.GetComponent<Image>().preserveAspect = true;
            // Lays stars out right to left around the grid center. With starCount 3 the offsets
            // are 1, 0 and -1 widths; with 4 they are 1, 0, -1 and -2, so an even count leans one
            // width to the left.
            star.transform.localPosition = new Vector3((starCount - i - Mathf.FloorToInt(starCount / 2) - 1) * width, 0, 0);
            // Reset after reparenting so the new star keeps unit scale inside the grid.
            star.transform.localScale = Vector3.one;
            stars.Add(star);
        }
    }

    #region scroll view delegate
    /// <summary>
    /// Handles clicks on the mode list. Index 3 (PVP) is checked first and skips the card-slot
    /// limit. All other entries first need a free card slot, then pass the tutorial locks and the
    /// tutorial touch check before choosing between 0, 1, 101 and 2.
    /// </summary>
    public void scrollViewItemDidClick(ScrollableList srollview, int btnIdx)
    {
        if (btnIdx == 3)
        {
            if (MissionManager.shareManager.getClearMissionID() >= 1)
            {
                MissionManager.shareManager.SelectedMissionMode = MissionManager.MissionType.MISSION_PVP;
                Globals.Instance.GUIManagerMobile.CreateUI("UI_PVP");
            }
            else
            {
                // This message is a literal string, not a MultiLanguage key, so it shows the same
                // text in every language.
                GameObject alert = AlertMgr.getInstance.createAlert("CompleteTutorial", string.Empty,"請完成教學模式方能開啟以下功能", AlertMgr.AlertType.AlertType_Dialog, this.gameObject);
                alert.GetComponent<AlertView>().show();
            }
            
            return;
        }

        // When the card list has reached the slot maximum, a yes/no alert is shown instead of
        // entering a mode; confirming it is handled under "Tag_BecomeMaxCardSlot" in
        // AlertDidClickButton.
        if (Profile.sharedProfile.PlayerInfoData.CardList.Count >= CardManager.shareManager.getMaxCardSlot())
        {
            GameObject alert = AlertMgr.getInstance.createAlert("Tag_BecomeMaxCardSlot", string.Empty, MultiLanguage.Format("mainmenu/pop/over_maxcard_buy_more"), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject);
            alert.GetComponent<AlertView>().show();

        }
        else
        {
			//need lock scrollview click
			if(MissionManager.shareManager.getClearMissionID() >= 1 
				   && GameTutorialUI.Instance.getTutorial() != null 
				   && GameTutorialUI.Instance.getTutorial().step < GameTutorialUI.Instance.getTutorialByKey("tutorial/teamedit/014").step)
			{
				// Ignores list clicks while the tutorial is still before the team-edit step 014,
				// once the first mission is cleared.
				return;
			}
			else if(MissionManager.shareManager.getClearMissionID() >= 2
					&& GameTutorialUI.Instance.getTutorial() != null  
					&& GameTutorialUI.Instance.getTutorial().step <= GameTutorialUI.Instance.getTutorialByKey("tutorial/upgrade/004").step)
			{
				// Also ignores clicks up to and including upgrade step 004 after the second
				// mission is cleared; the checks run in order, so the first match wins.
				return;
			}

            // The mode opens only when the tutorial handler returns true, so a running tutorial
            // can refuse the click.
            if (GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues(
                "Triggle:Target", "" + btnIdx,
                "Triggle:ConditionID", "tutorial/mainmenu/016")))
            {
                if (btnIdx == 0)
                {	   
                    // Story and daily missions share the "UI_Story" page; the selected mission
                    // mode set before CreateUI decides which content it shows.
                    MissionManager.shareManager.SelectedMissionMode = MissionManager.MissionType.MISSION_STORY;
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_Story");
                }
                else if (btnIdx == 1)
                {
                    if (MissionManager.shareManager.getClearMissionID() >= 1)
                    {
                        MissionManager.shareManager.SelectedMissionMode = MissionManager.MissionType.MISSION_PERDAY;
                        Globals.Instance.GUIManagerMobile.CreateUI("UI_Story");
                    }
                    else
                    {
                        GameObject alert = AlertMgr.getInstance.createAlert("CompleteTutorial", string.Empty, "請完成教學模式方能開啟以下功能", AlertMgr.AlertType.AlertType_Dialog, this.gameObject);
                        alert.GetComponent<AlertView>().show();
                    }
                }
                else if (btnIdx == 101)
                {
                    if (MissionManager.shareManager.getClearMissionID() >= 1)
                    {
                        MissionManager.shareManager.SelectedMissionMode = MissionManager.MissionType.MISSION_TEASURE;
                        Globals.Instance.GUIManagerMobile.CreateUI("UI_Treasure");
                    }
                    else
                    {
                        GameObject alert = AlertMgr.getInstance.createAlert("CompleteTutorial", string.Empty, "請完成教學模式方能開啟以下功能", AlertMgr.AlertType.AlertType_Dialog, this.gameObject);
                        alert.GetComponent<AlertView>().show();
                    }
                }
                else if (btnIdx == 2)
                {
                    if (MissionManager.shareManager.getClearMissionID() >= 1)
                    {
                        Globals.Instance.GUIManagerMobile.CreateUI("UI_CasinoMainPage");
                    }
                    else
                    {
                        GameObject alert = AlertMgr.getInstance.createAlert("CompleteTutorial", string.Empty, "請完成教學模式方能開啟以下功能", AlertMgr.AlertType.AlertType_Dialog, this.gameObject);
                        alert.GetComponent<AlertView>().show();
                    }
                }

            }
        }
    }
    #endregion

    #region my card panel

    /// <summary>
    /// Binds every card-panel button to onMyCardButtonClick in the same way the bottom bar is
    /// bound.
    /// </summary>
    void SetMyCardPanelButton()
    {
        btnCardPreview.onClick.AddListener (() => { onMyCardButtonClick(this.btnCardPreview); });
        btnSkill.onClick.AddListener (() => { onMyCardButtonClick(this.btnSkill); });
        btnEnhance.onClick.AddListener (() => { onMyCardButtonClick(this.btnEnhance); });
        btnDIY.onClick.AddListener (() => { onMyCardButtonClick(this.btnDIY); });
        btnRepair.onClick.AddListener (() => { onMyCardButtonClick(this.btnRepair); });
        btnSale.onClick.AddListener (() => { onMyCardButtonClick(this.btnSale); });
        btnBack.onClick.AddListener (() => { onMyCardButtonClick(this.btnBack); });
    }

    /// <summary>
    /// Card-panel dispatcher. After the tutorial, Back hides the panel and every other button opens
    /// "UI_MyCard" with a SubUI tag that chooses its tab. Upgrade and refit still pass through the
    /// tutorial touch check and open only when it returns true.
    /// </summary>
    void onMyCardButtonClick(Button btn)
    {
        if (GameTutorialUI.Instance.hasFinish())
        {
            if (btn == btnBack)
            {
                myCard.gameObject.SetActive(false);
            }
            else if (btn == btnSale) 
            {
                GAManager.googleEventViewPage("Sell");
                Globals.Instance.GUIManagerMobile.CreateUI("UI_MyCard",
                                                           Utils.dictionaryWithKeyValues("SubUI","Sell"));
            } 
            else if (btn == btnRepair) 
            {
                GAManager.googleEventViewPage("Repair");
                Globals.Instance.GUIManagerMobile.CreateUI("UI_MyCard",
                                                           Utils.dictionaryWithKeyValues("SubUI","Repair"));
            }
            else if (btn == btnEnhance) 
            {
                GAManager.googleEventViewPage("Upgrade");
                if (GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues(
                                                                      "Triggle:Target", "" + btnEnhance.name,
                                                                      "Triggle:ConditionID", "tutorial/upgrade/006")))
                    {
                        Globals.Instance.GUIManagerMobile.CreateUI("UI_MyCard",
                                                                   Utils.dictionaryWithKeyValues("SubUI","Upgrade"));
                    }
            }
            else if (btn == btnDIY) 
            {
                GAManager.googleEventViewPage("Refit");
                if (GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues(
                                                                      "Triggle:Target", "" + btnDIY.name,
                                                                      "Triggle:ConditionID", "tutorial/refit/004")))
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_MyCard",
                                                               Utils.dictionaryWithKeyValues("SubUI","Refit"));
                }
            }
            else if (btn == btnSkill) 
            {
                GAManager.googleEventViewPage("Skill");
                Globals.Instance.GUIManagerMobile.CreateUI("UI_MyCard",
                                                           Utils.dictionaryWithKeyValues("SubUI","Skill"));
            }
            else if (btn == btnCardPreview) 
            {
                GAManager.googleEventViewPage("CardViewer");
                Globals.Instance.GUIManagerMobile.CreateUI("UI_MyCard",
                                                           Utils.dictionaryWithKeyValues("SubUI","Card_Relevant"));
            }
        }
        else
        {
            // While the tutorial runs, only refit and upgrade respond, each tied to its own
            // tutorial step id.
            if (btn == btnDIY) 
            {

                if (GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues(
                                                                      "Triggle:Target", "" + btnDIY.name,
                                                                      "Triggle:ConditionID", "tutorial/refit/004")))
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_MyCard",
                                                               Utils.dictionaryWithKeyValues("SubUI","Refit"));
                }
            }
            else if (btn == btnEnhance)
            {
                if (GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues(
                                                                      "Triggle:Target", "" + btnEnhance.name,
                                                                      "Triggle:ConditionID", "tutorial/upgrade/004")))
                    {
						// Upgrade opens during the tutorial only while the profile's tutorial
						// state is at most 1.
						if(Profile.sharedProfile.PlayerInfoData.TutorialState <= 1)
						{
	                        Globals.Instance.GUIManagerMobile.CreateUI("UI_MyCard",
	                                                                   Utils.dictionaryWithKeyValues("SubUI","Upgrade"));
						}
                    }
            }
        }
    }
    #endregion

    #region Update

    /// <summary>
    /// Runs every frame to update the repair countdown, then calls the base page's Update.
    /// </summary>
    void Update()
    {
        if (Profile.sharedProfile.PlayerInfoData != null)
        {
            int repairTime = Profile.sharedProfile.PlayerInfoData.RepairPointTimer;
            // The timer is treated as milliseconds; integer division runs before the float
            // conversion, so 125000 gives min 2 and sec 5.
            float min = repairTime/1000/60;
            float sec = repairTime/1000%60;
            if (playerInfoLayer != null)
            {
                playerInfoLayer.setTimer((int)min, (int)sec);
            }
        }
        base.Update();

    }

    /// <summary>
    /// Copies profile data into the top bar. Level rows from static data give the experience
    /// thresholds: with level 5 at 1000, level 6 at 1500 and exp 1200, progress is
    /// (1200-1000)/(1500-1000) = 0.4.
    /// </summary>
    public void refresh()
    {
        PlayerInfo player_info = Profile.sharedProfile.PlayerInfoData;
        if (player_info != null)
        {
            PlayerInfoStaticData player_info_txt = StaticDataManager.shareManager.getPlayerInfoStaticDataByID(Profile.sharedProfile.PlayerInfoData.Level);

            playerInfoLayer.setName(player_info.Name);
            playerInfoLayer.setLevel(player_info.Level);
            playerInfoLayer.setGold(player_info.Gold);
            playerInfoLayer.setMoney(player_info.Money);
            playerInfoLayer.setRepair(player_info.Repair, player_info_txt.RepairPointMax);
            playerInfoLayer.setGlory(player_info.Honor);
            playerInfoLayer.setPlayerExp(player_info.Exp, StaticDataManager.shareManager.getPlayerInfoStaticDataByID(player_info.Level + 1).ExpToNext);

            float nowExp = player_info.Exp - StaticDataManager.shareManager.getPlayerInfoStaticDataByID(player_info.Level).ExpToNext;
            float maxExp = StaticDataManager.shareManager.getPlayerInfoStaticDataByID(player_info.Level + 1).ExpToNext - StaticDataManager.shareManager.getPlayerInfoStaticDataByID(player_info.Level).ExpToNext;
            playerInfoLayer.setLevelProgress(nowExp / maxExp);


            // Requests a player UUID from the server, keyed by the stored device UUID, when the
            // profile has none yet.
            if (Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PLAYER_UUID") == null)
            {
                NetSender.Instance.sendRequestPlayerUUID(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_UUID"));
            }

            // With a leader card the portrait is shown; without one but with cards owned, the
            // server is asked to make the card at team 0, position 0 the leader, and no portrait
            // is set on this pass.
            if (player_info.getLeaderCard() != null)
            {
                CardStaticData card = StaticDataManager.shareManager.getCardStaticDataByID(player_info.getLeaderCard().CardId);
                setCharacterData(card); 
            }
            else
            {
                List<CardEntity> cardlist = player_info.CardList;
                if (cardlist.Count > 0)
                {
                    string pos0_id = TeamManager.shareManager.getTeamByIndex(0).getIDByPosition(0);
                    NetSender.Instance.sendRequestLeader(pos0_id);
                }
            }
        }
    }
    #endregion


    #region AlertManagerDelegate implement

    /// <summary>
    /// Alert callback: index 1 is the confirming button, and the alert's name is compared with the
    /// tags this page passes as createAlert's first argument. Index 2 does nothing.
    /// </summary>
    public void AlertDidClickButton(AlertView d, int btnIdx)
    {
        if (btnIdx == 1)
        {
            if (d.name.Equals("Tag_BecomeMaxCardSlot"))
            {
                // Buys the slot-expansion item from shop category 1, index 0 when the gold covers
                // its price; otherwise the shop opens on its in-app purchase tab.
                PurchaseItem item = ShopManager.shareShopManager.getPurchaseItem(1, 0);
                if (Profile.sharedProfile.PlayerInfoData.Gold - item.Price >= 0)
                {
                    // Send Request (id)
                    NetSender.Instance.sendShopPurchaseRequest(1, System.Convert.ToInt32(item.UID));
                }
                else 
                {
                    ShopManager.shareShopManager.CurrentShopState = ShopManager.ShopState.Shop_IAP;
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
                }
            }
            else if (d.name.Equals("RenameAlert"))
            {
                string newName = ((RenameAlert)d).getString();
                NetSender.Instance.sendchangePlayerName(newName);
            }
            else if (d.name.Equals("QuitGame"))
            {
				Application.Quit();
            }
            else if (d.name.Equals("Tag_GoToMyCard"))
            {
                Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu",
                                                           Utils.dictionaryWithKeyValues("SubUI","MyCard"));
            }
            else if (d.name.Equals("CompleteTutorial"))
            {
                // Confirming the tutorial reminder sends the player to story mode.
                MissionManager.shareManager.SelectedMissionMode = MissionManager.MissionType.MISSION_STORY;
                Globals.Instance.GUIManagerMobile.CreateUI("UI_Story");
            }
        }
        else if (btnIdx == 2)
        {
            //no click 
        }
    }

    /// <summary>
    /// Back/pause handler: the quit confirmation appears only when no other alert is open, so
    /// repeated presses do not stack dialogs. Confirming it reaches Application.Quit through
    /// AlertDidClickButton.
    /// </summary>
    public override void onPressPause()
    {
        Debug.Log("onPressPause");
        if (AlertMgr.getInstance.getCurrentAlertCount() < 1)
        {
			AlertView av = AlertMgr.getInstance.createAlertView("QuitGame", string.Empty, MultiLanguage.Format("pop/quit_game"), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject);
            av.show();
        }
        base.onPressPause();
    }
    #endregion
}
