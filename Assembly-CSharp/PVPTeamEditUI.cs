/*
 * Drives a screen where the player fills a five-slot team from their card list. The grid shows a
 * remove cell at index 0 followed by every card in curDataSource, so grid index n maps to card
 * n-1. Clicking a card writes it into the slot selected in PVPTeamGroup and advances that
 * selection. pageDidLoad reads the edit mode from the bundle, then loads that team and the sorted
 * cards and reloads the grid. Depending on the mode, the back and next buttons send the edited
 * team, start a PVP match against the bundled rival, or return to the PVP screen.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class PVPTeamEditUI : MWGUIPageMobile, CardManagerDelegate ,IGridViewDataSourceDelegate, IGridViewDelegate
{
	private PVPTeamGroup teamViewGroup;
	private Text txtCardLimit;
	private Button btnNext;
	private Button btnBack;
	GridView gridView;
	/// <summary>
	/// Grid data; the grid item at index n shows curDataSource[n-1] because index 0 is reserved for
	/// the remove cell.
	/// </summary>
	List<CardEntity> curDataSource = new List<CardEntity> ();

	private GameObject selectedBG;

	private Team curTeam = new Team();

	/// <summary>
	/// Used as is when the bundle lacks kPVPEditingTeam; the code compares it against
	/// PVPManager.VIEW_TEAM_EDIT_MODE values to pick button behaviour.
	/// </summary>
	private int editMode = 2;

	public override void pageDidLoad (Dictionary<string, object> bundleDatas)
	{
		base.pageDidLoad (bundleDatas);
		// All setup happens only when the bundle carries kPVPEditingTeam; without it the grid
		// never receives its delegates or data.
		if (bundleDatas != null) {
			if(bundleDatas.ContainsKey("kPVPEditingTeam"))
			{
				editMode = System.Convert.ToInt32 (bundleDatas ["kPVPEditingTeam"]);
				if (editMode == (int)PVPManager.VIEW_TEAM_EDIT_MODE.MODE_PVP_TEAM_EDIT) {
					btnNext.gameObject.SetActive (false);
				} 
				
				setTeam (PVPManager.sharedManager.getTeam(editMode));
				curDataSource = CardManager.shareManager.applySorting (CardManager.shareManager.CardList, -1, false);
				gridView.Column = 5;
				gridView.paddingSize = new Vector2 (30, 30);
				// The delegates must be set before reloadData, because reloading asks this class
				// for the item count, item size and cells.
				gridView.setGridViewDelegate (this);
				gridView.setDataSourceDelegate (this);
				gridView.reloadData ();

				updateCardLimit (CardManager.shareManager.CardList.Count, CardManager.shareManager.getMaxCardSlot ());


			}
		}
	}
	protected override void Awake () {
		base.Awake ();
		GetComp<Text> ("TopBar/btnBack/Text").text = MultiLanguage.Format ("com/button/Back");
		txtCardLimit = GetComp<Text> ("Content/CardViewer/CardViewerBackground/header/Text");
		btnBack = GetComp<Button> ("TopBar/btnBack");
		btnNext = GetComp<Button> ("nextBtn");
		gridView = GetComp<GridView>("Content/CardViewer/CardViewerBackground/body");
		this.teamViewGroup = GetComp<PVPTeamGroup>("TeamsGroup");

		// Both buttons route to onButtonClick, which tells them apart by reference.
		btnBack.onClick.AddListener (()=>{ onButtonClick (btnBack);});
		btnNext.onClick.AddListener (()=>{ onButtonClick (btnNext);});
		// Registration here is paired with removal in OnDestroy, so CardManager stops calling
		// cardListDidChange once the page is gone.
		CardManager.shareManager.addDelegate (this);
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnDestroy(){
		CardManager.shareManager.removeDelegate (this);
	}

	void setTeam(Team team){
		this.curTeam = team;
		teamViewGroup.setTeams (curTeam);
		teamViewGroup.setDragable (true);
	}

	void onButtonClick(Button btn){
		if (btn == this.btnBack) {
			if (editMode == (int)PVPManager.VIEW_TEAM_EDIT_MODE.MODE_PVP_TEAM_EDIT) {
				// send to server
				if (curTeam.getMembers ().Count > 0) {
					NetSender.Instance.sendPVPTeamEditRequest (this.curTeam);
					Globals.Instance.GUIManagerMobile.CreateUI ("UI_PVP");
				} else {
					ErrorHandler.showError (503, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
				}
			} else {
				Globals.Instance.GUIManagerMobile.CreateUI ("UI_PVP");
				
			}
		} else if (btn == this.btnNext) {
			if (editMode == (int)PVPManager.VIEW_TEAM_EDIT_MODE.MODE_PVP_TEAM_EDIT) {
				NetSender.Instance.sendPVPTeamEditRequest (curTeam);
			} else if (bundles.ContainsKey ("kPVPRivalProfile")) {
				if (curTeam.getMembers ().Count > 0) {
					PVPRankProfile profile = (PVPRankProfile)bundles ["kPVPRivalProfile"];

					// send to server
					NetSender.Instance.sendStartPVPRequest (new object[]{ 1, profile.IsNPC, profile.PlayerUUID, curTeam });
					PVPManager.sharedManager.saveAttackTeam ();

					FightDataReceiver.getInstance ().SetPvPBattleTeam (curTeam, profile);
				} else {
					ErrorHandler.showError (503, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
				}
			}
		}

	}


	//long press a card will call this function
	public void gridViewItemDidLongPress (GridView gridview, GridViewItem cell, int idx)
	{
		// Index 0 is the remove cell, so it has no card to show; any other index reads card idx-1
		// and shows it in a popup of type 0.
		if (idx != 0) {
			var cardEntity = curDataSource[idx-1];
			
			GameObject obj = AlertMgr.getInstance.createPopup (0, this.gameObject);
			obj.transform.localScale = Vector3.one;
			obj.SetActive (true);

			CharPopupGUIMobile GUI =obj.GetComponent<CharPopupGUIMobile>();
			GUI.setData(cardEntity);
	}
	}

	//click a gridview cell will call this function
	public void gridViewItemDidClick (GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		Debug.Log(idx);

		// Clicking the remove cell clears whichever team slot is selected, then redraws the slots.
		if (idx == 0) {
			int selectedIndex = teamViewGroup.SelectedIndex;
				curTeam.removeMemberByIndex(selectedIndex);
				teamViewGroup.updateTeam();
		}else if(idx < curDataSource.Count + 1)
		
		{
			// The highlight is created on the first card click. It is 20 by 12 larger than a cell,
			// so 110 by 102 from the 90 by 90 size. It is parented to the grid container and made
			// the first sibling so it draws beneath the cells; later clicks only move it.
			if(selectedBG == null){

				Vector2 size = this.gridViewDidCreateItemSize(gridview);
				selectedBG = Globals.Instance.CreateSelectBG(new Vector2(size.x+20, size.y +12));
				selectedBG.transform.SetParent(gridview.containner);
				selectedBG.transform.SetAsFirstSibling();
				
				selectedBG.transform.position = cell.transform.position;
				selectedBG.transform.localScale = Vector3.one;
			}else{

				
				selectedBG.transform.position = cell.transform.position;
			
			}

			var card = curDataSource[idx -1];
		
			// The card is placed only when a slot is selected, the card is not already in the
			// team, and its category is neither CAT_WORK nor CAT_NFT. The slot's previous occupant
			// is removed first.
			if(teamViewGroup.SelectedIndex != -1 && card !=null 
			   && !curTeam.containMember(card.Id) 
			&& card.getStaticData().Category !=cardCategory.CAT_WORK 
			&& card.getStaticData().Category !=cardCategory.CAT_NFT )
			{
				int selectedIndex = teamViewGroup.SelectedIndex;
				curTeam.removeMemberByIndex(selectedIndex);
				curTeam.addMembers(card.Id, selectedIndex);
				teamViewGroup.updateTeam();

			
				// Selection then advances so cards can be picked one after another. Past slot 4 it
				// becomes -1: filling slot 4 leaves no slot selected, and later clicks only move
				// the highlight.
				selectedIndex = selectedIndex +1;
				selectedIndex = selectedIndex >4?-1:selectedIndex;

				teamViewGroup.setSelectedIndex(selectedIndex);
			}
		}
	}

	
	//when a gridview's cell is added to it, it will invoke this function to get a cell
	public void gridViewDidUpdateCell (GridView gridview, GridViewItem cell, int idx, Vector2 offset){
		// Refreshes the enabled state of an existing cell. The remove cell only shows its label; a
		// card cell is disabled when its category is CAT_WORK or CAT_NFT, or when its id is
		// already in the team.
		if (idx == 0) {
			Text t = cell.transform.Find ("bound").Find ("Text").GetComponent<Text> ();
			t.gameObject.SetActive (true);
			t.text = MultiLanguage.Format("teamEdit/button/remove");
		}else if(idx <= curDataSource.Count){
			CardEntity ce = curDataSource [idx - 1];
			if (ce != null) {
				WarGridViewItem item = ((WarGridViewItem)cell);
				item.setEnable (true);

				if (ce.getStaticData().Category ==cardCategory.CAT_WORK || ce.getStaticData().Category == cardCategory.CAT_NFT) {
					item.setEnable (false);
				}
				foreach(var tids in curTeam.getMembers()){
					if(ce.Id.Equals((string)tids)){
						item.setEnable (false);
					}
				}
				
			}
		}
	}
	//how about the cell's size
	public Vector2 gridViewDidCreateItemSize (GridView gridview){
		return new Vector2 (90, 90);
	}

	//when a gridview's cell will be added to it, it will invoke this function to get a cell
	public GridViewItem gridViewDidCreateItem (GridView gridview, int idx) {
		// Reuses a queued item when the grid has one, otherwise instantiates the UI_TeamWarItem
		// prefab. Either way the item is later cast to WarGridViewItem, so the prefab must carry
		// that component.
		GridViewItem item = gridview.dequeGridItem ();
		
		if (item == null) {
			GameObject obj = (GameObject)GameObject.Instantiate (Resources.Load ("common/UI_TeamWarItem"));
			item = obj.GetComponent<WarGridViewItem>();
			item.idx = idx;

		}
		
		// The remove cell gets the delete icon, centred localized text and a fully transparent
		// bound image.
		if (idx == 0) {
			WarGridViewItem gridItem = (WarGridViewItem)item;
			gridItem.setEnable(true);
			gridItem.showMask(false);
			gridItem.showLock(false);
			gridItem.setTextVisible(true, TextAnchor.MiddleCenter, Vector2.zero);
			gridItem.setContentImage((Sprite)Resources.Load ("common/Team_Edit_Del", typeof( Sprite)) );
			gridItem.setText(MultiLanguage.Format("teamEdit/button/remove"));
			gridItem.setTextColor(Color.white);
			gridItem.setDamage(0);
			item.transform.FindChild("bound").GetComponent<Image>().color = new Color(0,0,0,0);
		}else if(idx <= curDataSource.Count){
			
			
			CardEntity ce = curDataSource[idx - 1];
			
			if (ce != null) {
				
				
				CardStaticData c = StaticDataManager.shareManager.getCardStaticDataByID(ce.CardId);
				Sprite cardSprite  = Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}" , c.cardID), GameDefine.CARD_ICON));
				
				// The frame texture is chosen from the card's two army types through
				// CardManager.getCardIconFrameBorder and loaded from cardAccessory.
				Sprite frame = Utils.TextureToSprite((Texture2D)Resources.Load(string.Format("cardAccessory/{0}" , CardManager.getCardIconFrameBorder(c.ArmyType1,c.ArmyType2)), typeof(Texture2D)));
				WarGridViewItem gridItem = (WarGridViewItem)item;
				
				gridItem.setFrameBorder(frame);
				gridItem.setEnable(true);
				gridItem.setTextVisible(false, TextAnchor.MiddleCenter, Vector2.zero);
				gridItem.showLock(ce.IsLock);
				gridItem.setContentImage(cardSprite);
				gridItem.setDamage(0);
				// SortType 0 shows the card's star level. Any other sort type shows the sorted
				// stat as text below the icon: for example, 3 shows Attack and 8 shows the static
				// sell price. Unlisted types show an empty string.
				if (CardManager.shareManager.SortType == 0) {
					gridItem.setStar(c.StarLevel);
				}else{
					gridItem.showMask(false);
					gridItem.setTextVisible(true, TextAnchor.LowerCenter, new Vector2(0, -10));
					
					int type = CardManager.shareManager.SortType;
					switch (type) {
					case 5:
						gridItem.setText(String.Format ("{0}", ce.Ac));
						break;
					case 3:
						gridItem.setText(String.Format ("{0}", ce.Attack));
						break;
					case 4:
						gridItem.setText(String.Format ("{0}", ce.Cd));
						break;
					case 7:
						gridItem.setText(String.Format ("{0}", ce.Damage));
						break;
					case 6:
						gridItem.setText(String.Format ("{0}", ce.Dodge));
						break;
					case 2:
						gridItem.setText(String.Format ("{0}", ce.Hp));
						break;
					case 1:
						gridItem.setText(String.Format ("{0}", ce.Level));
						break;
					case 8:
						gridItem.setText(String.Format ("{0}", ce.getStaticData().InitalSellPrice));
						break;
					default:
						gridItem.setText(String.Format ("{0}", (""  )));
						break;
					}
				}
				
				// Cards already in the team, and CAT_WORK cards, are disabled so they read as
				// unavailable.
				foreach(var tids in curTeam.getMembers()){
					if(ce.Id.Equals((string)tids)){
						gridItem.setEnable (false);
					}
				}
				if (ce.getStaticData().Category == cardCategory.CAT_WORK) {
					gridItem.setEnable (false);
				}
			}
		}
		// numberOfItems returns Count+1, so idx tops out at Count; any larger index gets its item
		// hidden.
		if(idx > curDataSource.Count){
			item.gameObject.SetActive(false);
		}

	
		return item;
	}

	//how many cell we need to conatiner our items
	public int numberOfItems (GridView gridview){
		// One extra item for the remove cell at index 0.
		return curDataSource.Count + 1;
	}



	/// <summary>
	/// Produces text such as the localized limit label followed by "45 / 100".
	/// </summary>
	public void updateCardLimit(int totalCard, int maxCard){
		this.txtCardLimit.text = string.Format ("{0} {1} / {2}",MultiLanguage.Format("myCard/info/limit") ,totalCard, maxCard);
	}

	/// <summary>
	/// CardManager calls this when its list changes. The new list replaces the data source as
	/// received and the grid reloads; the card limit text is not updated here.
	/// </summary>
	public void cardListDidChange (List<CardEntity> list)
	{
		curDataSource = list;
		gridView.reloadData ();
	}

	
}
