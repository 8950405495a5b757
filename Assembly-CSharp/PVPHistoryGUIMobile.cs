/*
 * A popup listing the player's saved PVP battle records in a one-column grid. Its data source is
 * the History.Records list itself, taken on show and again on each history-changed event before
 * the grid reloads. A long press on a record opens a character detail popup for the first member
 * of that rival's attack team.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

public class PVPHistoryGUIMobile : FensalixPopupGUI ,IGridViewDataSourceDelegate,IGridViewDelegate{

	private GridView gridView;
	private Button btnBack;
	/// <summary>
	/// Subscribed in Awake and released in OnDestroy, so history changes refresh the list only
	/// while the popup exists.
	/// </summary>
	private ISubscriber pvpHistoryDataChange;
	private Transform content;
	
	private List<PVPRecord> curDataSource = new List<PVPRecord>();
	
	
	public override void Awake(){
		base.Awake();
			
		
		pvpHistoryDataChange = EventManager.Subscribe("pvp:PVPHistoryCacheChanged");
		pvpHistoryDataChange.Handler = onPVPHistoryListChanged;
			
		gridView = GetComp<GridView>("Content/UI_GridView");
		
		btnBack = GetComp<Button>("btnBack");
		
		content = GetComp<Transform>("Content");
		
		
		
		/*************************/
		GetComp<Text>("btnBack/Text").text = MultiLanguage.Format("com/button/Back");
		
		// The back button would destroy the whole popup object, but it is hidden just below, so
		// the popup is closed some other way.
		btnBack.onClick.AddListener(delegate(){
			Destroy(this.gameObject);
		});
		
		btnBack.gameObject.SetActive(false);
	}
	
	void Start(){
		gridView.Column=1;
		gridView.paddingSize = new Vector2(0f,  0f);
		gridView.setGridViewDelegate(this);
		gridView.setDataSourceDelegate(this);
		
		gridView.setEdgeFadeing(false);
		
		gridView.reloadData();
	} 
	
	void Update(){
	}
	
	void OnDestroy(){
		pvpHistoryDataChange.Unsubscribe();
	}

	
	
	/////////////////////////////////
	public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell ,int idx){
		// Reads only rows inside the list. It uses the first entry of getMembers() on the rival's
		// attack team as the card ID and looks that card up in the rival's profile for the detail
		// popup.
		if (idx < curDataSource.Count) {
		  PVPRecord record = curDataSource[idx];
		  Team rivalTeam = record.RivalPlayerInfo.AttackTeam;
		  string cardID = (string)rivalTeam.getMembers()[0];
		  CardEntity card = record.RivalPlayerInfo.getCard(PVPDef.PVPTeam.kPVPAttackTeam, cardID);
		  GameObject charPopup = AlertMgr.getInstance.createPopup((int)AlertMgr.PopUpType.POPUP_CHAR_DETAIL, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
		  charPopup.transform.localScale = Vector3.one;
		  charPopup.SetActive(true);
		  CharPopupGUIMobile popupGUI = charPopup.GetComponent<CharPopupGUIMobile>();
		  popupGUI.setData(card);
		}
	}
	
	public void gridViewItemDidClick(GridView gridview, GridViewItem cell , int idx , Vector2 offset){
	}
	
	public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell , int idx , Vector2 offset){
		
	}
	
	public Vector2 gridViewDidCreateItemSize(GridView gridview){
		return new Vector2(963f, 120f);
	}
	
	/// <summary>
	/// Loads the PVPHistoryItem prefab when the grid has no pooled cell, and sets idx only then.
	/// Rows inside the list get their record data. Rows past the end are hidden.
	/// </summary>
	public GridViewItem gridViewDidCreateItem(GridView gridview, int idx){
		GridViewItem cell = gridview.dequeGridItem();
		if (!cell){
			GameObject itemObj = (GameObject)GameObject.Instantiate(Resources.Load("PVP/PVPHistoryItem", typeof(GameObject)));
			cell = itemObj.GetComponent<PVPHistoryGridViewItem>();
			cell.idx = idx;
		}
		if (idx < curDataSource.Count) {
		  PVPRecord record = curDataSource[idx];
		  ((PVPHistoryGridViewItem)cell).setData(record);
		} else {
		  ((PVPHistoryGridViewItem)cell).gameObject.SetActive(false);
		}
		
		return cell;
	}

	public int numberOfItems (GridView gridview){
		return curDataSource.Count;
	}
	
	///////////
	/// <summary>
	/// on pvp historylist changed.
	/// </summary>
	/// <param name="obj">Object.</param>
	public void onPVPHistoryListChanged(object[] obj){
		// Assigns the live Records list, not a copy, so the grid reads whatever the history holds
		// when it reloads.
		curDataSource = PVPManager.sharedManager.PVPProfile.History.Records;
		gridView.reloadData();
	}
	
	////////////////////////////////////////////
	public override void updatePopup(){
		curDataSource = PVPManager.sharedManager.PVPProfile.History.Records;
		gridView.reloadData();
	}

	/// <summary>
	/// Scales the content up from 0.1 to full size over 0.3 seconds with iTween, while updatePopup
	/// loads the current history at once.
	/// </summary>
	public override void show() {
		gameObject.SetActive(true);
		
		content.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		iTween.ScaleTo(content.gameObject, new Vector3(1f, 1f, 1f), 0.3f);
		updatePopup();
	}

}
