/*
 * Runs the shop screen: three tabs switch ShopManager between the limited shop, gold in-app
 * purchases and VIP packs, and a four-column GridView lists that state's PurchaseItem list. Awake
 * wires up the canvas, top bar, buttons and tab listeners and subscribes to player info changes;
 * Start registers with AlertMgr and ShopManager, fills the grid and top bar and requests the shop
 * list, and OnDestroy undoes those registrations. A limited item is bought through a confirm alert
 * that sends a purchase request under a loading view, gold items go straight to the store, and
 * ShopManager callbacks close the loading view or refresh the list.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class ShopMobileGUI : MWGUIPageMobile, IAPManagerDelegate, IShopDelegate, AlertManagerDelegate, IGridViewDataSourceDelegate, IGridViewDelegate
{
	private GridView gridView;

	private Button btnDetail;
	private Text txtDetailDesc;

	private Button btnBack;

	private DefaultLoadingView loadingview;
	private ISubscriber playerinfoSubscribe;
	/// <summary>
	/// Replaced in Awake by the WarIcon children of the top bar; refreshTopBar needs at least three
	/// of them.
	/// </summary>
	private WarIcon[] waricons = new WarIcon[3];

	private UnityEngine.UI.Toggle[] toggleTabs = new UnityEngine.UI.Toggle[3];

	/// <summary>
	/// Index into curDataSource of the limited item waiting for confirmation; -1 until purchaseItem
	/// picks one.
	/// </summary>
	private int selectedIndx = -1;

	public ShopMobileGUI()
	{

	}

	protected void Awake()
	{
		base.Awake();
		

		Canvas can = GetComponent<Canvas> ();
		can.renderMode = RenderMode.ScreenSpaceCamera;
		can.worldCamera = Camera.main;

		// updateTopBar runs on each player info change notice, so the currency icons follow the
		// profile.
		playerinfoSubscribe = EventManager.Subscribe(GameDefine.NOTICE_PLAYER_PROPERTY + ":PlayerInfoChanged");
		playerinfoSubscribe.Handler = updateTopBar;

        waricons = transform.Find("Bg/TopBar/Elements/icons").GetComponentsInChildren<WarIcon>();

		Text dbtnTxtBack = GetComp<Text> ("Button/Text");
		dbtnTxtBack.text = MultiLanguage.Format ("com/button/Back");

		btnBack = GetComp<Button>("Button");
		btnBack.onClick.AddListener(() => 
		                            {
			Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
		});

		txtDetailDesc = GetComp<Text>("Bg/Content/Pages/title/Text");
		btnDetail = GetComp<Button>("Bg/Content/Pages/title/Button");
		Text btndetailTxt = GetComp<Text>("Bg/Content/Pages/title/Button/Text");
		btndetailTxt.text = MultiLanguage.Format ("myCard/button/details");

		btnDetail.onClick.AddListener (() => {

			AlertView alertView=AlertMgr.getInstance.createAlert("Detail", string.Empty, 
			                                  MultiLanguage.Format("shop/msg/gold_msg"), this.gameObject).GetComponent<AlertView>();
			alertView.show();
		});

		gridView = GetComp<GridView>("Bg/Content/Pages/UI_GridView");
		toggleTabs = transform.Find("Bg/Content/Tabs").GetComponentsInChildren<Toggle>();

		// Each tab listener returns early when the shop is already in its state. updateContent
		// sets isOn on the current tab, which fires this event again, and this check keeps that
		// from looping back into onToggleChange.
		toggleTabs [0].onValueChanged.AddListener (
			(bool a) => { 
				if(ShopManager.shareShopManager.CurrentShopState == ShopManager.ShopState.Shop_Limitation)
					return;

				onToggleChange(toggleTabs[0], 0, toggleTabs[0].isOn);
		});
        Text lbltxt1 = toggleTabs[0].gameObject.transform.FindChild("Label").GetComponent<UnityEngine.UI.Text>();
        lbltxt1.text = MultiLanguage.Format ("shop/title/limited_shop");

		toggleTabs [1].onValueChanged.AddListener (
			(bool a) => { 
				if(ShopManager.shareShopManager.CurrentShopState == ShopManager.ShopState.Shop_IAP)
					return;

				onToggleChange(toggleTabs[1], 1, toggleTabs[1].isOn); 
		});
        Text lbltxt2 = toggleTabs[1].gameObject.transform.FindChild("Label").GetComponent<UnityEngine.UI.Text>();
        lbltxt2.text = MultiLanguage.Format ("shop/title/gold");

		toggleTabs [2].onValueChanged.AddListener (
			(bool a) => {
				
				if(ShopManager.shareShopManager.CurrentShopState == ShopManager.ShopState.Shop_VIP)
					return;

				onToggleChange(toggleTabs[2], 2, toggleTabs[2].isOn); 
		});
        Text lbltxt3 = toggleTabs[2].gameObject.transform.FindChild("Label").GetComponent<UnityEngine.UI.Text>();
        lbltxt3.text = MultiLanguage.Format ("shop/text/gift_pack");

		// updateContent hides it again in every state it handles.
		btnDetail.gameObject.SetActive (false);


	}

	// Use this for initialization
	void Start ()
	{
		AlertMgr.getInstance.addDelegate (this);
		ShopManager.shareShopManager.addDelegate (this);

		gridView.Column = 4;
		gridView.paddingSize = new Vector2 (0f, 0f);
		gridView.setGridViewDelegate (this);
		gridView.setDataSourceDelegate (this);

		updateContent ();
		refreshTopBar ();

		NetSender.Instance.sendShopListRequest(1);
	}
	
	// Update is called once per frame
	void Update ()
	{
		base.Update();
	}

	void OnDestroy()
	{
        AlertMgr.getInstance.removeDelegate(this);
        ShopManager.shareShopManager.removeDelegate(this);
        // Undoes the registrations made in Awake and Start.
        playerinfoSubscribe.Unsubscribe();
	}


	#region GridviewData DataSource

	public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell, int idx)
	{
	}

	public void gridViewItemDidClick(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
	}

	public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		// Cells past the end of the current list are hidden, e.g. index 5 when the list holds 5
		// items.
		if(idx >= curDataSource.Count){
			cell.gameObject.SetActive(false);
		}
	}

	public Vector2 gridViewDidCreateItemSize(GridView gridview)
	{
		return new Vector2(257, 190);
	}

	public GridViewItem gridViewDidCreateItem(GridView gridview, int idx)
	{
		// Reuses a cell the grid hands back when there is one; otherwise instantiates the
		// UI_ShopItem prefab and stores its index, which purchaseItem reads to find the item.
		GridViewItem cell=gridview.dequeGridItem();

		if (!cell) {
			GameObject go=GameObject.Instantiate(Resources.Load("common/UI_ShopItem", typeof(GameObject))) as GameObject; 
			cell=go.GetComponent<ShopItemGUI>();
			cell.idx = idx;
		}
		
		// Set on every call, for reused and new cells alike, so a click inside any cell goes to
		// purchaseItem.
		cell.gridViewItemInsideClickHandler=new GridViewItem.IGridViewItemClickHandler(purchaseItem);


		// Cells beyond the list get no item here; gridViewDidUpdateCell hides them.
		if (curDataSource != null && idx < curDataSource.Count) {
			((ShopItemGUI)cell).setPurchaseItem (curDataSource[idx]);
		}
		return cell;
	}


	/// <summary>
	/// The list for the current shop state, swapped in by updateContent; the grid callbacks,
	/// purchaseItem and AlertDidClickButton all index into it.
	/// </summary>
	List<PurchaseItem> curDataSource = new List<PurchaseItem> ();

	public int numberOfItems(GridView gridveiew)
	{
		return curDataSource.Count; 
	}
	#endregion

	public void reloadData()
	{
		gridView.reloadData ();
	}

	public void updateContent()
	{
		ShopManager.ShopState state = ShopManager.shareShopManager.CurrentShopState;
		btnDetail.gameObject.SetActive (false);
		// The description stays hidden in all three states; each case still sets its text and
		// color.
		txtDetailDesc.gameObject.SetActive (false);

		switch(state){
		case ShopManager.ShopState.Shop_Limitation:
			toggleTabs[0].isOn = true;
			curDataSource = ShopManager.shareShopManager.getLimitShopList ();
			
			// The day, hour and minute counts are all fixed at 0 here; only the unit words come
			// from MultiLanguage.
			txtDetailDesc.text = string.Format("{0}{1} {2}{3} {4}{5}", 0, MultiLanguage.Format("shop/text/day"), 0, 
			                                   MultiLanguage.Format("shop/text/hour"), 0, MultiLanguage.Format("shop/text/minute"));
			txtDetailDesc.color = Color.white;
			
			break;
		case ShopManager.ShopState.Shop_IAP:
			toggleTabs[1].isOn = true;
			curDataSource = ShopManager.shareShopManager.getIAPItemList ();
			txtDetailDesc.text = MultiLanguage.Format("shop/msg/gold_msg");
			txtDetailDesc.color = Color.white;
			break;
		case ShopManager.ShopState.Shop_VIP:
			toggleTabs[2].isOn = true;
			curDataSource = ShopManager.shareShopManager.getVIPItemList ();
			txtDetailDesc.text = MultiLanguage.Format("shop/msg/vip_msg");
			txtDetailDesc.color = Color.yellow;
			btnDetail.gameObject.SetActive(false);
			txtDetailDesc.gameObject.SetActive(false);
			break;
		}
		
		reloadData ();
	}

	private void onToggleChange(Toggle toggle, int idx, bool v)
	{
		// Ignores the event for a tab being switched off, so only the tab turned on changes the
		// state.
		if (v == false)
			return;

		// Tab index maps to state: 0 limited, 1 IAP gold, 2 VIP; any other index leaves the state
		// unchanged but still refreshes the content.
		switch (idx) {
		case 0:
			ShopManager.shareShopManager.CurrentShopState = ShopManager.ShopState.Shop_Limitation;
			break;
		case 1:
			ShopManager.shareShopManager.CurrentShopState = ShopManager.ShopState.Shop_IAP;
			break;
		case 2:
			ShopManager.shareShopManager.CurrentShopState = ShopManager.ShopState.Shop_VIP;
			break;
		default:

			break;
		}

		updateContent ();
	}

	private void refreshTopBar()
	{
		
		// Does nothing until the profile has player info.
		PlayerInfo info = Profile.sharedProfile.PlayerInfoData;
		if (info != null) {
			PlayerInfoStaticData pi = StaticDataManager.shareManager.getPlayerInfoStaticDataByID (Profile.sharedProfile.PlayerInfoData.Level);
			// Slot 0 shows Money with icon 2, slot 1 Repair with icon 5 and slot 2 Gold with icon
			// 1.
			for (int i = 0; i < 3; i ++ ) {
				switch (i) {
				case 0:
					waricons[i].setIcon(2);
					waricons[i].setText(info.Money);
					break;
				case 1:
					waricons[i].setIcon(5);
					waricons[i].setText(info.Repair);
					break;
				case 2:
					waricons[i].setIcon(1);
					waricons[i].setText(info.Gold);
					break;
				}
			}
		}
	}

	public void purchaseItem(GridViewItem g, string name)
	{		
			int idx = g.idx;
			// Indexes at or past the end of the current list are ignored.
			if (idx < curDataSource.Count) {
				PurchaseItem pitem = curDataSource [idx];
				if (pitem != null) {
					// Limited items need confirmation, so the choice is kept in selectedIndx for
					// AlertDidClickButton; gold items go straight to the in-app store, and any
					// other state shows a coming-soon dialog.
					if (ShopManager.shareShopManager.CurrentShopState == ShopManager.ShopState.Shop_Limitation) {
						selectedIndx = idx;
						// The localized template is filled with the price joined to the currency
						// item's name, then the bought item's name, both looked up in ItemManager
						// by ID.
						AlertView alertView = AlertMgr.getInstance.createAlertView ("alertConfirm", string.Empty, 
			                                                        string.Format (MultiLanguage.Format ("pop/text/confirm_buy"), 
				                                                        pitem.Price + ItemManager.shareManager.getItemDataByID (pitem.Currency).ItemName, 
				                                                        ItemManager.shareManager.getItemDataByID (pitem.ItemID).ItemName), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject).GetComponent<AlertView> ();
						alertView.show ();

					} else if(ShopManager.shareShopManager.CurrentShopState == ShopManager.ShopState.Shop_IAP){
						// The purchase target and the IAP_GOLD type are set on ShopManager before
						// buyItem starts the store purchase.
						ShopManager.shareShopManager.addPurchaseTarget(pitem);
						ShopManager.shareShopManager.IapShopType = ShopManager.IAPShopType.IAP_GOLD;
						Soomla.Store.IAPMgr.instance().buyItem(pitem.iapToken);

					} else{
						AlertView alertv=AlertMgr.getInstance.createAlertView("alerterror", string.Empty, MultiLanguage.Format("com/commingsoon"), AlertMgr.AlertType.AlertType_Dialog,this.gameObject)
							.GetComponent<AlertView>();

						alertv.show();
					}
				}
			}
	}

	#region IShopManagerDelegate
	/// <summary>
	/// Each ShopManager result callback only closes the loading view when AlertDidClickButton has
	/// already created one.
	/// </summary>
	public void onReceivedIAPSuccess (string success)

	{
		if (loadingview != null) {
			loadingview.dismiss ();
		}
	}

	public void onReceivedIAPFail (string error)
	{
		if (loadingview != null) {
			loadingview.dismiss ();
		}
	}

	/// <summary>
	/// Pause, like the back button, opens the main menu before the base page handles the press.
	/// </summary>
	public override void onPressPause()
	{
		Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
		base.onPressPause();
	}

	public void onReceivedPurchaseItem(bool v, int type){
		if (loadingview != null) {
			loadingview.dismiss ();
		}
	}

	public void onReceivedStockChange(){
		// Reloads the list for the current state so the grid shows the new stock.
		updateContent();
	}
	#endregion


	/// <summary>
	/// Acts only on button 1 of the alert named alertConfirm; any other alert or button is ignored.
	/// </summary>
	public void AlertDidClickButton(AlertView d, int btnIdx)
	{
		if(d.name.Equals("alertConfirm")){
			if(btnIdx == 1){
				if(selectedIndx != -1){
					loadingview = CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", this.gameObject) as DefaultLoadingView;
					loadingview.show();

					// The shop state is sent as its enum's integer value and the item's UID as an
					// int.
					NetSender.Instance.sendShopPurchaseRequest((int)ShopManager.shareShopManager.CurrentShopState, System.Convert.ToInt32(curDataSource[selectedIndx].UID));

					GAManager.googleEventViewPage("Shop", "Purchase", curDataSource[selectedIndx].UID, 0);
				}
			}
		}
	}

	/// <summary>
	/// Handler for the subscription made in Awake; the payload is not used.
	/// </summary>
	public void updateTopBar(object[] obj)
	{
		refreshTopBar ();
	}
}
