/*
 * Mailbox page with two grids sharing one set of delegate methods: gridView lists the mails from
 * MailManager, and gridViewDetail lists the rewards of the mail being read. Opening a mail marks
 * it as reading, fills and lays out the detail panel, and slides detailNode in to x 0. Back or a
 * server reply slides it out to x 1136 and reloads the list. The Get button shows a loading view
 * and sends a read request, and the fail and success events both end in onReceivedReadMail. Back
 * with no mail open, or a pause key, requests the main menu page.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

public class MailGUIMobile : MWGUIPageMobile, IGridViewDataSourceDelegate, IGridViewDelegate{
	
	Button btnBack;
	Text txtMailTitle;
	GridView gridView;
	GridView gridViewDetail;
	Transform detailNode;
	Button btnGet;
	Text textGet;
	Text txtDetailTitle;
	Text txtDetailDesc;
	/// <summary>
	/// Snapshot of MailManager's mail list, refreshed by reloadData. Indexed by the list cells'
	/// idx.
	/// </summary>
	List<Mail> curDataSource = new List<Mail>();
	List<Item> detailDataSource = new List<Item>();

	ISubscriber readMailFail;
	ISubscriber readMailSuccess;
	RectTransform txtDetailClip;
	/// <summary>
	/// Created by gainItem and dismissed, then cleared, when the read reply arrives.
	/// </summary>
	DefaultLoadingView loadingview;
	// Use this for initialization
	void Awake () {
		// Keeps the base fade-in, because this Awake hides the base one.
		base.Awake ();
		//left
		gridView = this.GetComp<GridView> ("Bg/Content/DetailView/UI_GridView");
		gridViewDetail = this.GetComp<GridView> ("Bg/Content/DetailView/UI_DetailGridView");

		//top
		txtMailTitle = this.GetComp<Text> ("Bg/Content/Title/Text");
		txtMailTitle.text = MultiLanguage.Format ("mails/icon/mailbox");
		//back
		btnBack = this.GetComp<Button> ("Bg/Content/Button");
		Text text = this.GetComp<Text>("Bg/Content/Button/Text");
		text.text = MultiLanguage.Format ("com/button/Back");
		// With a mail open, Back returns to the list and clears the reading mail. Otherwise it
		// leaves the mailbox.
		btnBack.onClick.AddListener (delegate() {
			if(MailManager.shareMgr.getReadMail() != null){
				showMailList();
				MailManager.shareMgr.cleanReadingMail();
			}else
			{
				Globals.Instance.GUIManagerMobile.CreateUI(MWGUIManagerMobile.UIName_MainMenu);
			}
		});

		detailNode = transform.FindChild ("Bg/Content/DetailView");
		textGet = GetComp<Text> ("Bg/Content/DetailView/BtnGet/Text");
		btnGet = this.GetComp<Button> ("Bg/Content/DetailView/BtnGet");
		btnGet.onClick.AddListener (delegate() {
			gainItem();
		});
		txtDetailTitle = this.GetComp<Text> ("Bg/Content/DetailView/Title");
		txtDetailDesc = this.GetComp<Text> ("Bg/Content/DetailView/Content/Desc");
		txtDetailClip = this.GetComp<RectTransform> ("Bg/Content/DetailView/Content");

		// Both outcomes use the same handler, which tells them apart by the first argument. The
		// subscriptions are dropped in OnDestroy.
		readMailFail = EventManager.Subscribe ("mail:MailReadFail");
		readMailFail.Handler = onReceivedReadMail;
		readMailSuccess = EventManager.Subscribe("mail:MailReadSuccess");
		readMailSuccess.Handler = onReceivedReadMail;
	}

	// Use this for initialization
	void Start () {
		// The detail grid is not reloaded here. It gets data only when a mail is opened.
		curDataSource = MailManager.shareMgr.getMailList ();
		gridView.setGridViewDelegate (this);
		gridView.setDataSourceDelegate (this);
		gridView.Column = 1;
		gridView.paddingSize = new Vector2(0,5);
		gridView.reloadData ();
		gridView.setEdgeFadeing (false);

		gridViewDetail.setGridViewDelegate (this);
		gridViewDetail.setDataSourceDelegate (this);
		gridViewDetail.Column = 1;
		gridViewDetail.paddingSize = new Vector2(0,5);
		gridViewDetail.setEdgeFadeing (false);
	}
	
	// Update is called once per frame
	void Update () {
		base.Update ();
	}
	/**
			 * --------------------------------------Delegate--------------------------------------
			 * */
	public void gridViewItemDidLongPress (GridView gridview, GridViewItem cell, int idx) {

	}
	
	public void gridViewItemDidClick (GridView gridview, GridViewItem cell, int idx, UnityEngine.Vector2 offset) {

	}
	
	public void gridViewDidUpdateCell (GridView gridview, GridViewItem cell, int idx, UnityEngine.Vector2 offset) {
		// Hides list cells whose index is past the mail count. Reward cells are left as they are.
		if(gridview == gridView){
			if(idx >= curDataSource.Count){
				cell.gameObject.SetActive(false);
			}
		}else{
		}
	}
	
	/**
	* Creation
	* */
	public Vector2 gridViewDidCreateItemSize(GridView gridview) {
		// List rows are 940x130; reward rows are 940x60.
		if (gridview == gridView) {
			return new Vector2 (940, 130);
		} else {
			return new Vector2 (940, 60);
		}
	}
	
	/// <summary>
	/// Reuses a dequeued cell or instantiates the prefab from Resources, and a new cell gets its
	/// index here. Data is bound only when the index is inside the matching list.
	/// </summary>
	public GridViewItem gridViewDidCreateItem (GridView gridview, int idx) {
		GridViewItem item = gridview.dequeGridItem ();
		if(gridview == gridView){
			if (item == null) {
		 		GameObject obj = (GameObject)Instantiate(Resources.Load ("common/UI_MailItem", typeof(GameObject)));
				item = obj.GetComponent <MailItemGUI>();
				item.idx = idx;
			}
			// Reassigned on every call, so recycled cells also route their read button to
			// readItem.
			item.gridViewItemInsideClickHandler = readItem;
			if ((curDataSource != null) && (idx < curDataSource.Count)) {
				((MailItemGUI)item).setMail (curDataSource[idx]);
			}
		}else if(gridview == gridViewDetail){
			if (item == null) {
		 		GameObject obj = (GameObject)Instantiate(Resources.Load ("common/UI_MailDetailItem", typeof(GameObject)));
				item = obj.GetComponent <MailDetailItemGUI>();
				item.idx = idx;
			}
			if ((detailDataSource != null) && (idx < detailDataSource.Count)) {
				((MailDetailItemGUI)item).setItem (detailDataSource[idx]);
			}
		}
		return item;
	}
	
	/// <summary>
	/// Returns 0 for any grid other than these two.
	/// </summary>
	public int numberOfItems (GridView gridview) {
		if(gridview == gridView){
			return curDataSource.Count;
		}else if(gridview == gridViewDetail)
		{
			return detailDataSource.Count;
		}
		return 0;
	}
	/// <summary>
	/// Reloads both grids. detailDataSource keeps the rewards of the last opened mail.
	/// </summary>
	public void reloadData(){
		curDataSource = MailManager.shareMgr.getMailList ();
		gridView.reloadData ();
		gridViewDetail.reloadData ();
	}

	/// <summary>
	/// Must register the reading mail first, because updateDetailView reads it back from
	/// MailManager.
	/// </summary>
	public void readItem(GridViewItem item,string btnname){
		int index = item.idx;
		Mail readMail = curDataSource [index];
		MailManager.shareMgr.addReadingMail (readMail);
		updateDetailView ();
		showDetail ();
	}
	
	/// <summary>
	/// Called by the Get button. The loading view stays up until onReceivedReadMail handles the
	/// server's reply.
	/// </summary>
	public void gainItem(){
		loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", gameObject);
		loadingview.show();
		Mail getMail = MailManager.shareMgr.getReadMail ();
		NetSender.Instance.sendReadMailRequest (getMail.MailUID);
	}
	
	/// <summary>
	/// Places the description under the title, then picks one of four layouts by whether the text
	/// is taller than 100 and whether the mail has rewards.
	/// </summary>
	public void updateDetailView(){
		Mail mail = MailManager.shareMgr.getReadMail ();
		if(mail != null){
			txtDetailTitle.text = mail.MailTitle;
			txtDetailDesc.text = mail.MailDesc;
			detailDataSource = mail.getRewardList ();
			txtDetailDesc.rectTransform.anchoredPosition = new Vector2(txtDetailDesc.rectTransform.anchoredPosition.x, txtDetailTitle.rectTransform.anchoredPosition.y - txtDetailTitle.rectTransform.rect.height);
			gridViewDetail.GetComponent<RectTransform>().anchoredPosition = new Vector2(gridViewDetail.GetComponent<RectTransform>().anchoredPosition.x,
			                                                                             txtDetailDesc.rectTransform.anchoredPosition.y - gridViewDetail.getViewSize().y/2 - txtDetailDesc.preferredHeight);
			// Long text with rewards: the description's parent is cut to a 100-high window at the
			// top, and the reward grid sits at a fixed y of -156.
			if(txtDetailDesc.preferredHeight > 100 && detailDataSource.Count >0){
				gridViewDetail.gameObject.SetActive(true);
				txtDetailDesc.rectTransform.sizeDelta = new Vector2(txtDetailDesc.rectTransform.rect.width, txtDetailDesc.preferredHeight);
				txtDetailDesc.rectTransform.parent.GetComponent<RectTransform>().sizeDelta = new Vector2(txtDetailDesc.rectTransform.rect.width, 100);
				txtDetailDesc.rectTransform.anchoredPosition = new Vector2(0, 0);
				gridViewDetail.GetComponent<RectTransform>().anchoredPosition = new Vector2(gridViewDetail.GetComponent<RectTransform>().anchoredPosition.x, -156);
			}else if(txtDetailDesc.preferredHeight <= 100 && detailDataSource.Count >0){
				gridViewDetail.gameObject.SetActive(true);
				txtDetailDesc.rectTransform.sizeDelta = new Vector2(txtDetailDesc.rectTransform.rect.width, txtDetailDesc.preferredHeight);
				txtDetailDesc.rectTransform.parent.GetComponent<RectTransform>().sizeDelta = new Vector2(txtDetailDesc.rectTransform.rect.width, txtDetailDesc.preferredHeight);
				gridViewDetail.GetComponent<RectTransform>().anchoredPosition = new Vector2(gridViewDetail.GetComponent<RectTransform>().anchoredPosition.x,
				                                                                             txtDetailDesc.rectTransform.anchoredPosition.y - txtDetailDesc.preferredHeight - 50 
				                                                                             - gridViewDetail.getViewSize().y);
			}else if(txtDetailDesc.preferredHeight <= 100 && detailDataSource.Count <=0){
				gridViewDetail.gameObject.SetActive(true);
				txtDetailDesc.rectTransform.sizeDelta = new Vector2(txtDetailDesc.rectTransform.rect.width, txtDetailDesc.preferredHeight);
				txtDetailDesc.rectTransform.parent.GetComponent<RectTransform>().sizeDelta = new Vector2(txtDetailDesc.rectTransform.rect.width, txtDetailDesc.preferredHeight);
				gridViewDetail.GetComponent<RectTransform>().anchoredPosition = new Vector2(gridViewDetail.GetComponent<RectTransform>().anchoredPosition.x,
				                                                                             txtDetailDesc.rectTransform.anchoredPosition.y - gridViewDetail.getViewSize().y/2 - txtDetailDesc.preferredHeight);
			}else{
				gridViewDetail.gameObject.SetActive(false);
				txtDetailDesc.rectTransform.sizeDelta = new Vector2(txtDetailDesc.rectTransform.rect.width, 300);
				txtDetailClip.sizeDelta = txtDetailDesc.rectTransform.sizeDelta;
				gridViewDetail.GetComponent<RectTransform>().anchoredPosition = new Vector2(gridViewDetail.GetComponent<RectTransform>().anchoredPosition.x,
				                                                                             txtDetailDesc.rectTransform.anchoredPosition.y - gridViewDetail.getViewSize().y/2 - 100);			                                                                           
			}
			// The button label shows "delete" when there are no rewards and "get rewards"
			// otherwise. The grid is reloaded after detailDataSource has been replaced.
			textGet.text = detailDataSource.Count == 0 ? MultiLanguage.Format("mails/icon/delete"): MultiLanguage.Format("mails/icon/get_rewards");
			gridViewDetail.reloadData();
		}
	}
	
	/// <summary>
	/// Tweens a Vector2 from the current position to (0, -10) over 0.3 s. Only x is applied on each
	/// update, so y stays at its value when the tween started.
	/// </summary>
	public void showDetail(){
		Vector2 localpos = detailNode.GetComponent<RectTransform> ().anchoredPosition;
		Hashtable parms = new Hashtable ();
		parms.Add("name", "moveX");
		parms.Add("from", localpos);
		parms.Add("to", new Vector2(0, -10));
		parms.Add("time", 0.3f);
		parms.Add("easetype", iTween.EaseType.easeInOutSine);
		parms.Add("onupdate", new System.Action<System.Object>(delegate(System.Object newVal) {
			float x = ((Vector2)newVal).x;
			detailNode.GetComponent<RectTransform> ().anchoredPosition = new Vector2(x, localpos.y);
		}));
		iTween.ValueTo (gameObject, parms);
		gridView.reloadData ();
	}
	/// <summary>
	/// Reloads the list first, then slides the panel to x 1136, the reference screen width.
	/// </summary>
	public void showMailList(){
		reloadData ();
		Vector2 localpos = detailNode.GetComponent<RectTransform> ().anchoredPosition;
		Hashtable parms = new Hashtable ();
		parms.Add("name", "moveX");
		parms.Add("from", localpos);
		parms.Add("to", new Vector2(1136, -10));
		parms.Add("time", 0.3f);
		parms.Add("easetype", iTween.EaseType.easeInOutSine);
		parms.Add("onupdate", new System.Action<System.Object>(delegate(System.Object newVal) {
			float x = ((Vector2)newVal).x;
			detailNode.GetComponent<RectTransform> ().anchoredPosition = new Vector2(x, localpos.y);
		}));
		iTween.ValueTo (gameObject, parms);
	}

	/// <summary>
	/// recv[0] is the outcome name. On failure, recv[1] must be a boxed int; codes 701 and 702 drop
	/// the mail being read from MailManager. Every outcome dismisses the loading view.
	/// </summary>
	public void onReceivedReadMail(object[] recv){
		if (recv [0].Equals ("MailReadFail")) {
			if((int)recv[1] == 701 || (int)recv[1] == 702){
				MailManager.shareMgr.removeMail(MailManager.shareMgr.getReadMail());
			}
			showMailList();
		}else if(recv [0].Equals ("MailReadSuccess")) {
			MailManager.shareMgr.cleanGainList();
			showMailList();
		}
		if (loadingview != null) {
			loadingview.dismiss ();
			loadingview = null;
		}
	}
	/// <summary>
	/// Stops the mail events from calling into this page after it is destroyed.
	/// </summary>
	void OnDestroy() {
		readMailFail.Unsubscribe ();
		readMailSuccess.Unsubscribe ();
	}

	/// <summary>
	/// Going to the main menu through CreateUI asks the tracked pages, this one among them, to
	/// close.
	/// </summary>
	public override void onPressPause() {
		Globals.Instance.GUIManagerMobile.CreateUI(MWGUIManagerMobile.UIName_MainMenu);
		base.onPressPause ();
	}
}
