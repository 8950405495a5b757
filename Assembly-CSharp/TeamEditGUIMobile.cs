/*
 * Runs the mobile team-editing page: five toggles pick one of five TeamManager teams, a TeamsGroup
 * shows that team's members, and a GridView lists the player's cards, with a "remove" cell at
 * index 0. The flow is to pick a team slot, then click a card: TeamManager puts the card in that
 * slot and the selection moves to the next slot. TeamManager and CardManager delegate callbacks
 * rebuild the team view and curDataSource, the card list that every grid callback reads. Leaving
 * the page shows a loading view and sends a team edit request, and tutorial callbacks show and
 * hide layers for particular tutorial steps.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class TeamEditGUIMobile : MWGUIPageMobile , IPointerDownHandler , IPointerUpHandler , CardManagerDelegate , TeamManagerDelegate , AlertManagerDelegate,IGridViewDataSourceDelegate,IGridViewDelegate
{
	private Toggle tg_team1;
	private Toggle tg_team2;
	private Toggle tg_team3;
	private Toggle tg_team4;
	private Toggle tg_team5;
	
	private Button btnFilter;
	private Text txtFilter;
	private Toggle tg_AutoFilter;
	private Text txtAutoFilter;
	
	/// <summary>
	/// Advanced by the switch-info button and passed to TeamsGroup as an int, so its integer value
	/// selects what the team views display.
	/// </summary>
	private PropertyState currentDisplayState;
	
	public GridView gridView;
	
	private Button btnChangeTeamDisplayProperty;
	
	private Button btnBack;
	private Text txtBack;
	
	private TeamsGroup teamViewGroup;
	
	/// <summary>
	/// Grid index i shows curDataSource[i - 1], because index 0 is the remove cell. It stays null
	/// until the first updateTeams, and numberOfItems counts null as empty.
	/// </summary>
	private List<CardEntity> curDataSource;
	
	/// <summary>
	/// Highlight created on the first card click and moved onto each later clicked cell.
	/// updateFilterEffectOnOff destroys it whenever the list is refiltered.
	/// </summary>
	private GameObject selectedBG;

    private Text txtCardLimit;

    /// <summary>
    /// Created on first use by either the back button or onPressPause and reused by both. OnDestroy
    /// dismisses it if it exists.
    /// </summary>
    private CCLoadingView loadingview = null;

    /// <summary>
    /// Set only when tutorial step "tutorial/teamedit/011" starts. Step 012 hides it, so step 012
    /// depends on step 011 having run first.
    /// </summary>
    private ElementsLayer _elementLayer = null;


	//Unity API
	void Awake()
	{
		base.Awake();
		
		Canvas canvas = GetComponent<Canvas>();
		// Renders the page canvas through the main camera instead of as an overlay.
		canvas.renderMode = RenderMode.ScreenSpaceCamera;
		canvas.worldCamera = Camera.main;
		
		tg_team1 = GetComp<Toggle>("teamToggleGroup/teamToggle1");
		tg_team2 = GetComp<Toggle>("teamToggleGroup/teamToggle2");
		tg_team3 = GetComp<Toggle>("teamToggleGroup/teamToggle3");
		tg_team4 = GetComp<Toggle>("teamToggleGroup/teamToggle4");
		tg_team5 = GetComp<Toggle>("teamToggleGroup/teamToggle5");
		
		GetComp<Text>("bigFrame/top3/Text").text = MultiLanguage.Format("mainmenu/function/teamedit");
		
		btnChangeTeamDisplayProperty = GetComp<Button>("bigFrame/switchInfoBtn");

		teamViewGroup = GetComp<TeamsGroup>("Content/TeamsGroup");
		
		btnFilter = GetComp<Button>("Content/MemberGroup/CardViewer/CardViewerBackground/header/btnFilter");
		txtFilter = GetComp<Text>("Content/MemberGroup/CardViewer/CardViewerBackground/header/btnFilter/Text");
		
		tg_AutoFilter = GetComp<Toggle>("Content/MemberGroup/CardViewer/CardViewerBackground/header/Toggle_auto");
		txtAutoFilter = GetComp<Text>("Content/MemberGroup/CardViewer/CardViewerBackground/header/Toggle_auto/Label");
		// The listener reads tg_AutoFilter.isOn instead of its argument. Both hold the new state.
		tg_AutoFilter.onValueChanged.AddListener((bool a)=>{
			updateFilterByAuto(tg_AutoFilter.isOn);
		});
		
		btnBack = GetComp<Button>("BackBtn");
		txtBack = GetComp<Text>("BackBtn/Text");

        txtCardLimit = GetComp<Text>("Content/MemberGroup/CardViewer/CardViewerBackground/header/Text");

		// Each team toggle passes itself so onCheckBoxClick can map it to a team index from 0 to
		// 4.
		tg_team1.onValueChanged.AddListener((bool a)=>{
			onCheckBoxClick(tg_team1 , tg_team1.isOn);
		});
		
		tg_team2.onValueChanged.AddListener((bool a)=>{
			onCheckBoxClick(tg_team2 , tg_team2.isOn);
		});
		
		tg_team3.onValueChanged.AddListener((bool a)=>{
			onCheckBoxClick(tg_team3 , tg_team3.isOn);
		});
		
		tg_team4.onValueChanged.AddListener((bool a)=>{
			onCheckBoxClick(tg_team4 , tg_team4.isOn);
		});
		
		tg_team5.onValueChanged.AddListener((bool a)=>{
			onCheckBoxClick(tg_team5 , tg_team5.isOn);
		});
		
		btnChangeTeamDisplayProperty.onClick.AddListener(()=>{
			clickButton(btnChangeTeamDisplayProperty);
		});
		
		btnFilter.onClick.AddListener(()=>{
			clickButton(btnFilter);
		});
		
		// Team 0 must have at least one member and a card at position 0 before the page can close;
		// otherwise an error is shown and nothing is sent.
		btnBack.onClick.AddListener(()=>{

            if(TeamManager.shareManager.getTeamByIndex(0).getMembers().Count == 0)
            {
                ErrorHandler.showError(503 , gameObject);
                return;
            }

            if(TeamManager.shareManager.getTeamByIndex(0).getIDByPosition(0) == null)
            {
                ErrorHandler.showError(429, gameObject);
                return;
            }

            // Closing also needs the tutorial finished, or at least one cleared mission plus a
            // current tutorial step past "tutorial/teamedit/014". Otherwise the click does
            // nothing.
            if ((GameTutorialUI.Instance.hasFinish() || (MissionManager.shareManager.getClearMissionID() >=1 && 
                (GameTutorialUI.Instance.getTutorial() != null) && (GameTutorialUI.Instance.getTutorial().step > GameTutorialUI.Instance.getTutorialByKey("tutorial/teamedit/014").step))))
            {
                if (loadingview == null)
                {
                    loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", gameObject);
                }
                loadingview.show();

                NetSender.Instance.sendTeamEditRequest(1);

                // The card at position 0 of team 0 becomes the leader, both in the local profile
                // and on the server.
                string id = TeamManager.shareManager.getTeamByIndex(0).getIDByPosition(0);
                Profile.sharedProfile.PlayerInfoData.setLeaderCard(id);
                NetSender.Instance.sendChangeLeader(id); 
            }
		});
		
		// CardManager is registered here and TeamManager and AlertMgr in Start. OnDestroy removes
		// all three, along with both tutorial handlers.
		CardManager.shareManager.addDelegate(this);

        // The first card limit uses the MaxCard of the static data for the player's level.
        // updateTeams later uses CardManager.getMaxCardSlot instead.
        updateCardLimit(CardManager.shareManager.CardList.Count, StaticDataManager.shareManager.getPlayerInfoStaticDataByID(Profile.sharedProfile.PlayerInfoData.Level).MaxCard);

        GameTutorialUI.Instance.startTutorialDelegate += new GameTutorialUI.DidStartTutorial(onTutorialStart);
        GameTutorialUI.Instance.endTutorialDelegate += new GameTutorialUI.DidFinishTutorial(onTutorialEnd);
		
        // The auto-filter toggle and its label start hidden, and nothing in this class shows them
        // again.
        tg_AutoFilter.gameObject.SetActive(false);
        txtAutoFilter.gameObject.SetActive(false);
	}
	
	public override void pageDidLoad(Dictionary<string , object> bundleDatas)
	{
		GameTutorialUI.Instance.startTutorial();
	}
	
	void OnDestroy()
	{
        if (loadingview != null)
		{
            loadingview.dismiss();
		}

        // A new delegate instance works for removal because C# removes delegates by matching
        // target and method.
        GameTutorialUI.Instance.endTutorialDelegate -= new GameTutorialUI.DidFinishTutorial(onTutorialEnd);
        GameTutorialUI.Instance.startTutorialDelegate -= new GameTutorialUI.DidStartTutorial(onTutorialStart);
		CardManager.shareManager.removeDelegate(this);
		TeamManager.shareManager.removeDelegate(this);
		AlertMgr.getInstance.removeDelegate(this);
	}
   
	void Start()
	{
		txtFilter.text = MultiLanguage.Format("myCard/button/filter");
		txtAutoFilter.text = MultiLanguage.Format("myCard/checkbox/auto");
		txtBack.text = MultiLanguage.Format("com/button/Back");
		
		TeamManager.shareManager.addDelegate(this);
		AlertMgr.getInstance.addDelegate(this);
	}
	
	/// <summary>
	/// Rebuilds page state for the selected team: clears the member selection, rebinds the team
	/// views and reapplies the display property. It also reloads the card list from the last filter
	/// record and updates the card count. It does not reload the grid itself, so callers must do
	/// that.
	/// </summary>
	void updateTeams()
	{
		TeamManager.shareManager.removeSelectedMember();
		teamViewGroup.setTeams(TeamManager.shareManager.SelectedTeam);	
		changeDisplayProperty((int)currentDisplayState);
			
		curDataSource = CardManager.shareManager.applyFilterByLastRecord();
		// Setting isOn only fires onValueChanged when the value changes. If auto filter was on,
		// this runs updateFilterByAuto(false), which reloads the grid.
		tg_AutoFilter.isOn = false;

        updateCardLimit(CardManager.shareManager.CardList.Count, CardManager.shareManager.getMaxCardSlot());
	}
	
	/// <summary>
	/// Called by TeamEditModule after it selects a default team, and again after a repair succeeds.
	/// It sets up a 5-column grid, binds this page as data source and delegate, then re-enters the
	/// currently selected team.
	/// </summary>
	public void refresh()
	{
		gridView.Column = 5;
		gridView.paddingSize = new Vector2(46,46);
		gridView.setGridViewDelegate(this);
		gridView.setDataSourceDelegate(this);
		gridView.reloadData();
		
		changeTeamByIndex(TeamManager.shareManager.getSelectedTeamIndex());
	}
	//Unity API

	void Update()
	{
		base.Update();
	}
	
	//TouchEvent Handler
	public void clickButton(Button btn)
	{
		if(btn == btnChangeTeamDisplayProperty)
		{
			// Steps to the next state and resets to Attribute once the integer value reaches 2.
			currentDisplayState++;
			if((int)currentDisplayState >= 2)
			{
				currentDisplayState = PropertyState.Attribute;
			}
			changeDisplayProperty((int)currentDisplayState);
		}
		else
		if(btn == btnFilter)
		{
			// Opens the filter panel as a child of this page. A filtered result is expected to
			// arrive through cardListDidChange.
			GameObject go = (GameObject)Instantiate(Resources.Load("UI_FilterPanel" , typeof(GameObject)));
			go.transform.SetParent(gameObject.transform , false);
			
			CCFilterGUI gui = go.GetComponent<CCFilterGUI>();
			gui.refresh();
		}
	}
	
	/// <summary>
	/// Selects the team in TeamManager, rebuilds the team view and card list through updateTeams,
	/// then reloads the grid, because updateTeams does not.
	/// </summary>
	public void changeTeamByIndex(int team)
	{
		TeamManager.shareManager.setSelectedTeamByIndex(team);
		updateTeams();
		
		gridView.reloadData ();
	}
	
	public void changeDisplayProperty(int state)
	{
		teamViewGroup.changeDisplayProperty(state);
	}
	
	//GridView Protocol
	public int numberOfItems(GridView gridveiew)
	{
		// One extra item for the remove cell: 12 cards give 13 grid items.
		return (curDataSource == null ? 0 : curDataSource.Count) + 1;
	}
	
	/// <summary>
	/// Index 0 removes the currently selected member from the selected team. Any other index
	/// highlights the cell and, when a slot is selected, assigns the card at index - 1 to that
	/// slot.
	/// </summary>
	public void gridViewItemDidClick(GridView gridview , GridViewItem cell , int idx , Vector2 offset)
	{
		Debug.Log(idx);

        if (idx == 0)
        {
            // Remove needs both a selected team and a selected slot; -1 means no slot is selected.
            if (TeamManager.shareManager.SelectedTeam != null && TeamManager.shareManager.SelectedMember != -1)
            {
                int teamPos = TeamManager.shareManager.SelectedMember;
                TeamManager.shareManager.SelectedTeam.removeMemberByIndex(teamPos);
                updateTeams();
            }
        }
        else
            if (idx < curDataSource.Count + 1)
            {
                if (selectedBG == null)
                {
                    // The highlight is 20 by 12 larger than a cell, so with 90 by 90 cells it is
                    // 110 by 102.
                    Vector2 size = gridViewDidCreateItemSize(gridview);

                    selectedBG = Globals.Instance.CreateSelectBG(new Vector2(size.x + 20, size.y + 12));

                    selectedBG.transform.SetParent(gridview.containner);
                    // Placing it first among the grid children draws it behind the cells.
                    selectedBG.transform.SetAsFirstSibling();
                    selectedBG.transform.position = cell.transform.position;
                    selectedBG.transform.localScale = Vector3.one;
                }
                else
                {
                    selectedBG.transform.position = cell.transform.position;
                }

                CardEntity _entity = curDataSource[idx - 1];

                // Cards of category 3 or 4 are highlighted but never assigned to a slot.
                if (TeamManager.shareManager.SelectedTeam != null && TeamManager.shareManager.SelectedMember != -1
                    && _entity != null && _entity.getStaticData().Category != 4
                    && _entity.getStaticData().Category != 3)
                {
                    int teamPos = TeamManager.shareManager.SelectedMember;
                    TeamManager.shareManager.changeTeamMember(_entity.Id);

                    // The selection moves to the next slot and wraps after slot 3: slot 1 goes to
                    // 2, and slot 3 goes to 0.
                    int _selectedIndex = teamPos >= 3 ? 0 : teamPos + 1;

                        TeamManager.shareManager.addSelectedMember(_selectedIndex);
                    }
                } 
		}
	
	public void gridViewItemDidLongPress(GridView gridview , GridViewItem cell , int idx)
	{
        // A long press on any card cell (every index except the remove cell) opens a character
        // popup for that card.
        if (idx != 0)
        {
            CardEntity _entity = curDataSource[idx - 1];

            GameObject charpupend = AlertMgr.getInstance.createPopup(AlertMgr.ALERT_TYPE.Alert_CharPopend, gameObject);
            charpupend.transform.localScale = Vector3.one;
            charpupend.SetActive(true);
            CharPopupGUIMobile com = charpupend.GetComponent<CharPopupGUIMobile>();
            com.setData(_entity);
        }
	}
	
	/// <summary>
	/// Recomputes only the enabled state of an existing cell, so team changes show without
	/// rebuilding images. Card cells of category 3 or 4, or cards already in the selected team, are
	/// disabled.
	/// </summary>
	public void gridViewDidUpdateCell(GridView gridview , GridViewItem cell , int idx , Vector2 offset)
	{
        if (idx == 0)
        {
            Text t = cell.transform.Find("bound").Find("Text").GetComponent<Text>();
            t.gameObject.SetActive(true);

            t.text = MultiLanguage.Format("teamEdit/button/remove");
        }
        else
            if (idx <= curDataSource.Count)
            {
                CardEntity _entity = curDataSource[idx - 1];

                if (_entity != null)
                {
                    ((WarGridViewItem)cell).setEnable(true);

                    if (_entity.getStaticData().Category == 4 || _entity.getStaticData().Category == 3)
                    {
                        ((WarGridViewItem)cell).setEnable(false);
                    }

                    foreach (string id in TeamManager.shareManager.SelectedTeam.getMembers())
                    {
                        if (_entity.Id.Equals(id))
                        {
                            ((WarGridViewItem)cell).setEnable(false);
                        }
                    }
                }
            }
	}
	
	/// <summary>
	/// Every grid item is 90 by 90; the selection highlight size is derived from this.
	/// </summary>
	public Vector2 gridViewDidCreateItemSize(GridView gridview)
	{
		return new Vector2(90 , 90);
	}
	
	public GridViewItem gridViewDidCreateItem(GridView gridview , int idx)
	{
		// Reuses a dequeued item when the grid has one. idx is only assigned on a newly
		// instantiated item.
		GridViewItem item = gridview.dequeGridItem();
		
		if(item == null)
		{
			GameObject go = (GameObject)Instantiate(Resources.Load("common/UI_TeamWarItem"));
			item = go.GetComponent<WarGridViewItem>();
            item.idx = idx;
		}

        if (idx == 0)
        {
            ((WarGridViewItem)item).setEnable(true);
            ((WarGridViewItem)item).showMask(false);
            ((WarGridViewItem)item).showLock(false);

            ((WarGridViewItem)item).setTextVisible(true, TextAnchor.MiddleCenter, new Vector2(0, 0));

            ((WarGridViewItem)item).setContentImage((Sprite)Resources.Load("common/Team_Edit_Del", typeof(Sprite)));
            ((WarGridViewItem)item).setText(MultiLanguage.Format("teamEdit/button/remove"));
            
            ((WarGridViewItem)item).setTextColor(Color.white);
            ((WarGridViewItem)item).setDamage(0);

            // Makes the remove cell's bound image fully transparent.
            item.transform.Find("bound").GetComponent<Image>().color = new Color(0, 0, 0, 0);
        }
        else
            if (idx <= curDataSource.Count)
            {
                CardEntity _entity = curDataSource[idx - 1];

                if (_entity != null)
                {
                    CardStaticData data = StaticDataManager.shareManager.getCardStaticDataByID(_entity.CardId);

                    // The icon texture is fetched by the card's static cardID. The frame below is
                    // chosen from its two army types.
                    Sprite sprite = Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}", data.cardID), GameDefine.CARD_ICON));

                    Sprite frame = Utils.TextureToSprite((Texture2D)Resources.Load(string.Format("cardAccessory/{0}", CardManager.getCardIconFrameBorder( data.ArmyType1 , data.ArmyType2)), typeof(Texture2D)));
                    ((WarGridViewItem)item).setFrameBorder(frame);


                    ((WarGridViewItem)item).setEnable(true);
                    ((WarGridViewItem)item).setTextVisible(false, TextAnchor.MiddleCenter, new Vector2(0, 0));

                    ((WarGridViewItem)item).showLock(_entity.IsLock);
                    ((WarGridViewItem)item).setContentImage(sprite);
                    ((WarGridViewItem)item).setDamage(_entity.Damage);

                    // SortType 0 shows star level. Any other sort type hides the mask and shows
                    // the sorted value as text below the icon.
                    if (CardManager.shareManager.SortType == 0)
                    {
                        ((WarGridViewItem)item).setStar(data.StarLevel);
                    }
                    else
                    {
                        ((WarGridViewItem)item).showMask(false);
                        ((WarGridViewItem)item).setTextVisible(true, TextAnchor.LowerCenter, new Vector2(0, -10));

                        // Each sort type shows one stat: 1 level, 2 Hp, 3 Attack, 4 Cd, 5 Ac, 6
                        // Dodge, 7 Damage, 8 initial sell price. Any other type shows empty text.
                        switch (CardManager.shareManager.SortType)
                        {
                            case 5:
                                ((WarGridViewItem)item).setText(string.Format("{0}", _entity.Ac));
                                break;
                            case 3:
                                ((WarGridViewItem)item).setText(string.Format("{0}", _entity.Attack));
                                break;
                            case 4:
                                ((WarGridViewItem)item).setText(string.Format("{0}", _entity.Cd));
                                break;
                            case 7:
                                ((WarGridViewItem)item).setText(string.Format("{0}", _entity.Damage));
                                break;
                            case 6:
                                ((WarGridViewItem)item).setText(string.Format("{0}", _entity.Dodge));
                                break;
                            case 2:
                                ((WarGridViewItem)item).setText(string.Format("{0}", _entity.Hp));
                                break;
                            case 1:
                                ((WarGridViewItem)item).setText(string.Format("{0}", _entity.Level));
                                break;
                            case 8:
                                ((WarGridViewItem)item).setText(string.Format("{0}", _entity.getStaticData().InitalSellPrice));
                                break;
                            default:
                                ((WarGridViewItem)item).setText(string.Format("{0}", (string.Empty)));
                                break;
                        }
                    }

                    // Cards already in the selected team are shown disabled so they are not added
                    // twice. Here only category 4 is disabled as well; gridViewDidUpdateCell also
                    // disables category 3.
                    foreach (string id in TeamManager.shareManager.SelectedTeam.getMembers())
                    {
                        if (_entity.Id.Equals(id))
                        {
                            ((WarGridViewItem)item).setEnable(false);
                        }
                    }

                    if (_entity.getStaticData().Category == 4)
                    {
                        ((WarGridViewItem)item).setEnable(false);
                    }
                }
            }
            else
            {
                // Indexes beyond the list get their item deactivated instead of filled.
                item.gameObject.SetActive(false);
            }
		
		return item;
	}
	//GridView Protocol Over
	
	//CheckBox Click Handler
	public void onCheckBoxClick(Toggle t ,bool v)
	{
		// Events for a toggle turning off are ignored, so only the toggle being switched on causes
		// a team change.
		if(v == false)
		{
			return;
		}
		
		if(t == tg_team1)
		{
			changeTeamByIndex(0);
		}
		if(t == tg_team2)
		{
			changeTeamByIndex(1);
		}
		if(t == tg_team3)
		{
			changeTeamByIndex(2);
		}
		if(t == tg_team4)
		{
			changeTeamByIndex(3);
		}
		if(t == tg_team5)
		{
			changeTeamByIndex(4);
		}
	}
	//CheckBox Click Handler Over
	
	//TouchEvent Handler Over
	
	//TeamManagerDelegate
	public void didSelectedTeam(int pos)
	{
		// TeamManager reports a team change, so the team view and the card grid are both rebuilt.
		updateTeams();
		gridView.reloadData();
	}
	
	public void didSelectedTeamMember(int pos)
	{
		// Moves the slot highlight in the team view to the member position TeamManager reports.
		teamViewGroup.setSelectedIndex(pos);
	}
	//TeamManagerDelegate Over
	
	//TeamManagerDelegate
	public void willChangeTeamMember(int pos)
	{
		updateTeams();

        // Passes the selected team's member count as the tutorial target for condition
        // "tutorial/teamedit/5"; the returned value causes no further action here.
        if (GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues("Triggle:Target" , string.Empty + TeamManager.shareManager.SelectedTeam.getMembers().Count , "Triggle:ConditionID" , "tutorial/teamedit/005")))
        {

        }
	}
	
	//TeamManagerDelegate Over
	
	public void OnPointerDown(PointerEventData eventData)
	{
	}
	
	/// <summary>
	/// Always returns -1.
	/// </summary>
	public int handeTouch(Vector2 pos)
	{
		return -1;
	}
	
	public void OnPointerUp(PointerEventData eventData)
	{
	}
	
	/// <summary>
	/// Receives a newly filtered list from CardManager: it resets the filter button sprite, shows
	/// the list, clears auto filter and removes the selection highlight.
	/// </summary>
	public void cardListDidChange(List<CardEntity> list)
	{
		((Button)btnFilter).GetComponent<Image>().sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0] ,  "D_SoftFilter_off" , false);
		curDataSource = list;
		gridView.reloadData();
		tg_AutoFilter.isOn = false;

		updateFilterEffectOnOff(true);
		tg_AutoFilter.isOn = false;
	}

    /// <summary>
    /// true shows the "D_SoftFilter_off" sprite and false shows "D_SoftFilter". Either way the
    /// selection highlight is destroyed, because after a reload it would sit on a cell that may now
    /// hold another card.
    /// </summary>
    public void updateFilterEffectOnOff(bool v)
    {
        if (v)
        {
            ((Button)btnFilter).GetComponent<Image>().sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "D_SoftFilter_off", false);
        }
        else
        {
            ((Button)btnFilter).GetComponent<Image>().sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "D_SoftFilter", false);
        }

        if (selectedBG != null)
        {
            DestroyImmediate(selectedBG);
            selectedBG = null;
        }
    }
	
	public void updateFilterByAuto(bool v)
	{
		
		if(v)
		{
			// The automatic filter is requested for the key "UI_TeamEdit". Switching it off goes
			// back to the last recorded manual filter.
			curDataSource = CardManager.shareManager.applyFilterByAuto("UI_TeamEdit");
			gridView.reloadData();
		}
		else
		{
			curDataSource = CardManager.shareManager.applyFilterByLastRecord();
			gridView.reloadData();
		}
		// The sprite is passed the inverse of v, so turning auto filter on shows "D_SoftFilter".
		updateFilterEffectOnOff(!v);
	}

    public void updateCardLimit(int totalCard, int maxCard)
    {
        // Writes the localized label followed by "total / max", for example "… 45 / 60".
        txtCardLimit.text = string.Format("{0} {1} / {2}", MultiLanguage.Format("myCard/info/limit"), totalCard, maxCard);
    }
	
	//AlertManagerDelegate
	public void AlertDidClickButton(AlertView alert , int btnIdx)
	{
		// Button 1 on the skip-tutorial alert sends sendSkipTutorial(false), sets the back page to
		// "MyCard" and leaves the page as pause does. Button 1 on "RepairAlert" runs a card
		// repair.
		if(btnIdx == 1)
		{
            if (alert.name.Equals("alertSkipTutorial"))
            {
                NetSender.Instance.sendSkipTutorial(false);
                TeamManager.shareManager.setBackPage("MyCard");
                onPressPause();
            }
            else if (alert.name.Equals("RepairAlert"))
            {
                CardManager.shareManager.doRepair();
            }

            // Checked separately from the chain above: button 1 on "RepairAlertBuy" switches the
            // shop to its limitation state before opening it.
            if (alert.name.Equals("RepairAlertBuy"))
            {
                ShopManager.shareShopManager.curShopState = ShopManager.ShopState.Shop_Limitation;

                //跳转商店
                Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
            }
		}
		else
		if(btnIdx == 2)
		{
            // Button 2 on the skip-tutorial alert only sends sendSkipTutorial(true). Button 0 does
            // nothing.
            if (alert.name.Equals("alertSkipTutorial"))
            {
                NetSender.Instance.sendSkipTutorial(true);
            }
		}
		else
		if(btnIdx == 0)
		{
			
		}
	}
	//AlertManagerDelegate
	
	//BasePageDelegate
	public override void onPressPause()
	{
		// Unlike the back button, this path sends the team edit request without checking team 0 or
		// tutorial progress, then lets the base page handle the pause.
		if(loadingview == null)
		{
			loadingview =(DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView" , gameObject);
		}
		loadingview.show();

		NetSender.Instance.sendTeamEditRequest(1);
		
		base.onPressPause();
	}

    public void onTutorialStart(TutorialQuest c)
    {
        if (c.scene.Equals("tutorial/teamedit/010"))
        {
            // Raises the tutorial layer above the page's other children so its guidance stays
            // visible.
            GameTutorialUI.Instance.getLayer().transform.SetAsLastSibling();
        }

        if (c.scene.Equals("tutorial/teamedit/011")) //单位特性
        {
            _elementLayer = ((GameObject)Instantiate(Resources.Load("common/Elements"))).GetComponent<ElementsLayer>();
            _elementLayer.gameObject.transform.SetParent(this.gameObject.transform, false);
            _elementLayer.GetComponent<ElementsLayer>().show();

            // Done after adding the elements layer, so the tutorial layer is drawn above it.
            GameTutorialUI.Instance.getLayer().transform.SetAsLastSibling();
        }

        if (c.scene.Equals("tutorial/teamedit/012")) //单位特性
        {
            _elementLayer.GetComponent<ElementsLayer>().hide();
        }
    }

    public void onTutorialEnd(TutorialQuest c)
    {
        // When the last team-edit step ends, the tutorial popup is hidden, progress is saved and
        // the skip-tutorial prompt is shown.
        if (c.scene.Equals("tutorial/teamedit/014")) //最后一步
        {
          
            GameTutorialUI.Instance.showTutorialPopup(false);
            GameTutorialUI.Instance.saveTutorial();
            GameTutorialUI.Instance.showSkipTutorial();
        }
    }
	//BasePageDelegate Over
}
