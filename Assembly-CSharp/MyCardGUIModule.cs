/*
 * Runs a card-grid page whose content and rules depend on a mode string, SubUI. pageDidLoad
 * receives the mode, and changeContent swaps in a sub-prefab, builds the top currency bar and
 * reloads the grid. The class is both the GridView's data source and its delegate, and it reads
 * cards from curDataSource. That list is replaced by explicit filters, by the auto filter, or by
 * CardManager's list-change callback, and each of these then calls refreshGridview. Per-mode
 * checks in the click, create and update-cell handlers decide which cells are enabled, ticked or
 * clickable. Clicks are passed on to a registered delegate or to mode-specific GUIs. Choosing a
 * leader runs through a confirmation alert, a network request and an event subscription.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MyCardGUIModule : MWGUIPageMobile, CardManagerDelegate, AlertManagerDelegate, IGridViewDataSourceDelegate, IGridViewDelegate
{
    /// <summary>
    /// Assigned in Awake, so the instance that woke most recently is the one returned. The grid
    /// handlers read SubUI through this instance rather than through this.
    /// </summary>
    private static MyCardGUIModule mMyCardGUIModule;

    public static MyCardGUIModule getInstance
    {
        get
        {
            return mMyCardGUIModule;
        }
    }

    /// <summary>
    /// Id of the card picked in Card_Relevant_SelectLeader mode. It is sent with the change-leader
    /// request and written to the profile when the success event arrives.
    /// </summary>
    private string leaderUID = string.Empty;

    /// <summary>
    /// Index into curDataSource of the picked leader card, read again when the alert is answered.
    /// It is only meaningful while curDataSource stays the same list between the click and the
    /// answer.
    /// </summary>
    private int selectedPos = -1;
    /// <summary>
    /// Holds at most one entity, because setTarget clears the list before adding.
    /// </summary>
    private List<CardEntity> targetList = new List<CardEntity>();

    public CardEntity getTarget()
    {
        // Returns null when no target has been set or cleanTarget has run.
        if (targetList.Count > 0)
        {
            return targetList[0];
        }
        return null;
    }
    public void setTarget(CardEntity e)
    {
        // Clearing first makes the list hold exactly the new entity. A null argument is stored as
        // it is, so getTarget can return null even though Count is 1.
        targetList.Clear();
        targetList.Add(e);
    }

    public void cleanTarget()
    {
        targetList.Clear();
    }

    /// <summary>
    /// The txt, icon and BG fields of both holders are filled in Start from fixed child paths.
    /// SetTopBar and insertAdd expect them to be set.
    /// </summary>
    public TopIcon topRight;
    public TopIcon topLeft;
    public GridView gridView;

    private Transform objUpgrade;
    private Transform objEvolution;

    private Text txtSubUITittle;
    private Text txtBack;

    private Text txtCardLimitValue;

    /// <summary>
    /// The sub-prefab instance for the current mode. changeContent destroys it before creating the
    /// next one.
    /// </summary>
    private GameObject subContent;

    /// <summary>
    /// Public, but Start replaces it with the toggle found under ComPanel, so a value set in the
    /// inspector is overwritten.
    /// </summary>
    public Toggle tg_Auto;
    public Text txtFilter;



    /// <summary>
    /// Sets the static instance and the 90x90 cell size before Start and pageDidLoad read them.
    /// CreateSelectBG pads this size for the highlight.
    /// </summary>
    private void Awake()
    {

        base.Awake();
        mMyCardGUIModule = this;
        gridCellSize = new Vector2(90, 90);

    }

    public override void pageDidLoad(Dictionary<string, object> bundleDatas)
    {
        // Without a SubUI entry nothing is built, and the grid never gets this object as its
        // delegate or data source.
        if (bundleDatas != null && bundleDatas.ContainsKey("SubUI"))
        {
            SubUI = (string)bundleDatas["SubUI"];

            // changeContent already reloads the grid; initGridView reloads it again after wiring
            // the delegates and setting column and padding.
            changeContent(SubUI);
            initGridView();

        }




    }

    /// <summary>
    /// Start runs before pageDidLoad, which the page manager calls a frame after the page loads;
    /// pageDidLoad then sets SubUI and builds the content. The lookups below depend on the
    /// prefab's fixed child paths.
    /// </summary>
    private void Start()
    {
        var canvas = this.GetComponent<Canvas>();
        // Renders the canvas on the main camera at a plane distance of 2 units.
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = Camera.main;
        canvas.planeDistance = 2;


        tg_Auto = GetComp<Toggle>("ComPanel/ComWindow/AutoToggle");
        Text auto_Label = GetComp<Text>("ComPanel/ComWindow/AutoToggle/Label");
        auto_Label.text = MultiLanguage.Format("myCard/checkbox/auto");
        gridView = GetComp<GridView>("ComPanel/ComWindow/UI_GridView");

        topRight.txt = GetComp<Text>("ComPanel/TopIcon/RightIcon/Text");
        topRight.icon = GetComp<Image>("ComPanel/TopIcon/RightIcon/Icon");
        topRight.BG = GetComp<Image>("ComPanel/TopIcon/RightIcon");

        topLeft.txt = GetComp<Text>("ComPanel/TopIcon/LeftIcon/Text");
        topLeft.icon = GetComp<Image>("ComPanel/TopIcon/LeftIcon/Icon");
        topLeft.BG = GetComp<Image>("ComPanel/TopIcon/LeftIcon");


        txtSubUITittle = GetComp<Text>("ComPanel/ComWindow/TittleTxt");

        txtCardLimitValue = GetComp<Text>("ComPanel/ComWindow/CardLimitTxt/ValueTxt");
        // Needs txtCardLimitValue, which is assigned just above.
        UpdateCardLimit();
        Text label_Limit = GetComp<Text>("ComPanel/ComWindow/CardLimitTxt");
        label_Limit.text = MultiLanguage.Format("myCard/info/limit");



        // The listener ignores its argument and reads isOn, so any change reruns the filter with
        // the toggle's current state.
        tg_Auto.onValueChanged.AddListener((a) =>
        {
            doAutoFilter(tg_Auto.isOn);
        });




        txtBack = GetComp<Text>("ComPanel/BackBtn/Text");
        

        txtBack.text = MultiLanguage.Format("com/button/Back");

        
        btnBack = GetComp<Button>("ComPanel/BackBtn");
        // SetBackBtn checks mBackBtnDel at this moment and again on each click, so a back delegate
        // registered later still takes over the button.
        SetBackBtn(btnBack, txtBack);
        CardManager.shareManager.addDelegate(this);
        AlertMgr.getInstance.addDelegate(this);

        // Fills curDataSource with the last recorded filter, so numberOfItems and the cell
        // callbacks have a list to read.
        doAutoFilter(false);


        // Both leader events go to onChangeLeader, which tells them apart by the first parameter.
        onchangeLeaderFailListener = EventManager.Subscribe("MyCard:LeaderChangeFail");
        onchangeLeaderFailListener.Handler = onChangeLeader;
        onchangeLeaderSuccessListener = EventManager.Subscribe("MyCard:LeaderChangeSuccess");
        onchangeLeaderSuccessListener.Handler = onChangeLeader;
        // A player-property change rebuilds the top bar for the current mode, which refreshes the
        // money and repair counts.
        playerinfoSubscribe = EventManager.Subscribe(GameDefine.NOTICE_PLAYER_PROPERTY + ":PlayerInfoChanged");
        playerinfoSubscribe.Handler = refreshPlayerProperty;

        // The toggle is hidden, but casino mode still sets it from setupTopBar, and
        // cardListDidChange still sets it.
        tg_Auto.gameObject.SetActive(false);
        auto_Label.gameObject.SetActive(false);
    }

    /// <summary>
    /// Rebuilds the whole bar for SubUI, including the add button in the modes that have one.
    /// </summary>
    public void refreshPlayerProperty(object[] obj)
    {
        setupTopBar(SubUI);
    }

    /// <summary>
    /// Undoes the three subscriptions and the two manager registrations made in Start.
    /// </summary>
    private void OnDestroy()
    {
        playerinfoSubscribe.Unsubscribe();
        onchangeLeaderFailListener.Unsubscribe();
        onchangeLeaderSuccessListener.Unsubscribe();
        CardManager.shareManager.removeDelegate(this);
        AlertMgr.getInstance.removeDelegate(this);
    }
    
    /// <summary>
    /// Destroy takes effect at the end of the frame and the field is not cleared here. The Refit
    /// click path assigns a new highlight right after calling this.
    /// </summary>
    public void DestroySelectedBG()
    {
        if(selectedBG != null)
            Destroy(selectedBG.gameObject);
    }

    /// <summary>
    /// Set by sub-mode GUIs. removeDelegate clears all four at once.
    /// </summary>
    private MyCardGridItemClickDelegate mDelegate;
    private MyCardGridItemAddChildDelegate mAddChildDelegate;
    private ButtonBackDelegate mBackBtnDel;
    private MyCardGridItemUpdateDelegate mUpdateDelegate;

    public void setDelegate(MyCardGridItemClickDelegate d)
    {
        mDelegate = d;
    }

    public void setUpdateDelegate(MyCardGridItemUpdateDelegate d)
    {
        mUpdateDelegate = d;
    }

    public void removeDelegate()
    {
        mUpdateDelegate = null;
        mDelegate = null;
        mAddChildDelegate = null;
        mBackBtnDel = null;
    }

    public void setAddChildDelegate(MyCardGridItemAddChildDelegate d)
    {
        mAddChildDelegate = d;
    }

    public void SetBackBtnDel(ButtonBackDelegate d)
    {
        mBackBtnDel = d;
    }

    /// <summary>
    /// If a back delegate already exists, it gets the button once and no click listener is added.
    /// Otherwise the listener decides at click time: it uses the delegate if one is registered by
    /// then, else onPressPause.
    /// </summary>
    private void SetBackBtn(Button b, Text t)
    {
        if (mBackBtnDel == null)
        {
            t.text = MultiLanguage.Format("com/button/Back");
            b.onClick.AddListener(() =>
            {
                if (mBackBtnDel == null)
                {
                    onPressPause();
                }
                else
                {
                    mBackBtnDel.SetBackBtn(b, t);
                }
            });
        }
        else
        {
            mBackBtnDel.SetBackBtn(b, t);
        }
    }

    /// <summary>
    /// Sets the title and the top bar for a mode. Modes with a left slot show the repair-resource
    /// count and get an add button that opens the shop. Mode names without a case leave the title
    /// and bar untouched.
    /// </summary>
    public void setupTopBar(string name)
    {
        switch (name)
        {
            case "Upgrade":
                txtSubUITittle.text = MultiLanguage.Format("myCard/button/upgrade");

                // Each call instantiates a new copy of the icon sprite from the bundle.
                Sprite s = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "money_icon",false));
                int v = Profile.sharedProfile.PlayerInfoData.Money;
                // A right value of the player's money and a left value of -1 with a null icon
                // hides the left slot without touching its old text or sprite.
                SetTopBar(true, v, s, false, -1, null);
                break;
            case "Evolution":
                txtSubUITittle.text = MultiLanguage.Format("myCard/button/upgrade");

                s = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "money_icon",false));
                v = Profile.sharedProfile.PlayerInfoData.Money;
                SetTopBar(true, v, s, false, -1, null);
                break;
            case "Refit":
                    txtSubUITittle.text = MultiLanguage.Format("myCard/button/refit");
                s = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "money_icon",false));
                v = Profile.sharedProfile.PlayerInfoData.Money;
                SetTopBar(true, v, s, false, -1, null);
                break;
            case "Repair":
                 txtSubUITittle.text = MultiLanguage.Format("myCard/button/repair");
                s = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "money_icon",false));
                Sprite t = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "repair_resources_icon",false));
                v = Profile.sharedProfile.PlayerInfoData.Money;
                int o = Profile.sharedProfile.PlayerInfoData.Repair;
                SetTopBar(true, v, s, true, o, t);

                // SetTopBar has just scheduled the old AddBtn for destruction, so repeated calls
                // end up with one button once the frame finishes.
                var btn_addR = insertAdd(topLeft.BG.gameObject);
                btn_addR.onClick.AddListener(() =>
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
                });


                break;
            case "Sell":
                 txtSubUITittle.text = MultiLanguage.Format("myCard/button/sell");

                s = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "money_icon",false));
                t = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "repair_resources_icon",false));
                v = Profile.sharedProfile.PlayerInfoData.Money;
                o = Profile.sharedProfile.PlayerInfoData.Repair;
                SetTopBar(true, v, s, true, o, t);
                var btn_sell = insertAdd(topLeft.BG.gameObject);
                btn_sell.onClick.AddListener(() =>
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
                });


                break;
            case "Card_Relevant":
                txtSubUITittle.text = MultiLanguage.Format("myCard/button/index");

                s = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "money_icon",false));
                t = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "repair_resources_icon",false));
                v = Profile.sharedProfile.PlayerInfoData.Money;
                o = Profile.sharedProfile.PlayerInfoData.Repair;
                SetTopBar(true, v, s, true, o, t);
                var btn_addL = insertAdd(topLeft.BG.gameObject);
                btn_addL.onClick.AddListener(() =>
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
                });


                break;
            case "Card_Relevant_SelectLeader":
                txtSubUITittle.text = MultiLanguage.Format("myCard/button/index");

                s = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "money_icon",false));
                t = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "repair_resources_icon", false));
                v = Profile.sharedProfile.PlayerInfoData.Money;
                o = Profile.sharedProfile.PlayerInfoData.Repair;
                SetTopBar(true, v, s, true, o, t);
                var btn_addLSL = insertAdd(topLeft.BG.gameObject);
                btn_addLSL.onClick.AddListener(() =>
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
                });


                break;
            case "Skill":
                txtSubUITittle.text = MultiLanguage.Format("myCard/button/skill");
                s = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "money_icon",false));
                v = Profile.sharedProfile.PlayerInfoData.Money;
                SetTopBar(true, v, s, false, -1, null);
          
                break;

            // Hides both slots. Setting isOn to true fires the toggle listener only if the value
            // changes; the explicit doAutoFilter call covers the case where the toggle was already
            // on.
            case "UI_CasinoSelectCard":
                  txtSubUITittle.text = MultiLanguage.Format("casino/game1/battle_card");
                SetTopBar(false, -1, null, false, -1, null);
                tg_Auto.isOn = true;
                doAutoFilter(true);
                break;
        }
    }

    /// <summary>
    /// Replaces the sub-prefab and refreshes the page for a mode. The old prefab is destroyed
    /// immediately so it never exists alongside the new one. SubUI is set in every branch before
    /// setupTopBar and refreshGridview read it.
    /// </summary>
    public void changeContent(string name)
    {
        if (subContent != null)
        {
            DestroyImmediate(subContent);
        }

        if (name == "Card_Relevant_SelectLeader")
        {
            // Leader selection reuses the Card_Relevant prefab but keeps its own mode name.
            subContent = (GameObject)Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[5], "Card_Relevant",false));
            subContent.transform.SetParent(transform, false);
            SubUI = name;
        }
        else if (name == "UI_CasinoSelectCard")
        {
            subContent = (GameObject)Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[13], "SelectCard",false));
            subContent.transform.SetParent(transform, false);
            SubUI = name;
        }
        else
        {
            // Any other mode loads the prefab whose name equals the mode string, from bundle
            // module 5.
            subContent = (GameObject)Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[5], name,false));
            subContent.transform.SetParent(transform, false);
            SubUI = name;

        }

        // Only Refit and Upgrade start the tutorial.
        if (name.Equals("Refit")||name.Equals("Upgrade"))
        {
            GameTutorialUI.Instance.startTutorial();
        }
        setupTopBar(name);
        refreshGridview();
    }
    /// <summary>
    /// A negative value or a null icon leaves the slot's previous text or sprite in place, so calls
    /// with -1 and null only toggle visibility. For example, casino mode passes false, -1 and null
    /// for both sides and so just hides both. The method ends by removing any AddBtn children, so
    /// callers must add their button after calling it.
    /// </summary>
    public void SetTopBar(bool bRight, int rValue, Sprite rIcon, bool bLeft, int lValue, Sprite lIcon)
    {
        topRight.BG.gameObject.SetActive(bRight);
        if (rValue >= 0)
        {
            topRight.txt.text = rValue.ToString();
        }

        if (rIcon != null)
        {
            topRight.icon.sprite = rIcon;
            topRight.icon.SetNativeSize();
        }

        topLeft.BG.gameObject.SetActive(bLeft);
        if (lValue >= 0)
        {
            topLeft.txt.text = lValue.ToString();
        }

        if (lIcon != null)
        {
            topLeft.icon.sprite = lIcon;
            topLeft.icon.SetNativeSize();
        }

        deleteAdd(topRight.BG.gameObject);
        deleteAdd(topLeft.BG.gameObject);
    }

    /// <summary>
    /// Builds a button named AddBtn, stretched over the parent, with an icon child. deleteAdd finds
    /// it by that name.
    /// </summary>
    Button insertAdd(GameObject parent)
    {
        
        GameObject objBtn = new GameObject();
        GameObject objIcon = new GameObject();

        objBtn.name = "AddBtn";
        objIcon.name = "AddIcon";
        RectTransform btn_trans = objBtn.AddComponent<RectTransform>();

        Image img = objBtn.AddComponent<Image>();
        Button btn = objBtn.AddComponent<Button>();


        RectTransform icon_trans = objIcon.AddComponent<RectTransform>();
        Image imgIcon = objIcon.AddComponent<Image>();
       
        imgIcon.color = Color.white;

        Sprite s = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[2], "Money_add_button_nromal",false));
        imgIcon.sprite = s;
        imgIcon.SetNativeSize();

        // The fully transparent Image still receives raycasts by default, so the whole area clicks
        // while only the icon shows.
        img.color = new Color(0, 0, 0, 0);
        btn.interactable = true;
        // Pressing swaps the icon child's sprite to the tap sprite, because the icon image is the
        // target graphic.
        btn.transition = Selectable.Transition.SpriteSwap;
        btn.targetGraphic = imgIcon;
		Sprite s1 = (Sprite)Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[2], "Money_add_button_tap",false));
		
        SpriteState spriteState = btn.spriteState;
        spriteState.pressedSprite = s1;
        btn.spriteState = spriteState;
        
        objIcon.transform.SetParent(objBtn.transform, false);

        objBtn.transform.SetParent(parent.transform, false);


        objIcon.transform.localScale = Vector3.one;
        objBtn.transform.localScale = Vector3.one;

        objBtn.transform.SetAsLastSibling();


        // Stretch anchors with zero offsets make the button the same size as its parent.
        btn_trans.anchorMin = Vector2.zero;
        btn_trans.anchorMax = Vector2.one;
        btn_trans.anchoredPosition =Vector2.zero;
        btn_trans.offsetMax = Vector2.zero;
        btn_trans.offsetMin = Vector2.zero;



        // Places the icon near the right edge: half the button width minus 10% of the icon width,
        // measured from the centre. For a 200-wide button and a 40-wide icon, x = 100 - 4 = 96.
        float x = btn_trans.rect.width / 2 - icon_trans.rect.width * 0.1f;
       


        icon_trans.anchoredPosition =  new Vector2(x, 0f);

        return btn;

    }

    //這個是刪掉ADD
    void deleteAdd(GameObject parent)
    {
        // FindChild looks only at direct children and returns the first match, so one AddBtn is
        // removed per call.
        Transform tran = parent.transform.FindChild("AddBtn");
        if (tran != null)
        {
            Destroy(tran.gameObject);
        }
    }

	int selectBgIdx = -1;
	/// <summary>
	/// The highlight is the cell size plus 20x12, so a 90x90 cell gets 110x102. It is made the
	/// container's first sibling so it draws behind the cells, and placed at the cell's world
	/// position.
	/// </summary>
	void CreateSelectBG(GridView gridview, GridViewItem cell){
		selectBgIdx = cell.idx;
		selectedBG = Globals.Instance.CreateSelectBG (new Vector2 (gridCellSize.x + 20, gridCellSize.y + 12));

		selectedBG.transform.SetParent(gridview.containner.transform);
		selectedBG.transform.SetAsFirstSibling();
		selectedBG.transform.position = cell.transform.position;
		selectedBG.transform.localScale = Vector3.one;
	}


    
    private GameObject selectedBG;
    /// <summary>
    /// Public list of highlight objects owned by other code. AddRedBG skips duplicates, RemoveRedBG
    /// destroys an object only if it is tracked, and ClearRedBG destroys all of them.
    /// </summary>
    public List<GameObject> selectedBG_red;
    public void AddRedBG(GameObject obj)
    {
        if (!selectedBG_red.Contains(obj))
        {
            selectedBG_red.Add(obj);
        }
    }

    public void RemoveRedBG(GameObject obj)
    {
        if (selectedBG_red.Contains(obj))
        {
            Destroy(obj);
            selectedBG_red.Remove(obj);
        }
    }

    public void ClearRedBG()
    {
        for(int i = 0, count = selectedBG_red.Count; i < count ;i++)
        {
            Destroy(selectedBG_red[i]);
        }
        selectedBG_red.Clear();
    }

    int clickedIdx;
    private string SubUI;

    private Button btnBack;

    /// <summary>
    /// Sets five columns and 46-unit padding, and registers this object as both delegate and data
    /// source before reloading.
    /// </summary>
    void initGridView()
    {


        gridView.paddingSize = new Vector2(46, 46);
        gridView.Column = 5;
        gridView.setGridViewDelegate(this);
        gridView.setDataSourceDelegate(this);


		refreshGridview ();
    }



    /// <summary>
    /// Replaced as a whole by the filter calls and by cardListDidChange. numberOfItems and the cell
    /// callbacks expect it to be non-null.
    /// </summary>
    private List<CardEntity> curDataSource;


    public object getItem(int idx)
    {
        // Returns null past the end of the list or when there is no list. Negative indexes are not
        // checked.
        if (curDataSource != null && idx < curDataSource.Count)
        {
            return curDataSource[idx];
        }
        return null;
    }

    public int numberOfItems(GridView gridveiew)
    {
        return curDataSource.Count;
    }

    /// <summary>
    /// First applies the mode's rejection rules and returns early for cards that may not be picked.
    /// It then places the highlight and notifies the delegate, and finally runs actions specific to
    /// the mode.
    /// </summary>
    public void gridViewItemDidClick(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
    {
        if (idx > curDataSource.Count - 1)
        {
            return;
        }
        var dataSource = curDataSource[idx];
        var card = StaticDataManager.shareManager.getCardStaticDataByID(dataSource.CardId);
        if (MyCardGUIModule.getInstance.SubUI.Equals("Upgrade"))
        {
            // At step 1 of Upgrade, the main card is rejected, as are cards that are in a team,
            // locked, the leader, or in PVP team 0 or 1.
            if (UpgradeGUI.getInstance.currentStep == 1)
            {
                if (TeamManager.shareManager.CheckInTeam(curDataSource[idx].Id))
                {
                    return;
                }
                if (UpgradeGUI.getInstance.mainCard.Id == dataSource.Id)
                {
                    return;
                }
                if (CardManager.shareManager.getCardByID(dataSource.Id).IsLock)
				{
					return;
				}
                if (Profile.sharedProfile.PlayerInfoData.getLeaderCard() == dataSource)
				{
					return;
				}
                if (PVPManager.sharedManager.getTeam(1).containMember(curDataSource[idx].Id))
                {
                    return;
                }
				if (PVPManager.sharedManager.getTeam(0).containMember(curDataSource[idx].Id))
				{
					return;
				}
            }
        }
        else if (MyCardGUIModule.getInstance.SubUI.Equals("Refit"))
        {

            // Uses the same category values as the Skill check below: step 0 accepts categories 1
            // and 2, and later steps accept only category 4.
            if (RefitGUI.getInstance.currentStep == 0)
            {
                if (card.Category != 1 && card.Category != 2)
                {
                    return;
                }
            }
            else
            {
                if (card.Category != 4)
                {
                    return;
                }
            }
        }
        if (MyCardGUIModule.getInstance.SubUI.Equals("Skill"))
        {
            if (card.Category != 1 && card.Category != 2)//卡片類型1是指揮,2是普通,4是戰車
            {
                return;
            }
        }
        if (MyCardGUIModule.getInstance.SubUI.Equals("Sell"))
        {
            // Sell rejects the same protected cards as Upgrade step 1, apart from the main-card
            // check.
            if (TeamManager.shareManager.CheckInTeam(curDataSource[idx].Id)
				|| CardManager.shareManager.getCardByID(dataSource.Id).IsLock
				|| Profile.sharedProfile.PlayerInfoData.getLeaderCard() == dataSource
				|| PVPManager.sharedManager.getTeam(1).containMember(curDataSource[idx].Id)
				|| PVPManager.sharedManager.getTeam(0).containMember(curDataSource[idx].Id))
            {
                return;
            }
        }

        // The first check already ensures idx is below Count, so this branch always runs when that
        // check passes.
        if (idx < curDataSource.Count)
        {
			// The highlight is created once and reused until updateFilterEffectOnOff removes it.
			// Refit instead recreates it on every click.
			if(selectedBG == null)
				CreateSelectBG (gridview, cell);

			if (MyCardGUIModule.getInstance.SubUI.Equals("Refit"))
            {
				
				DestroySelectedBG ();
				CreateSelectBG (gridview, cell);

            }

            // Evolution skips this general delegate call and calls the delegate further down, only
            // when the card can evolve.
            if (!MyCardGUIModule.getInstance.SubUI.Equals("Evolution"))
			if (mDelegate != null)
            {
                mDelegate.onClickGridItem(curDataSource[idx].Id, selectedBG, cell); 

            }


            if (MyCardGUIModule.getInstance.SubUI.Equals("Upgrade"))
            {
            }
            else if (MyCardGUIModule.getInstance.SubUI.Equals("Evolution"))
            {
                // An evolvable card is added as a target and marked as selected. Any other card
                // clears all evolution targets.
                bool can_evol = StaticDataManager.shareManager.getEvolStaticDataByID(curDataSource[idx].CardId).canEvol();
                if (can_evol)
                {
                    EvolutionManager.shareManager.addEvolTarget(curDataSource[idx]);
                    EvolutionGUI.Instance.setSelected(curDataSource[idx]);
					if (mDelegate != null)
					{
						mDelegate.onClickGridItem(curDataSource[idx].Id, selectedBG, cell); 

					}
                }
                else
                {

                    EvolutionManager.shareManager.removeAllTarget();
                }
            }
            else if (MyCardGUIModule.getInstance.SubUI.Equals("Card_Relevant_SelectLeader"))
            {
               
                // A valid leader candidate has its position and Id stored and a confirmation alert
                // shown. The choice is applied in AlertDidClickButton.
                if (curDataSource[idx].getStaticData().Category == 1 || curDataSource[idx].getStaticData().Category == 2)
                {
                    selectedPos = idx;
                    selectedBG.transform.position = cell.transform.position;

                    var firmAlertView = AlertMgr.getInstance.createAlert("alertfirmLeader", string.Empty, MultiLanguage.Format("pop/card/confirm_set_leader"), AlertMgr.AlertType.AlertType_TrueFalse, gameObject);
                    firmAlertView.GetComponent<AlertView>().show();
                    leaderUID = curDataSource[idx].Id;
                }
            }
            else if (MyCardGUIModule.getInstance.SubUI.Equals("Card_Relevant"))
            {
                    selectedBG.transform.position = cell.transform.position;
                    CardRelevantGUI.instance.onClickGridItem(curDataSource[idx].Id, selectedBG, cell);
            }

        }

    }


    /// <summary>
    /// Opens the card-detail popup for the pressed card without changing the selection or the
    /// highlight.
    /// </summary>
    public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell, int idx)
    {
        if (idx < curDataSource.Count)
        {

            CardEntity target = curDataSource[idx];
            GameObject o = AlertMgr.getInstance.createPopup((int)CharPopupGUIMobile.WindowType.WINDOW_CARD_LIST, gameObject);
            o.transform.localScale = Vector3.one;
            o.SetActive(true);


            CharPopupGUIMobile c = o.GetComponent<CharPopupGUIMobile>();
            c.setData(target);



        }

    }

    /// <summary>
    /// The update delegate runs before the cell is reset. After the reset, each mode's rules set
    /// the enabled state and the tick. Skill returns straight after showing the damage.
    /// </summary>
    public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
    {
        if (mUpdateDelegate != null)
        {
            mUpdateDelegate.onUpdateCell(gridview, cell, idx, offset);
        }
        
        if (idx < curDataSource.Count)
        {
			((WarGridViewItem)cell).reset();

            ((WarGridViewItem)cell).setDamage(curDataSource[idx].Damage);

            switch (MyCardGUIModule.getInstance.SubUI) {
			case "Skill":
				return;
                case "Repair":
                    if (curDataSource[idx].Damage == 0)
                    {
                        ((WarGridViewItem)cell).setEnable(false);
                    }
                    else
                    {
                        ((WarGridViewItem)cell).setEnable(true);
                    }
                  break;
                case "Upgrade":
                    {
                        string id = curDataSource[idx].Id;
                        bool addtickflag = false;
                        // After step 0, cells are ticked when their Id is in the selected
                        // materials, and protected cards are disabled. At step 0, a cell is
                        // enabled only if its card has a MaxExp above 0 and is not at MaxLevel; a
                        // card with MaxExp 0 is always disabled.
                        if (UpgradeGUI.getInstance.currentStep != 0)
                        {
                            for (int i = 0; i < UpgradeGUI.getInstance.selectedMaterialList.Count; i++)
                            {
                                string uid = UpgradeGUI.getInstance.selectedMaterialList[i];
                                if (id == uid)
                                {
                                    addtickflag = true;
                                    break;
                                }
                            }
                            if (addtickflag == true)
                            {
                                (cell as WarGridViewItem).tickOn(true);
                            }
                            else
                            {
                                (cell as WarGridViewItem).tickOn(false);
                            }

                            if (TeamManager.shareManager.CheckInTeam(id)
								|| (CardManager.shareManager.getCardByID(id) != null
									&& CardManager.shareManager.getCardByID(id).IsLock)
								|| Profile.sharedProfile.PlayerInfoData.getLeaderCard().Id.Equals(id)
                                || PVPManager.sharedManager.getTeam(1).containMember(curDataSource[idx].Id)
							|| PVPManager.sharedManager.getTeam(0).containMember(curDataSource[idx].Id))
                            {
                                ((WarGridViewItem)cell).setEnable(false);
                            }

                        }
                        else
                        {
							bool hasMaxExp = CardManager.shareManager.getCardByID(id).getStaticData().MaxExp > 0 ? true : false;
							if (hasMaxExp &&
								curDataSource[idx].Level != curDataSource[idx].getStaticData().MaxLevel)
                            {
                                ((WarGridViewItem)cell).setEnable(true);
                            }
							else
							{
								((WarGridViewItem)cell).setEnable(false);
							}

                        }
                    }
                    break;
                case "Refit":
                    if (RefitGUI.getInstance.currentStep == 0)
                    {
                        if (curDataSource[idx].getStaticData().Category != 1 && curDataSource[idx].getStaticData().Category != 2)
                        {
                            ((WarGridViewItem)cell).setEnable(false);
                        }
                        else
                        {
                            ((WarGridViewItem)cell).setEnable(true);
                        }
                    }
                    else
                    {
                        // After step 0, only non-category-4 cells are disabled here; this branch
                        // has no enabling path.
                        if (curDataSource[idx].getStaticData().Category != 4)
                        {
                            ((WarGridViewItem)cell).setEnable(false);
                        }
                    }
                    break;
                case "Evolution":
                    (cell as WarGridViewItem).tickOn(false);
                    bool can_evol = StaticDataManager.shareManager.getEvolStaticDataByID(curDataSource[idx].CardId).canEvol();
                    if (can_evol)
                    {
                        ((WarGridViewItem)cell).setEnable(true);
                    }
                    else
                    {
                        ((WarGridViewItem)cell).setEnable(false);
                    }
                    break;
                case "Card_Relevant_SelectLeader":
                    if (curDataSource[idx].getStaticData().Category != 1 && curDataSource[idx].getStaticData().Category != 2)
                    {
                        ((WarGridViewItem)cell).setEnable(false);
                    }
                    else
                    {
                        ((WarGridViewItem)cell).setEnable(true);
                    }
                    break;
                case "Card_Relevant":
                    break;
                case "UI_CasinoSelectCard":
                    break;
                // Sell and any mode without its own case disable cards that are in a team, locked,
                // the leader, or in a PVP team.
                default:
                    if (TeamManager.shareManager.CheckInTeam(curDataSource[idx].Id)
					|| CardManager.shareManager.getCardByID(curDataSource[idx].Id).IsLock
                    || Profile.sharedProfile.PlayerInfoData.getLeaderCard().Id.Equals(curDataSource[idx].Id)
					|| PVPManager.sharedManager.getTeam(1).containMember(curDataSource[idx].Id)
					|| PVPManager.sharedManager.getTeam(0).containMember(curDataSource[idx].Id))
                    {
                        ((WarGridViewItem)cell).setEnable(false);
                    }
                    else
                    {
                        ((WarGridViewItem)cell).setEnable(true);
                    }
                break;

            }
        }
    }

    public Vector2 gridCellSize;
    public Vector2 gridViewDidCreateItemSize(GridView gridview)
    {
        return gridCellSize;
    }

    /// <summary>
    /// Reuses a dequeued cell or creates one from Resources. It fills the icon, frame, lock and
    /// damage, and writes a stat text chosen by the sort type. Cells past the end of the data are
    /// hidden. The per-mode enabled rules mostly repeat the click checks.
    /// </summary>
    public GridViewItem gridViewDidCreateItem(GridView gridview, int idx)
    {
        GridViewItem cell = gridview.dequeGridItem();
        if (!cell)
        {
            GameObject go = (GameObject)Instantiate(UnityEngine.Resources.Load("common/UI_TeamWarItem"));
            cell = go.GetComponent<WarGridViewItem>();
            cell.idx = idx;
        }

        Image bound = cell.transform.Find("bound").GetComponent<Image>();

        if (idx < curDataSource.Count)
        {
            CardEntity data = curDataSource[idx];
            if (data != null)
            {
                CardStaticData card = StaticDataManager.shareManager.getCardStaticDataByID(data.CardId);
                Sprite icon = Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}", card.cardID), GameDefine.CARD_ICON));
                // The frame border texture is picked from the card's two army types through
                // CardManager.
                Sprite iconFrameBorder = Utils.TextureToSprite((Texture2D)Resources.Load(string.Format("cardAccessory/{0}", CardManager.getCardIconFrameBorder(card.ArmyType1, card.ArmyType2)), typeof(Texture2D)));

                ((WarGridViewItem)cell).setFrameBorder(iconFrameBorder);

                ((WarGridViewItem)cell).setEnable(true);

                ((WarGridViewItem)cell).setTextVisible(false, TextAnchor.MiddleCenter);
                ((WarGridViewItem)cell).showLock(data.IsLock);
                ((WarGridViewItem)cell).setContentImage(icon);
                ((WarGridViewItem)cell).tickOn(false);

                ((WarGridViewItem)cell).setDamage(data.Damage);

                // Sort type 0 shows stars and the remove label. Any other sort hides the mask and
                // shows the sorted stat centred at the bottom, 10 units down.
                if (CardManager.shareManager.SortType == 0)
                {
                    ((WarGridViewItem)cell).setStar(card.StarLevel);
                    ((WarGridViewItem)cell).setText(MultiLanguage.Format("teamEdit/button/remove"));
                }
                else
                {
                    ((WarGridViewItem)cell).showMask(false);
                    ((WarGridViewItem)cell).setTextVisible(true, TextAnchor.LowerCenter, new Vector2(0, -10));

                    switch (CardManager.shareManager.SortType)
                    {
                        case (int)CardFilterDef.CardSortType.EXP: //sorting by exp
                            ((WarGridViewItem)cell).setText(string.Format("{0}", data.Level));
                            break;
                        case (int)CardFilterDef.CardSortType.HP:
                            ((WarGridViewItem)cell).setText(string.Format("{0}", data.Hp));
                            break;
                        case (int)CardFilterDef.CardSortType.ATTACK:
                            ((WarGridViewItem)cell).setText(string.Format("{0}", data.Attack));
                            break;
                        case (int)CardFilterDef.CardSortType.CD:
                            ((WarGridViewItem)cell).setText(string.Format("{0}", data.Cd));
                            break;
                        case (int)CardFilterDef.CardSortType.AC:
                            ((WarGridViewItem)cell).setText(string.Format("{0}", data.Ac));
                            break;
                        case (int)CardFilterDef.CardSortType.DODGE:
                            ((WarGridViewItem)cell).setText(string.Format("{0}", data.Dodge));
                            break;
                        case (int)CardFilterDef.CardSortType.DAMAGE:
                            ((WarGridViewItem)cell).setText(string.Format("{0}", data.Damage));
                            break;
                        case (int)CardFilterDef.CardSortType.PRISON:
                            ((WarGridViewItem)cell).setText(string.Format("{0}", data.getStaticData().InitalSellPrice));
                            break;
                        default:
                            ((WarGridViewItem)cell).setText(string.Format("{0}", string.Empty));
                            break;
                    }
                }

                if (MyCardGUIModule.getInstance.SubUI.Equals("Upgrade"))
                {
                    if (UpgradeGUI.getInstance.currentStep == 1)
                    {
                        if (UpgradeGUI.getInstance.selectedMaterialList.Contains(data.Id))
                        {
                            (cell as WarGridViewItem).tickOn(true);
                        }
                        else
                        {
                            (cell as WarGridViewItem).tickOn(false);
                        }
                        if (TeamManager.shareManager.CheckInTeam(data.Id))
                        {
                            (cell as WarGridViewItem).setEnable(false);
                        }
                        if (UpgradeGUI.getInstance.mainCard.Id == data.Id)
                        {
                            (cell as WarGridViewItem).setEnable(false);
                        }
                    }
                    else
                    {
						// At step 0 of Upgrade, category 3 cards are disabled.
						if (card.Category == 3)
						{
							(cell as WarGridViewItem).setEnable(false);
						}
                        (cell as WarGridViewItem).tickOn(false);
                    }
                }
                if (MyCardGUIModule.getInstance.SubUI.Equals("Refit"))
                {
                    if (RefitGUI.getInstance.currentStep == 0)
                    {
                        if (card.Category != 1 && card.Category != 2)
                        {
                            (cell as WarGridViewItem).setEnable(false);
                        }
                    }
                    else
                    {
                        if (card.Category != 4)
                        {
                            (cell as WarGridViewItem).setEnable(false);
                        }
                    }
                }
                if (MyCardGUIModule.getInstance.SubUI.Equals("Skill"))
                {
                    if (card.Category != 1 && card.Category != 2)
                    {
                        (cell as WarGridViewItem).setEnable(false);
                    }
                }
                if (MyCardGUIModule.getInstance.SubUI.Equals("Repair"))
                {
                    // In Repair, cells with damage below 1 are disabled, so only damaged cards
                    // stay enabled.
                    if (data.Damage < 1)
                    {
                        (cell as WarGridViewItem).setEnable(false);
                    }
                }
                // Runs last, so the added children sit on a cell that is already fully set up.
                if (mAddChildDelegate != null)
                {
                    mAddChildDelegate.GridViewItemAddChild(cell, data);
                }
                
            }
        }
        else
        {
            cell.gameObject.SetActive(false);
        }
        return cell;
    }

    /// <summary>
    /// True applies the auto filter for the current mode, and false restores the last recorded
    /// filter. The grid is then reloaded and the highlights are cleared.
    /// </summary>
    public void doAutoFilter(bool v)
    {
        if (v)
        {
            curDataSource = CardManager.shareManager.applyFilterByAuto(SubUI);


        }
        else
        {
            curDataSource = CardManager.shareManager.applyFilterByLastRecord();

        }

        refreshGridview();
        updateFilterEffectOnOff(!v);

    }

    /// <summary>
    /// Shows the owned card count over the slot limit: 37 cards and 50 slots give "37/50".
    /// </summary>
    void UpdateCardLimit()
    {
        int nlCount = CardManager.shareManager.CardList.Count;
        txtCardLimitValue.text = string.Format("{0}/{1}", nlCount, CardManager.shareManager.getMaxCardSlot());
    }
    ISubscriber onchangeLeaderFailListener;
    ISubscriber onchangeLeaderSuccessListener;


    void Update()
    {
        base.Update();


    }

	ISubscriber playerinfoSubscribe;

    /// <summary>
    /// CardManager pushes a new list, which is adopted directly and the highlights are cleared.
    /// Setting the toggle to false fires its listener if it was on, and that replaces this list
    /// with the last-record filter.
    /// </summary>
    public void cardListDidChange(List<CardEntity> list)
    {


        curDataSource = list;
        refreshGridview();
        updateFilterEffectOnOff(true);
        tg_Auto.isOn = false;
        // Upgrade cancels its current selection, because the list its choices point into has
        // changed.
        if (MyCardGUIModule.getInstance.SubUI.Equals ("Upgrade")) {
			UpgradeGUI.getInstance.OnClickCancel ();
		}
    }



    /// <summary>
    /// DestroyImmediate plus setting the field to null makes the next click build a fresh
    /// highlight. Red highlights are cleared as well.
    /// </summary>
    public void updateFilterEffectOnOff(bool v)
    {
        if (selectedBG != null)
        {
            DestroyImmediate(selectedBG);
            selectedBG = null;

        }
		if(selectedBG_red.Count > 0){

			ClearRedBG ();
		}
        
       
        
    }

	/// <summary>
	/// Dispatches on the alert object's name. For the leader alert, index 1 notifies
	/// CardRelevantGUI of the chosen card and sends the change request, and index 2 does nothing.
	/// Index 1 of RepairAlert repairs, and index 1 of RepairAlertBuy opens the shop in the
	/// limitation state.
	/// </summary>
	public void AlertDidClickButton(AlertView d,int btnIdx) 
	{
  		if (d.name.Equals("alertfirmLeader"))
    	{
    	    if (btnIdx == 2)
    	    {
    	    }
    	    else if (btnIdx == 1)
    	    {
    	        // A null cell is passed because this runs from the alert rather than from a grid
    	        // click.
    	        CardRelevantGUI.instance.onClickGridItem(curDataSource[selectedPos].Id, selectedBG, null);
    	        NetSender.Instance.sendChangeLeader(leaderUID);
    	    }
    	}
    	else if (d.name.Equals("RepairAlert"))
    	{
    	    if (btnIdx == 1)
    	    {
                CardManager.shareManager.doRepair();
    	    }
    	}
        else if (d.name.Equals("RepairAlertBuy"))
        {
            if (btnIdx == 1)
            {
                ShopManager.shareShopManager.curShopState = ShopManager.ShopState.Shop_Limitation;
                Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
            }
        }
	}



	/// <summary>
	/// Only the success event writes leaderUID to the profile, so the local leader changes only
	/// after the server confirms.
	/// </summary>
	public void onChangeLeader(object[] param)
    {
        if (param[0].Equals("LeaderChangeFail"))
        {
        }
        else if (param[0].Equals("LeaderChangeSuccess"))
        {
            Profile.sharedProfile.PlayerInfoData.setLeaderCard(leaderUID);
        }
    }

    public void setGridViewSize(Vector2 v)
    {
        gridView.setViewSize(v);
    }

    public Vector2 getGridViewSize()
    {
        return gridView.getViewSize();
    }

    public override void onPressPause()
    {
        // Leader selection returns to the main menu, and casino mode returns to the casino
        // level-select step. Other modes open the main menu on MyCard only once the tutorial has
        // finished. The base handler runs in every case.
        if (SubUI == "Card_Relevant_SelectLeader")
        {
            Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
        }
        else if (SubUI == "UI_CasinoSelectCard")
        {
            Dictionary<string, object> args = new Dictionary<string, object>();
		    args.Add ("Casino:StartGamePage", CasinoMainPage.CurrentProcedure.SELECT_LEVEL);
            Globals.Instance.GUIManagerMobile.CreateUI("UI_CasinoMainPage", args); 
        }
        else
        {
            if (GameTutorialUI.Instance.hasFinish())
            {
                Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu", Utils.dictionaryWithKeyValues(new object[]{"SubUI", "MyCard"}));
            }
        }
        base.onPressPause();
    }






    /// <summary>
    /// Replaces the list with CardManager's filtered result. Unlike doAutoFilter, this keeps the
    /// highlights.
    /// </summary>
    public void setFilter(int cost, int type, int catagory, int evol)
    {


        curDataSource = CardManager.shareManager.applyFilter(cost, type, catagory, evol);
        refreshGridview();
    }

    public void setLastRecordFilter()
    {
        curDataSource = CardManager.shareManager.applyFilterByLastRecord();
        refreshGridview();
    }

    /// <summary>
    /// Every path that changes the data goes through here, which keeps the count label current
    /// before the grid reloads.
    /// </summary>
    public void refreshGridview()
    {
        UpdateCardLimit();
        gridView.reloadData();


    }

}
