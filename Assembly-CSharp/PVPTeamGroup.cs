/*
 * Manages the five team-slot views. It fills each slot from a shared Team, tracks one selected
 * slot in pointDownIndx, and reorders members when a slot is dragged and dropped. Start wires each
 * child slot's drag, drop, long-press and click events to this class, and records each slot's
 * starting position so resetItems can snap slots back. The owning page hands in a Team with
 * setTeams and calls updateTeam after changing it; the drag handlers change that same Team object
 * directly.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;

public class PVPTeamGroup : FensalixBase
{
	/// <summary>
	/// Filled in Awake from the child components in hierarchy order; team position i maps to
	/// teamItems[i].
	/// </summary>
	private PVPTeamBase[] teamItems;

	/// <summary>
	/// Original anchored positions, indexed like teamItems and sized for five slots.
	/// </summary>
	private Vector2[] itemPos = new Vector2[5];

	//team object
	private Team curTeam;

	private bool isPointerdown = false;
	private float startTime = -1f;

	/// <summary>
	/// Serves both as the selected slot returned by SelectedIndex and as the drag source; -1 means
	/// none.
	/// </summary>
	private int pointDownIndx = 0;

	void Awake(){
		this.teamItems = GetComponentsInChildren<PVPTeamBase> ();
	}

	// Use this for initialization
	void Start () {

		for (int i = 0; i < teamItems.Length; i++) {
			teamItems[i].OnItemDidDragDelegate  += PvpTeamItemDidDrag;
			teamItems[i].OnItemDidDropDelegate  += PvpTeamItemDidDrop;
			teamItems[i].OnItemDidLongPressDelegate  += PvpTeamItemDidLongPress;
			teamItems[i].OnItemDidClickInsideDelegate  += PvpTeamItemDidClickInside;
			
			teamItems[i].Index = i;
			// Dragged slots are moved within the parent canvas's transform.
			teamItems[i].setDraggCanvas(GetComponentInParent<Canvas>().transform as RectTransform);
			this.itemPos[i] = teamItems[i].GetComponent<RectTransform>().anchoredPosition;
		}


		// Slots start out non-draggable; owners turn dragging on through setDragable.
		this.setDragable (false);
	}

	public void setDragable(bool v){
		for (int i = 0; i < teamItems.Length; i++) {
			teamItems[i].Dragable = v;
		}
	}
	public void setTeams (Team t){
		curTeam = t;
		updateTeam ();
	}

	// Update is called once per frame
	void Update () {

		// A press held longer than 0.8 seconds opens the detail popup for the member at
		// pointDownIndx. When that slot has a member, the press state is then cleared.
		if(isPointerdown && startTime !=-1)
		{
			float currentTime = Time.time - startTime;
			if(currentTime > 0.8f && startTime !=-1)
			{
				
				GameObject obj = AlertMgr.getInstance.createPopup ((int)AlertMgr.PopUpType.POPUP_CHAR_DETAIL, TeamEditModule.instance.gameObject);
				obj.transform.localScale = Vector3.one;
				obj.SetActive (true);
				if(curTeam.containMemberPosition (pointDownIndx))
				{	
					CardEntity cardEntity = Profile.sharedProfile.PlayerInfoData.getCardByID(curTeam.getIDByPosition(pointDownIndx));
					CharPopupGUIMobile GUI =obj.GetComponent<CharPopupGUIMobile>();
					GUI.setData(cardEntity);
					isPointerdown = false;
					startTime = -1f;
				}
			}
		}
	}

	public void updateTeam(){
		Team team = curTeam;
		if (team != null) {
			int tid = team.TeamID;
			ArrayList ms = team.getMembers();
				
				
			for (int i = 0; i < teamItems.Length; i++) {
				// A slot is enabled and filled with the card's stats only when the team has a
				// member there and the profile finds that card; otherwise it is disabled.
				if(team.containMemberPosition(i)){

						
						CardEntity cardData = Profile.sharedProfile.PlayerInfoData.getCardByID(team.getIDByPosition(i));
						if(cardData!=null)
						{
						
							CardStaticData staticData=StaticDataManager.shareManager.getCardStaticDataByID(cardData.CardId); 
						teamItems[i].setEnable(true);
						teamItems[i].setCharAttributte (cardData.CardId, staticData.ArmyType1, staticData.ArmyType2, cardData.Level, cardData.Hp, cardData.Attack , cardData.Cd, cardData.Dodge , cardData.Ac , cardData.Damage); 
					
			
					}
					else
					{
						teamItems[i].setEnable(false);
					}
				}else{
					teamItems[i].setEnable(false);
				}
			}
			// Re-applies the stored selection so the highlight matches after every refresh.
			this.setSelectedIndex (SelectedIndex);
		}
	}

	public void setSelectedEnable(bool enable){
		for (int  i = 0; i < teamItems.Length; i++) {
			teamItems[i].Selectable = enable;
		}
	}

	public void setSelectedIndex(int idx){
		for (int i = 0; i < teamItems.Length; i++) {
			teamItems[i].setSelected (false);
		}
		// The index is stored even when it is -1, which leaves every slot unhighlighted.
		pointDownIndx = idx;
		if (idx == -1) {
			return;
		}
		teamItems [idx].setSelected (true);

	}

	public void OnDrag (PointerEventData eventData)
	{
		// Dragging or releasing cancels a pending long press.
		isPointerdown = false;
	}

	public int handeTouch(Vector2 pos){
		return -1;
	}

	public void OnPointerUp (PointerEventData eventData)
	{
		isPointerdown = false;
	}

	public int SelectedIndex{
		get{
			return this.pointDownIndx;
		
		}
	}

	public void resetItems(){
		for(int i = 0; i < 5; i ++){
			teamItems[i].GetComponent<RectTransform>().anchoredPosition =this.itemPos[i];
		}
	}

	/// <summary>
	/// Marks the dragged slot as the drop source, which also makes it the selected index.
	/// </summary>
	public void PvpTeamItemDidDrag(PVPTeamBase item){
		for (int i = 0; i < teamItems.Length; i++) {
			if(teamItems[i]== item)
			{
				pointDownIndx = i;
				break;
			}
		}
	}
	
	public void PvpTeamItemDidDrop(PVPTeamBase item){
		float itemMoveY = item.GetComponent<RectTransform> ().anchoredPosition.y;

		
		float itemHigh = item.GetComponent<RectTransform> ().rect.size.y;
		
		// Converts the drop height into a slot. For example, y -150 with height 100 gives
		// floor(-1) = -1, abs 1. y -260 gives floor(-2.1) = -3, so slot 3. The result is clamped
		// to 0–4.
		int idx = (int)(Mathf.Abs((float)Math.Floor ((itemMoveY+itemHigh/2)/itemHigh)));
		
		Debug.Log ("idx " +idx);
		idx = idx <= 0 ? 0 : idx;
		idx = idx >= 4 ? 4 : idx;
		
		// Dropping onto the source slot, or with no source, only snaps the views back.
		if (pointDownIndx == idx || pointDownIndx == -1) {
			
			this.resetItems();
			return;
		}
		if(curTeam.containMemberPosition (pointDownIndx)){
			string id = curTeam.getIDByPosition((pointDownIndx));
			
			this.curTeam.removeMemberByIndex(pointDownIndx);
			
			// Members between the two slots shift by one toward the source. Moving 3 to 1 first
			// vacates 3, then moves 2 to 3 and 1 to 2, before the dragged id lands at 1. The
			// descending order frees each slot before the slot below moves into it; moving 1 to 3
			// ascends the same way.
			if(pointDownIndx > idx){
				for(int i =pointDownIndx; i >= idx;i--){
					if(curTeam.containMemberPosition(i)&& i != pointDownIndx){
						int preIdx = i +1;
						
						string lastId = curTeam.getIDByPosition(i);
						curTeam.removeMemberByIndex(i);
						curTeam.addMembers(lastId , preIdx);
					}
				}
			}else if(pointDownIndx < idx){
				for(int i =pointDownIndx; i <= idx;i++){
					if(curTeam.containMemberPosition(i)&& i != pointDownIndx){
						int nextIdx = i-1;
						
						string nextId = curTeam.getIDByPosition(i);
						curTeam.removeMemberByIndex(i);
						curTeam.addMembers(nextId , nextIdx);
					}
				}
			}
			curTeam.addMembers(id, idx);
		}
		// Selection follows the moved member; the slots are then redrawn and returned to their
		// stored positions.
		setSelectedIndex (idx);
		updateTeam ();
		resetItems ();
	}

	//long press a card will call this function
	public void PvpTeamItemDidLongPress (PVPTeamBase item)
	{
		int idx = item.Index;
		// A long press on a filled slot opens the detail popup for that slot's card.
		if(curTeam.containMemberPosition (idx)){
			GameObject obj = AlertMgr.getInstance.createPopup ((int)AlertMgr.PopUpType.POPUP_CHAR_DETAIL, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			obj.transform.localScale = Vector3.one;
			obj.SetActive (true);
			CardEntity cardEntity = Profile.sharedProfile.PlayerInfoData.getCardByID(curTeam.getIDByPosition(idx));
			CharPopupGUIMobile GUI =obj.GetComponent<CharPopupGUIMobile>();
			GUI.setData(cardEntity);
		}
	}

	public void PvpTeamItemDidClickInside(PVPTeamBase item)
	{
		int idx = item.Index;
		
		// Clicking a slot selects it; the edit page then fills that slot on the next card click.
		setSelectedIndex (idx);
	}

}
