/*
 * Runs the friends page, where three tab toggles switch one single-column grid between the friend
 * list, incoming requests and suggested friends. setState is the hub: it sets the title, grid
 * layout and input panel for the current state, takes that state's list from FriendManager, asks
 * the server for it once when it is empty, and reloads the grid. Row buttons record a target in
 * FriendManager and then either send a request or open a confirmation alert. AlertDidClickButton
 * sends the matching request when that alert is confirmed. The onReceived callbacks dismiss the
 * loading view and, on success, rerun setState so the grid shows the refreshed list.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;

public class FriendGUIMobile : MWGUIPageMobile, IFriendDelegate, AlertManagerDelegate, IGridViewDataSourceDelegate, IGridViewDelegate
{
	Text txtSuggestTitle;
	Button btnBack;
	Toggle tg_invitFd;
	Toggle  tg_FdList;
	Toggle tg_acceptFd;
	GridView gridview;
	Transform tContentHeader;
	/// <summary>
	/// Rows shown by the grid; replaced by whichever FriendManager list matches the current state,
	/// or by the last search results.
	/// </summary>
	List<FriendProfile> curDataSource = new List<FriendProfile> ();
	NewFriendInputNodeGUI inputNode;
	FriendListState currentState;
	Text txFdtLimit;
    Text txtYourID;
	DefaultLoadingView loadingview;

	AlertView alertView;

	/// <summary>
	/// Set once a list request has been sent for the current tab, so an empty reply does not
	/// trigger another request; cleared on each tab change.
	/// </summary>
	bool isInit = false;
	void Awake(){
		base.Awake ();

		txFdtLimit = this.GetComp<Text> ( "Bg/contentHeader/Text");

		txtYourID = this.GetComp<Text>("Bg/Content/ContentHeader/YourID");
        txtSuggestTitle = this.GetComp<Text>("Bg/Content/ContentHeader/TxtFDSuggestTitle");
        tg_FdList = this.GetComp<Toggle>("Bg/Content/Tabs/tab1/Toggle");
		// Toggles report both turning on and turning off; onTabChanges ignores the off events.
		tg_FdList.onValueChanged.AddListener((bool a)=>{
			this.onTabChanges(this.tg_FdList ,tg_FdList.isOn);
		});
        tg_acceptFd = this.GetComp<Toggle>("Bg/Content/Tabs/tab2/Toggle");
		tg_acceptFd.onValueChanged.AddListener((bool a)=>{
			this.onTabChanges(this.tg_acceptFd ,tg_acceptFd.isOn);
		});
        tg_invitFd = this.GetComp<Toggle>("Bg/Content/Tabs/tab3/Toggle");
		tg_invitFd.onValueChanged.AddListener((bool a)=>{
			this.onTabChanges(this.tg_invitFd ,tg_invitFd.isOn);
		});

        Text txt_t1 = this.GetComp<Text>("Bg/Content/Tabs/tab1/Toggle/Label");
        Text txt_t2 = this.GetComp<Text>("Bg/Content/Tabs/tab2/Toggle/Label");
        Text txt_t3 = this.GetComp<Text>("Bg/Content/Tabs/tab3/Toggle/Label");
        txt_t1.text = MultiLanguage.Format("comm_rom/title/friend_list");
        txt_t2.text = MultiLanguage.Format("comm_rom/title/friend_apply");
        txt_t3.text = MultiLanguage.Format("comm_rom/title/add_friend");

        Text back = this.GetComp<Text>("TopBar/btnBack/Text");
        back.text = MultiLanguage.Format("com/button/Back");
		btnBack = this.GetComp<Button>("TopBar/btnBack");
		btnBack.onClick.AddListener (()=>{
			Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
		});
        

        this.gridview = this.GetComp<GridView>("Bg/Content/UI_GridView");

        this.inputNode = this.GetComp<NewFriendInputNodeGUI>("InputFriendNode");

        // Submit searches for a friend by the typed text; cancel only clears the input.
        this.inputNode.onSubmitDelegate += this.clickedSubmit;
        this.inputNode.onCancelDelegate += this.clickedCancel;

		curDataSource = FriendManager.shareFriendManager.getFriendList ();
		this.tContentHeader = base.transform.Find ("Bg/Content/ContentHeader");
	}

	void Start(){
		// Shows the limit label, then the friend count over a fixed cap of 60.
		txFdtLimit.text = string.Format ("{0} \n {1} / {2}", MultiLanguage.Format ("comm_rom/icon/friend_limit"), FriendManager.shareFriendManager.getFriendList ().Count,60);

		txtYourID.text = string.Format("{0} {1}", MultiLanguage.Format ("comm_rom/text/my_id"),Utils.convertToUIDFormat(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PLAYER_UUID")));

		// Registered here and removed in OnDestroy, so the managers stop calling back once the
		// page is destroyed.
		FriendManager.shareFriendManager.addDelegate (this);
		AlertMgr.getInstance.addDelegate (this);

		this.gridview.Column = 1;
		this.gridview.setDataSourceDelegate (this);
		this.gridview.setGridViewDelegate (this);

        this.setState(FriendListState.State_FriendList);
	
	}

	void OnDestroy(){
		FriendManager.shareFriendManager.removeDelegate (this);
		AlertMgr.getInstance.removeDelegate (this);
	}

	void Update(){
		base.Update ();
	}

	#region  CPApAlert Delegate 
	/// <summary>
	/// Button 1 confirms: the alert's name selects which request to send for the target that
	/// clickGridViewButton recorded, and the loading view stays up until the matching onReceived
	/// callback. Button 2 cancels and drops the target.
	/// </summary>
	public void AlertDidClickButton(AlertView d, int btnIdx)
	{
		if (btnIdx == 1) {
			loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI ("DefaultLoadingView", base.gameObject);
			loadingview.show ();

			if (d.name.Equals ("Reminder")) {
				NetSender.Instance.sendRemoveFriend (FriendManager.shareFriendManager.getTarget ().uuid);
			} else if(d.name.Equals("DeleteRequest")){
				NetSender.Instance.sendRejectFriendRequest (FriendManager.shareFriendManager.getTarget ().uuid);
            }else if(d.name.Equals("AddRequest")){
				NetSender.Instance.sendMakeFriendRequest (FriendManager.shareFriendManager.getTarget ().uuid);
			}


		} else if (btnIdx == 2) {
			FriendManager.shareFriendManager.removeTarget (FriendManager.shareFriendManager.getTarget());
		}
	}
	#endregion

	#region IGridViewDelegate
	public void gridViewItemDidLongPress( GridView gridview, GridViewItem cell,  int idx)
	{
   	}

	public void gridViewItemDidClick( GridView gridview,  GridViewItem cell, int idx, Vector2 offset)
	{
    }

	public   void gridViewDidUpdateCell( GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		// Hides recycled cells beyond the current data, because the shown list can be shorter than
		// the one the cells were built for.
		if (idx >= curDataSource.Count) {
			cell.gameObject.SetActive (false);
		}
    }

	public Vector2 gridViewDidCreateItemSize (GridView gridview)
	{
		// Fixed cell size in UI units, independent of the view size.
		return new Vector2 (1054, 120);
	}

	public GridViewItem gridViewDidCreateItem( GridView gridview, int idx)
	{
		GridViewItem item = gridview.dequeGridItem ();
		// A dequeued cell is reused; only a new cell gets its idx here, while the click handler,
		// data and state are set on every call.
		if (!item) {
            
            GameObject go =  (GameObject)GameObject.Instantiate ((GameObject)Resources.Load ("common/FriendListCell", typeof(GameObject)));

            item = go.GetComponent<FriendItemGUI>();

			item.idx = idx;
		}
		item.gridViewItemInsideClickHandler = this.clickGridViewButton;
		((FriendItemGUI)item).setData (curDataSource[ idx]);
		((FriendItemGUI)item).setState (this.currentState);
		return item;
	}

	public int numberOfItems ( GridView gridview)
	{
		return curDataSource.Count;
	}

    #endregion

	#region ButtonClick
	public void onTabChanges(Toggle t,bool v)
	{
        // Only the toggle being turned on acts, so each tab switch is handled once.
        if(!v) return;

        if(t == tg_FdList)
        {
            // Resetting isInit lets the new tab fetch its list once if FriendManager has none yet.
            this.isInit = false;
            this.setState(FriendListState.State_FriendList);

        }else if(t == tg_acceptFd)
        {
            this.isInit = false;
            this.setState(FriendListState.State_FriendRequest);


        }else if(t == tg_invitFd)
        {
            this.isInit = false;
            this.setState(FriendListState.state_SuggestFriend);
        }

        this.gridview.reloadData();
	}

	public void setState(FriendListState state)
	{
		this.currentState = state;

		// The count is refreshed on every state change, so it follows accepted and removed
		// friends.
		txFdtLimit.text = string.Format ("{0} \n {1} / {2}", MultiLanguage.Format ("comm_rom/icon/friend_limit"), FriendManager.shareFriendManager.getFriendList ().Count,60);

        switch (state)
        {
            case FriendListState.State_FriendRequest:

                this.txtSuggestTitle.text = MultiLanguage.Format("comm_rom/title/friend_apply");

                this.gridview.GetComponent<RectTransform>().anchoredPosition = new Vector2(this.gridview.GetComponent<RectTransform>().anchoredPosition.x,-60);
                this.gridview.setViewSize(new Vector2(1092, 480));

                this.hideInputNode();
                curDataSource = FriendManager.shareFriendManager.getRequestFriendList();

                // Requests the list from the server only when none is cached and none has been
                // asked for; the state's int value is sent as the list type. The reply reruns
                // setState, and isInit stops a still-empty reply from sending again.
                if (curDataSource.Count == 0&& !isInit)
                {
                    this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", base.gameObject);
                    this.loadingview.show();
                    NetSender.Instance.sendFriendListRequest((int)this.currentState, 1);
                    isInit = true;
                }
                break;
            case FriendListState.state_SuggestFriend:
                this.txtSuggestTitle.text = MultiLanguage.Format("comm_rom/text/recommended_friend");
                this.gridview.GetComponent<RectTransform>().anchoredPosition = new Vector2(this.gridview.GetComponent<RectTransform>().anchoredPosition.x, -60);
                // The suggest tab is 360 high instead of 480, leaving room for the input node that
                // slides in here; the other two tabs hide the node.
                this.gridview.setViewSize(new Vector2(1092, 360));

                this.showInputNode();

                curDataSource = FriendManager.shareFriendManager.getSuggestFriendList();
                if (curDataSource.Count == 0 && !isInit)
                {
                    this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", base.gameObject);
                    this.loadingview.show();
                    NetSender.Instance.sendFriendListRequest((int)this.currentState, 1);
                    isInit = true;
                }
                break;
            case FriendListState.State_FriendList:
                this.txtSuggestTitle.text = MultiLanguage.Format("comm_rom/title/friend_list");

                this.gridview.GetComponent<RectTransform>().anchoredPosition = new Vector2(this.gridview.GetComponent<RectTransform>().anchoredPosition.x, -60);
                this.gridview.setViewSize(new Vector2(1092, 480));

                this.hideInputNode();
                curDataSource = FriendManager.shareFriendManager.getFriendList();
                if (curDataSource.Count == 0 && !isInit)
                {
                    this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", base.gameObject);
                    this.loadingview.show();
                    NetSender.Instance.sendFriendListRequest((int)this.currentState, 1);
                    isInit = true;
                }
                break;
            default:
                break;
        }

        this.gridview.reloadData();
	}

	void showInputNode()
	{
        // Slides the input node to y 120 over 0.3 seconds; the tween interpolates Vector2 values,
        // but only y is applied and the starting x is kept.
        Vector2 localpos = this.inputNode.GetComponent<RectTransform>().anchoredPosition;

        Hashtable paramsss = new Hashtable();            

        paramsss.Add("name", "showInputNode");
        paramsss.Add("from", localpos);
        paramsss.Add("to", new Vector2(localpos.x, 120));
        paramsss.Add("time", 0.3f);
        paramsss.Add("easetype", iTween.EaseType.easeInOutSine);
        paramsss.Add("onupdate", new Action<object>((newVal) => {
            float pos = ((Vector2)newVal).y;
            this.inputNode.GetComponent<RectTransform>().anchoredPosition = new Vector2(localpos.x, pos);
          
        }));
        
        // This tween runs on the page object, while hideInputNode runs its tween on the input node
        // itself.
        iTween.ValueTo(base.gameObject, paramsss);

	}

	void hideInputNode(){
        Vector2 localpos = this.inputNode.GetComponent<RectTransform>().anchoredPosition;

        Hashtable paramsss = new Hashtable();

        paramsss.Add("name", "hideInputNode");
        paramsss.Add("from", localpos);
        // Only the y of this target is used, so the node returns to y 0 at its current x.
        paramsss.Add("to", new Vector2(0, 0));
        paramsss.Add("time", 0.3f);
        paramsss.Add("easetype", iTween.EaseType.easeInOutSine);
        paramsss.Add("onupdate", new Action<object>((newVal) => {
            float pos = ((Vector2)newVal).y;
            this.inputNode.GetComponent<RectTransform>().anchoredPosition = new Vector2(localpos.x, pos);

            }));

		iTween.ValueTo(this.inputNode.gameObject, paramsss);

	}

	public void clickedSubmit(NewFriendInputNodeGUI node)
	{
        Debug.Log("Print" + node.getString().Trim());
		this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI ("DefaultLoadingView", base.gameObject);
		this.loadingview.show ();
		// The trimmed input is filtered by Utils before sending; the results arrive in
		// onReceivedSearchFriend.
		NetSender.Instance.sendSearchFriendRequest(Utils.filterWithRegEx(node.getString().Trim()));
	}

    public void clickedCancel(NewFriendInputNodeGUI node)
    {
        node.clearContent();
    }

	public void clickGridViewButton(GridViewItem item,string buttonstr)
	{
		// The row is picked by the index stored on the cell when it was created.
		int idx = item.idx;
		switch (currentState) {
            case FriendListState.State_FriendRequest:
                    if (buttonstr.Equals("btnAccept"))
                    {
                        // Accepting sends immediately; deleting first asks through a DeleteRequest
                        // alert.
                        FriendManager.shareFriendManager.addTarget(this.curDataSource[idx]);
                        NetSender.Instance.sendAcceptFriend(this.curDataSource[idx].uuid);
                    }
                    else if (buttonstr.Equals("btnDelete"))
                    {
                        FriendManager.shareFriendManager.addTarget(this.curDataSource[idx]);
                        // AlertDidClickButton matches each alert's name to pick the request:
                        // DeleteRequest rejects, AddRequest (suggest tab) sends a friend request,
                        // and Reminder (friend list) removes the friend. The target is stored
                        // first so the confirmation can find it.
                        GameObject alert = AlertMgr.getInstance.createAlert("DeleteRequest", string.Empty, MultiLanguage.Format("pop/friend/confirm_remove_fd_request"), AlertMgr.AlertType.AlertType_TrueFalse, base.gameObject);
                        alert.GetComponent<AlertView>().show();
                    }

                     break;
		        case FriendListState.state_SuggestFriend:
					FriendManager.shareFriendManager.addTarget(this.curDataSource[idx]);
					GameObject alert1 = AlertMgr.getInstance.createAlert("AddRequest", string.Empty, MultiLanguage.Format("pop/friend/confirm_add_fd_request"), AlertMgr.AlertType.AlertType_TrueFalse, base.gameObject);
					alert1.GetComponent<AlertView>().show();
		        break;
		        case FriendListState.State_FriendList:
					FriendManager.shareFriendManager.addTarget(this.curDataSource[idx]);
					GameObject alert2 = AlertMgr.getInstance.createAlert("Reminder", string.Empty, MultiLanguage.Format("pop/friend/confirm_unfriend"), AlertMgr.AlertType.AlertType_TrueFalse, base.gameObject);
					alert2.GetComponent<AlertView>().show();
              break;
		}
   	}

	#endregion

	#region 
	public void removeLoadingView()
	{
		// Guarded and cleared, so every onReceived callback can call it even when no loading view
		// is showing.
		if (loadingview != null) {
			loadingview.dismiss ();
			loadingview = null;
		}
	}

	public void onReceivedFriendList(bool v,int type)
	{
		this.removeLoadingView ();
		if (v) {
			// On success setState re-reads the current tab's list; on failure the grid is only
			// redrawn with the data it already has.
			this.setState (currentState);
		}else{
			this.gridview.reloadData ();
		}
	}

	public void onReceivedAcceptFriend(bool v ,int errorid)
	{
		this.removeLoadingView ();
		if (v) {
			// Reapplying the current state refreshes the limit count and the shown list after the
			// change.
			this.setState (currentState);
		}
	}

	public void onReceivedRejectFriend(bool v ,int errorid)
	{
		this.removeLoadingView ();
		if (v) {
			this.setState (currentState);
		}
	}

	public void onReceivedRemoveFriend(bool v ,int errorid)
	{
		this.removeLoadingView ();
		if (v) {
			this.setState (currentState);
		}
	}

	public void onReceivedRequestFriend(bool v ,int errorid)
	{
		this.removeLoadingView();
		if (v) {
			this.setState (currentState);
			// Only a successful request shows the confirmation popup.
			AlertMgr.getInstance.createAndshow (MultiLanguage.Format ("pop/friend/request_fd_ok"), base.gameObject);
		}

	}

	public void onReceivedSearchFriend(bool v ,int errorid,FriendProfile p)
	{
		this.removeLoadingView ();
		if (v) {
			// Search results replace the shown rows without changing the state, so row buttons
			// still act as the current tab's buttons.
			curDataSource = FriendManager.shareFriendManager.getSearchFriendList ();
			this.gridview.reloadData ();
        }
	}
	#endregion

    public override void onPressPause ()
    {
        
        // Pausing leaves the page for the main menu, as the back button does.
        Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
        base.onPressPause();
    }
}
