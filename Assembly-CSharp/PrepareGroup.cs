/*
 * Drives a five-slot battle team panel. It finds its PrepareItem children, subscribes to their
 * click, toggle, drag, drop and long-press callbacks, and turns each into a call on
 * BattlePrepareManager.shareManager, which holds the cards by slot position. When that manager
 * reports a change, or a list is handed in through setTeams, updateTeams redraws every slot from
 * the manager's data rather than from the list. Drag and drop reorders cards: it removes the
 * dragged card, shifts the cards between the old and new slot by one, and adds the card back.
 * Start must run before any drop, because resetItems snaps items back to the anchored positions
 * that Start records.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections.Generic;

public class PrepareGroup : MonoBehaviour, IDragHandler, IPointerDownHandler, IPointerUpHandler
{
	/// <summary>
	/// Slot views in child order. Index i is treated as slot position i throughout, and most loops
	/// assume exactly five.
	/// </summary>
	PrepareItem[] teamItems;
    List<PrepareCardEnity> currentDataSource;
	/// <summary>
	/// startTime and isPointerdown drive the long-press timer in Update. OnDrag, OnPointerUp and an
	/// opened popup clear the flag.
	/// </summary>
	float startTime;
	bool isPointerdown;
	int pointDownIndx;
    /// <summary>
    /// The slot the current drag started from, set by PrepareItemDidDrag; -1 after a finished drop
    /// means no drag is pending.
    /// </summary>
    int selectedItemIndex;
    /// <summary>
    /// Last skill display mode (0 active, 1 passive) and property display mode, both reapplied by
    /// updateTeams.
    /// </summary>
    int skillState;
    int propertyState;
    int repairIndex = -1;
    /// <summary>
    /// Resting anchored positions of the five items, recorded in Start and restored by resetItems
    /// after a drop.
    /// </summary>
    Vector2[] itemPos = new Vector2[5];

    void Awake() {
		// Collected in Awake so Start and the handlers can index items by slot.
		teamItems = this.GetComponentsInChildren<PrepareItem> ();
    }
    

	// Use this for initialization
	void Start () 
	{


        for (int i = 0; i < teamItems.Length; i++)
        {
            teamItems[i].RepairClickListener += RepairClick;
            teamItems[i].onToggleChangeDelegate += this.attendFight;
            teamItems[i].OnItemDidDragDelegate += this.PrepareItemDidDrag;
            teamItems[i].OnItemDidDropDelegate += this.PrepareItemDidDrop;
            teamItems[i].OnItemClickInsideDelegate += this.ItemClickInside;
            teamItems[i].OnItemDidLongPressDelegate += this.PrepareItemDidLongPress;
            // itemPos has five entries, so this loop expects no more than five child items.
            this.itemPos[i] = teamItems[i].GetComponent<RectTransform>().anchoredPosition;
        }

        // Any change to the manager's team data triggers a full redraw through updateTeams.
        BattlePrepareManager.shareManager.PrepareValueDidChangeDelegate += this.PrepareValueDidChanged;
	}


	public void PrepareValueDidChanged(PrepareCardEnity p)
	{
		this.updateTeams ();
	}


	/// <summary>
	/// Prepares the item did long press.
	/// </summary>
	/// <param name="item">Item.</param>
    public void PrepareItemDidLongPress(PrepareItem item){
        // idx stays 0 if the item is not in teamItems, so the lookup falls back to slot 0.
        int idx = 0;
        for (int i = 0; i < teamItems.Length; i++) {
            if (teamItems[i] == item) {
                idx = i;
                break;
            }
        }
        if (BattlePrepareManager.shareManager.containsByPosition(idx) ) {
            GameObject fatherLayer = Globals.Instance.GUIManagerMobile.MainScene.gameObject;
            GameObject popUp = AlertMgr.getInstance.createPopup(0, fatherLayer.gameObject);
            popUp.transform.localScale = Vector3.one;
            popUp.SetActive(true);
            CardEntity card = BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(idx).Card;
            if (card != null) {
                CharPopupGUIMobile gui = popUp.GetComponent<CharPopupGUIMobile>();
                gui.setData(card);
            }
            // Clearing the flag keeps Update's timer from opening a second popup for the same
            // press.
            isPointerdown = false;
        }            
	}

	void OnDestroy () 
	{
        for (int i = 0; i < teamItems.Length; i++)
        {
            teamItems[i].RepairClickListener -= RepairClick;
            teamItems[i].onToggleChangeDelegate -= this.attendFight;
            teamItems[i].OnItemDidDragDelegate -= this.PrepareItemDidDrag;
            teamItems[i].OnItemDidDropDelegate -= this.PrepareItemDidDrop;
        }
		BattlePrepareManager.shareManager.PrepareValueDidChangeDelegate -= this.PrepareValueDidChanged;
	}

	public void ItemClickInside(TeamItem item, string key){
		// Only an occupied slot reacts. The key "btnSubLv" lowers the card's level by one step and
		// any other key raises it, and the shown adjustment is refreshed only when the manager
		// accepts the change.
		for (int i = 0; i < teamItems.Length; i++) {			
			if (teamItems [i] == item && BattlePrepareManager.shareManager.containsByPosition(i)) {
				if (key.Equals ("btnSubLv")) {	
					if (BattlePrepareManager.shareManager.subtratePrepareLevel(i)) {
						teamItems [i].setAdjustLevel (BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).DeductLevelPoint);
					}
				} else {
					if (BattlePrepareManager.shareManager.AddPrepareLevel(i)) {
						teamItems [i].setAdjustLevel (BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).DeductLevelPoint);
					}
				}
				break;
			}			
		}		
	}

    private void RepairClick(TeamItem item)
    {
        Debug.Log(item);
        for (int i = 0; i < teamItems.Length; i++)
        {
            if (teamItems[i] == item && BattlePrepareManager.shareManager.containsByPosition(i))
            {
                // Passes the slot's card to CardManager's repair check; empty slots are ignored.
                CardEntity card = BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).Card;
                
                CardManager.shareManager.checkRepair(card);

                
                break;
            }
        }
    }

	/// <summary>
	/// Handles a slot's attend toggle. Turning it on adds the slot's card as a fight member tagged
	/// with a player UUID; turning it off moves the card to the stay list and deselects the item;
	/// an empty slot only disables the item.
	/// </summary>
	private void attendFight(TeamItem item, bool v){
		Debug.Log (item);
		for (int i = 0; i < teamItems.Length; i++) {
			if (teamItems [i] == item) {
                if (BattlePrepareManager.shareManager.containsByPosition(i))
                {
                    CardEntity card = BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).Card;
                    bool isFriend  = FriendManager.shareFriendManager.containsFriend(card.Id);
                    if (card != null || isFriend) {
                        if (v)
                        {
                            // For a friend card the UUID comes from the friend currently set as
                            // target, and nothing is added if that UUID is empty; otherwise the
                            // local player's UUID from the profile is used.
                            if (isFriend)
                            {
                                FriendProfile f = FriendManager.shareFriendManager.getTarget();
                                string uuid = f.uuid;
                                if (uuid.Length > 0)
                                {
                                    // if the member is friend, add the member with friend flag
                                    BattlePrepareManager.shareManager.addFightMember(card, i, isFriend, uuid);
                                }
                            }
                            else 
                            {
                               
                                BattlePrepareManager.shareManager.addFightMember(card, i, isFriend,Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PLAYER_UUID"));
                            }
                            
                            // enable the toggle
                            
                            item.setEnable(true);
                            
                        }
                        else
                        {
                            // find the card via board position from entity array
                            BattlePrepareManager.shareManager.addStayMember(BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i));
                            item.setSelected(false);
                        }
                    }
                }
                else
                {
                    item.setEnable(false);
                }


				break;
			}
		}
		
	}

	// Update is called once per frame
	void Update () 
	{
		if (isPointerdown) {
			// Long press: once the pointer has been held for more than 0.8 seconds since
			// startTime, a character popup opens under the team edit module and shows the slot's
			// card.
			float contentTime = Time.time;
			float durTime = contentTime - startTime;		
			if(durTime > 0.8f){
                GameObject fatherLayer = TeamEditModule.instance.gameObject;
                GameObject popUp = AlertMgr.getInstance.createPopup(0, fatherLayer.gameObject);
                popUp.transform.localScale = Vector3.one;
                popUp.SetActive(true);
                if (BattlePrepareManager.shareManager.containsByPosition(this.pointDownIndx)) {
                    CardEntity card = BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(this.pointDownIndx).Card;
                    if (card != null)
                    {
                        CharPopupGUIMobile gui = popUp.GetComponent<CharPopupGUIMobile>();
                        gui.setData(card);
                    }
                    // The flag is cleared only for an occupied slot; for an empty one the check
                    // runs again on later frames.
                    isPointerdown = false;
                }                
			}
						
		}

	}

	public void setTeams(List<PrepareCardEnity> list){
		// The list serves only as a non-null gate for updateTeams; the slot contents come from
		// BattlePrepareManager.
		currentDataSource = list;
        this.updateTeams();
	}

    /// <summary>
    /// Updates the teams.
    /// </summary>
	private void updateTeams()
	{
		// Nothing is redrawn until a list has been set through setTeams.
		List<PrepareCardEnity> list = currentDataSource;
        bool isSetFredFrame = false;
		if (list != null) {
			// Walks the five slot positions. An occupied slot gets its frame, stats and level
			// buttons, and an empty one is disabled.
			for (int i = 0; i < 5; i++) {				
				if (BattlePrepareManager.shareManager.containsByPosition (i)) {
					PrepareCardEnity p = BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i);
					CardEntity card = p.Card;
					if (card != null) {
						CardStaticData s = StaticDataManager.shareManager.getCardStaticDataByID (card.CardId);
						teamItems [p.Position].setEnable (true);
						teamItems [p.Position].changeDisplayProperty (propertyState);
                        // Friend cards get the friend frame and the player's own cards get the
                        // character frame.
                        Sprite borderSp = p.IsFriend ? ((Sprite)Object.Instantiate(Resources.Load("common/uiv2/Battle_Prepare_Friend_Block",typeof(Sprite)))) : ((Sprite)Object.Instantiate(Resources.Load("common/uiv2/Battle_Prepare_Char_Block", typeof(Sprite))));
						teamItems [p.Position].setFrameBoundaryImage (borderSp, Color.white);
						teamItems [p.Position].setDisableTextColorVisbile (true);
                        if (p.IsFriend) {isSetFredFrame = true;}

						// Stats are interpolated in a straight line between the card's minimum and
						// maximum by level, with the pending adjustment included. Example: level 6
						// with MaxLevel 11 gives factor 5/10 = 0.5, so MinHp 100 and MaxHp 300
						// give round(200 * 0.5) + 100 = 200.
						int characterLevel = card.Level + p.DeductLevelPoint;
						double factor = ((double)characterLevel - 1) / ((double)s.MaxLevel - 1);
                        // With MaxLevel 1 the formula would divide by zero, so the factor is fixed
                        // at 1 and every stat takes its maximum.
                        factor = (s.MaxLevel == 1) ? 1 : factor;
						int hp =  (int)System.Math.Round((s.MaxHp - s.MinHp) * factor) + s.MinHp;
						int ap =  (int)System.Math.Round((s.MaxAttack - s.MinAttack) * factor) + s.MinAttack;
						int cd =  (int)System.Math.Round((s.MaxCd - s.MinCd) * factor) + s.MinCd;
						int dg =  (int)System.Math.Round((s.MaxDodge - s.MinDodge) * factor) + s.MinDodge;
						int ac =  (int)System.Math.Round((s.MaxAc - s.MinAc) * factor) + s.MinAc;
                        int adjustPoint = p.DeductLevelPoint;

						// Differences from the card's own stats. They are forced to 0 when no
						// adjustment is pending, so no change is shown.
						int hp_tmp = hp - card.Hp;
						int ap_tmp = ap - card.Attack;
						int cd_tmp = cd - card.Cd;
						int dg_tmp = dg - card.Dodge;
						int ac_tmp = ac - card.Ac;

						hp_tmp = (adjustPoint == 0) ? 0 : hp_tmp;
						ap_tmp = (adjustPoint == 0) ? 0 : ap_tmp;
						cd_tmp = (adjustPoint == 0) ? 0 : cd_tmp;
						dg_tmp = (adjustPoint == 0) ? 0 : dg_tmp;
						ac_tmp = (adjustPoint == 0) ? 0 : ac_tmp;

						teamItems [p.Position].setCharAttributte (card.CardId, s.ArmyType1, s.ArmyType2, 
							                                             characterLevel, hp, ap, cd, dg, ac, card.Damage, adjustPoint,
                            hp_tmp, ap_tmp, cd_tmp, dg_tmp, ac_tmp);

                        teamItems[p.Position].setAdjustLevel(p.DeductLevelPoint);
						// With no adjustment points pending, the add button is turned off, and the
						// subtract button also goes off at level 1 or at the -5 floor.
						if (BattlePrepareManager.shareManager.TotalAdjustLevelPoint () == 0) {
							teamItems [p.Position].enableAddLevelToggle (false);
                            if (BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).CurrentLevel == 1 || BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).DeductLevelPoint == -5)
                            {
								teamItems [p.Position].enableSubLevelToggle (false);
							}
						}
                        else if (BattlePrepareManager.shareManager.TotalAdjustLevelPoint() == 0 && BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).CurrentLevel != 1)
                        {
                            teamItems[p.Position].enableAddLevelToggle(false);
                        }
                        else if (BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).CurrentLevel == 1 && BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).Card.getStaticData().MaxLevel != 1)
                        {
                            teamItems[p.Position].enableSubLevelToggle(false);
                        }
                        else if (BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).Card.getStaticData().MaxLevel == 1)
                        {
                            teamItems[p.Position].enableSubLevelToggle(false);
                            teamItems[p.Position].enableAddLevelToggle(false);
                        }
                        else if (BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).CurrentLevel == BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).Card.getStaticData().MaxLevel)
                        {
                            teamItems[p.Position].enableAddLevelToggle(false);
                        }
                        else if (BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).DeductLevelPoint == -5)
                        {
                            
                            teamItems[p.Position].enableSubLevelToggle(false);
                        }
						else {
							// Both buttons are enabled only when no limit is hit.
							teamItems [p.Position].enableSubLevelToggle (true);
							teamItems [p.Position].enableAddLevelToggle (true);
						}					
					}
						
				} else {
					// Empty slot. Slot 4 is still framed as the friend slot, in gray, unless a
					// friend card was drawn in an earlier slot during this pass.
					teamItems[i].setEnable(false);
                    if (i == 4 && !isSetFredFrame)
                    {
                        Sprite borderSp = ((Sprite)Object.Instantiate(Resources.Load("common/uiv2/Battle_Prepare_Friend_Block", typeof(Sprite))));
                        teamItems[i].setFrameBoundaryImage(borderSp, Color.gray);
                        teamItems[i].setDisableTextColorVisbile(true);
                    }
				}
					
			}
            // Skill texts are refreshed last with the stored mode, so they match the new slot
            // contents.
            changeDisplaySkillProperty(skillState);
        }
	}

    public void changeDisplayProperty(int state)
    {
        // Stored so that updateTeams applies the same mode to the items it redraws.
        this.propertyState = state;
        for (int i = 0; i < this.teamItems.Length; i++)
        {
            this.teamItems[i].changeDisplayProperty(state);
        }
        this.updateTeams();
    }

    public void changeDisplaySkillProperty(int state)
    {
        this.skillState = state;
        // State 0 shows the active skill and 1 the passive one; an empty slot gets blank text and
        // display mode 2.
        for (int i = 0; i < 5; i++)
        {
            if (BattlePrepareManager.shareManager.containsByPosition(i))
            {
                CardEntity card = BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i).Card;
                if (card != null)
                {
                    //set Skill name and description by active or passive
                    if (state == 0)
                    {
                        SkillInfoStaticData activeSkill = SkillManager.Instance.getActiveSkillInfo(card.GetAttackSkillID());
                        if (activeSkill != null)
                        {
                            this.teamItems[i].setSkillText(activeSkill.Name, activeSkill.Desc);
                        }
                    }
                    else if (state == 1)
                    {
                        SkillInfoStaticData passiveSkill = SkillManager.Instance.getPassiveSkillInfo(card.GetPassiveSkillID());
                        if (passiveSkill != null)
                        {
                            this.teamItems[i].setSkillText(passiveSkill.Name, passiveSkill.Desc);
                        }
                    }
                    // Applied even when the skill lookup found nothing, so the item switches mode
                    // and keeps its earlier text.
                    this.teamItems[i].setDisplaySkill(state);

                }
            }
            else
            {
                this.teamItems[i].setSkillText(string.Empty, string.Empty);
                this.teamItems[i].setDisplaySkill(2);
            }
        }
    }

    public void OnDrag(PointerEventData eventData) {
		// Any drag cancels the pending long press.
		isPointerdown = false;
    }

	public void OnPointerDown (PointerEventData eventData)
	{
	}

    public void setSelectedIndex(int idx) {
        // idx must be within 0..teamItems.Length-1. Every item is deselected first, so only one
        // stays selected.
        for(int i = 0 ; i< teamItems.Length;i++){
           this.teamItems[i].setSelected(false);
        }
        this.teamItems[idx].setSelected(true);
    }

	/// <summary>
	/// Handeles the touch.
	/// </summary>
	/// <returns>The touch.</returns>
	/// <param name="pos">Position.</param>
    public int handeTouch(Vector2 pos) {
		// Always returns -1.
		return -1;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isPointerdown = false;
    }



    public void PrepareItemDidDrag(PrepareItem item) {
        for (int i = 0; i < this.teamItems.Length; i++)
        {
            if (teamItems[i] == item) {
                // Remembers the source slot for PrepareItemDidDrop.
                selectedItemIndex = i;
                break;
            }

        }
    }

    public void PrepareItemDidDrop(PrepareItem item) {
        float yPos = item.GetComponent<RectTransform>().anchoredPosition.y;
        float itemHeight = item.GetComponent<RectTransform>().rect.size.y;
        // The target slot comes from the item's vertical anchored position, rounded to whole item
        // heights and clamped to 0..4. Example: height 100 and y -230 give (-230 + 50) / 100 =
        // -1.8, which rounds to -2, so slot 2.
        int idx = Mathf.Abs(Mathf.RoundToInt((yPos +  itemHeight/ 2) / itemHeight));
        idx = idx <= 0 ? 0 : idx;
        idx = idx >= 4 ? 4 : idx;
        // A drop on the source slot, or with no pending drag, only snaps the items back.
        if (selectedItemIndex == idx || selectedItemIndex == -1) {
            this.resetItems();
            return;
        }
       
        Debug.Log("idx " + idx);
        if (BattlePrepareManager.shareManager.containsByPosition(selectedItemIndex)) {
            PrepareCardEnity p = BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(selectedItemIndex);
            // The dragged card is taken out first, so its slot is free while the others shift.
            BattlePrepareManager.shareManager.removeFightMember(p);
            // Moving up, for example from slot 3 to 1, shifts the cards in slots 2 and 1 down to 3
            // and 2. The loop runs outward from the freed slot, so each card moves into a slot
            // that is already empty.
            if (selectedItemIndex > idx)
            {
                // 向上
                for (int i = selectedItemIndex; i >= idx; i--)
                {
                    if (BattlePrepareManager.shareManager.containsByPosition(i) && (i != selectedItemIndex))
                    {
                        int newPosition = i + 1;
                        PrepareCardEnity p1 = BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i);
                        p1.Position = newPosition;
                    }
                }
            }
            else if (selectedItemIndex < idx) {
                //向下
                for (int i = selectedItemIndex; i <= idx; i++) {
                    if (BattlePrepareManager.shareManager.containsByPosition(i) && (i != selectedItemIndex))
                    {
                        // Moving down, for example from slot 1 to 3, shifts the cards in slots 2
                        // and 3 up to 1 and 2.
                        int newPosition = i - 1;
                        PrepareCardEnity p1 = BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(i);
                        p1.Position = newPosition;
                    }
                }
            }
            // The dragged card takes the target slot and is added back to the fight members.
            p.Position = idx;
            BattlePrepareManager.shareManager.addFightMember(p);
        }
        // Clears the pending drag, redraws from the manager's current team, then snaps every item
        // back to its resting position.
        selectedItemIndex = -1;
        this.setTeams(BattlePrepareManager.shareManager.getPrepareTeam());
        this.resetItems();
    }

    public void resetItems()
    {
        for (int i = 0; i < 5; i++)
        {
            // Covers five items, matching the positions stored in Start.
            this.teamItems[i].GetComponent<RectTransform>().anchoredPosition = this.itemPos[i];

        }

    }


    public void setState(BattlePrepareStage stage)
    {
        // Passes the stage to the first five items.
        for (int i = 0; i < 5; i++)
        {
            teamItems[i].setState(stage);
        }

    }

    public void setDragable(bool v) {
        for (int i = 0; i < 5; i++)
        {
            // Turns dragging on or off for the first five items.
            teamItems[i].setDragable(v);
        }
    }
}
