/*
 * Runs the team logic of the battle-preparation screen through one globally reachable instance.
 * Awake sizes the per-slot arrays from BattlePreGUIMobile, so that instance must exist first.
 * Start subscribes to the prepare success and failure events and registers with dragAndDropMgr,
 * which later calls HoldingChar. Level exchange keeps a shared point pool in exchangePT: lowering
 * one slot's level adds a point and raising another spends it. Offsets are stored per slot
 * position in dragAndDropMgr.currentObjArray, and SendRequest turns the filled, fight-active slots
 * into BattleCardData.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class BattlePreModule : MonoBehaviour, dragAndDropMgrDelegate {

	public const int teamCount = 5;

	static BattlePreModule mBattleModule; //sigelton party module instance

	/// <summary>
	/// Total slot count, copied from BattlePreGUIMobile in Awake; it bounds the loop in
	/// SendRequest.
	/// </summary>
	int objCount;

	/// <summary>
	/// Point pool for level exchange. It starts at 0, so a raise is only possible after some
	/// earlier lower.
	/// </summary>
	int exchangePT;

	public string mModuleName;

	/// <summary>
	/// Per-slot fight flags, kept in step with each item's fightActive by OnFightChanged.
	/// </summary>
	public bool[] bCurrentActive_Member;
	/// <summary>
	/// Level offset per slot index, not per character id; the buttons limit it to -10..10.
	/// </summary>
	int[] currentExchangeLV_Member;
	/// <summary>
	/// Sized by playerTeamCount, while the per-slot arrays are sized by objCount.
	/// </summary>
	public int[] currentLV_Member;
	string[] charId;

	public static BattlePreModule getInstance {
		get {
			return mBattleModule;
		}
	}

	void Awake() {
		// The instance is published before anything reads getInstance; a second module would
		// overwrite it.
		mBattleModule = this;

		mModuleName = "battlePreparation";

		objCount = BattlePreGUIMobile.getInstance.objCount;

		bCurrentActive_Member = new bool[objCount];
		currentExchangeLV_Member = new int[objCount];
		currentLV_Member = new int[BattlePreGUIMobile.getInstance.playerTeamCount];

		exchangePT = 0;

	}

	// Use this for initialization
	void Start () {
		//subscribe battle prepare failure event
		ISubscriber failureSubscriber = EventManager.Subscribe (mModuleName + ":onBattlePrepareFailure");
		failureSubscriber.Handler = onBattlePrepareDoActionFail;

		//subscribe battle prepare success event
		ISubscriber successSubscriber = EventManager.Subscribe (mModuleName + ":onBattlePrepareSuccess");
		successSubscriber.Handler = onBattlePrepareDoActionSuccess;

		// Registering lets dragAndDropMgr.Holding forward long presses to HoldingChar; OnDestroy
		// removes the registration.
		dragAndDropMgr.getInstance.addDelegate (mBattleModule);

	}

	private void onBattlePrepareDoActionFail(object[] objects){
		// The handler acts only when the first payload entry equals the event name string.
		if (objects [0].Equals ("onBattlePrepareFailure")) {
			Debug.Log("Battle prepare fail");
		}
	}

	private void onBattlePrepareDoActionSuccess(object[] objects){
		if (objects [0].Equals ("onBattlePrepareSuccess")) {
			// Only the per-day mission mode sends the enter request, using the selected mission's
			// ID; every other mode, including none, does nothing here.
			if(MissionManager.shareManager.SelectedMissionMode!=MissionManager.MissionType.MISSION_NONE)
				if(MissionManager.shareManager.SelectedMissionMode==MissionManager.MissionType.MISSION_PERDAY)
					NetSender.Instance.sendEnterWeeklyMission(MissionManager.shareManager.getSelectedMission().ID);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}



	public void OnClickBack(){

		Debug.Log ("Click back");

		// In step 2, going back restores the fight count to the full team size and shows it.
		if (BattlePreGUIMobile.getInstance.currentStep == 2) {
			BattlePreGUIMobile.getInstance.fightCount = BattlePreGUIMobile.getInstance.playerTeamCount;
			BattlePreGUIMobile.getInstance.txtNumOfMember.text = BattlePreGUIMobile.getInstance.fightCount + "";
		}

		// In step 3, going back also discards every level exchange.
		if (BattlePreGUIMobile.getInstance.currentStep == 3) {
			OnClickResetLv();
		}
	}

	public void OnClickNext(){

		Debug.Log ("Click next");
	}

	public void OnClickResetLv(){

		Debug.Log ("Click Reset lv");

		// The pool and the offsets of filled slots are cleared together, so no points remain that
		// no offset accounts for.
		exchangePT = 0;
		exchangeLvGUI.getInstance.txtPT.text = exchangePT+"";
		
		for(int i=0; i<currentExchangeLV_Member.Length;i++){
			
			ResetAdjustLv(i);
			
		}
	}

	// reset adjust lv to 0
	void ResetAdjustLv(int i){
		
		// The offset is looked up by slot index i in the manager's current order.
		DragAndDropItem tItem = dragAndDropMgr.getInstance.currentObjArray[i].GetComponent<DragAndDropItem>();
		
		// FD and empty slots are left untouched, including their stored offset.
		if(!tItem.isFD && !tItem.empty){
			
			Text txtAdjustLv = tItem.mAdjustLv;
			Image upArrow = tItem.mUp;
			Image downArrow = tItem.mDown;
			
			currentExchangeLV_Member[i] = 0;
			txtAdjustLv.text = "0";
			upArrow.enabled = false;
			downArrow.enabled = false;
			
			// White marks an unchanged level in both the slot and the character stats.
			ChangeCharText(tItem, Color.white, i);
		}	
	}

	public void OnFightChanged( bool b, DragAndDropItem item, int i){
		// The item flag and the slot array are both updated; SendRequest reads the item flag.
		item.fightActive = b;
		bCurrentActive_Member[i] = b;
	}

	//change the char adjust lv
	public void ChangeExchangeLV(int id, int a, mButtonG b){

		// A raise needs at least one point in the pool, while a lower always passes this check.
		// Example: pool 0, minus on a slot at LV 5 with offset 0 gives offset -1 and pool 1; plus
		// on another slot then gives offset +1 and pool 0. Each call moves a between pool and
		// offset, so pool plus the sum of offsets never changes.
		if (exchangePT > 0 || a<0) {
			
			DragAndDropItem tItem = dragAndDropMgr.getInstance.currentObjArray [id].GetComponent<DragAndDropItem> ();

			//lv 1 cannot go down again
			if (BattlePreGUIMobile.getInstance.arrayChar [tItem.mId].LV + currentExchangeLV_Member[id] > 1 || a > 0) {

				// The guard above lets a lower through only while LV plus offset is above 1, so
				// the effective level never drops below 1.
				currentExchangeLV_Member [id] = currentExchangeLV_Member [id] + a;
				exchangePT = exchangePT - a;
				
				tItem.mAdjustLv.text = currentExchangeLV_Member[id]+"";
				// The stats panel shows the effective level, which is base LV plus the offset.
				BattlePreGUIMobile.getInstance.arrayChar [tItem.mId].txtLV.text = (BattlePreGUIMobile.getInstance.arrayChar [tItem.mId].LV + currentExchangeLV_Member[id]) + "";

				if (currentExchangeLV_Member [id] > 0) {
					tItem.mUp.enabled = true;
					tItem.mDown.enabled = false;
					// Colour channels run from 0 to 1, hence 181/255 and 193/255. This tint marks
					// a raised level, red a lowered one and white no change.
					ChangeCharText(tItem, new Color(0,181f/255f,193f/255f,1), id);
					
				} else if (currentExchangeLV_Member [id] < 0) {
					tItem.mUp.enabled = false;
					tItem.mDown.enabled = true;
					ChangeCharText(tItem, Color.red, id);
				}else{
					tItem.mUp.enabled = false;
					tItem.mDown.enabled = false;
					ChangeCharText(tItem, Color.white, id);
				}

				//fluctuation limit -10~10
				if (currentExchangeLV_Member [id] < -9) {
					// Minus is disabled once the offset reaches -10 (the test is < -9) and plus
					// once it reaches +10. Because each press changes the offset by one, the limit
					// is hit exactly.
					b.btnMinus.interactable = false;
				} else {
					b.btnMinus.interactable = true;
				}

				if (currentExchangeLV_Member [id] > 9) {
					b.btnAdd.interactable = false;
				} else {
					b.btnAdd.interactable = true;
				}
			}
		}
		// The pool label refreshes even when the guards rejected the change.
		exchangeLvGUI.getInstance.txtPT.text = exchangePT + "";
	}

	//change char txt
	void ChangeCharText(DragAndDropItem item, Color col, int index){

		// One colour is applied to the slot's offset text and to every stat text of the character
		// at item.mId.
		item.mAdjustLv.color = col;

		BattlePreGUIMobile.getInstance.arrayChar [item.mId].txtLV.color = col;
		BattlePreGUIMobile.getInstance.arrayChar [item.mId].txtHP.color = col;
		BattlePreGUIMobile.getInstance.arrayChar [item.mId].txtATK.color = col;
		BattlePreGUIMobile.getInstance.arrayChar [item.mId].txtSPD.color = col;
		BattlePreGUIMobile.getInstance.arrayChar [item.mId].txtAIM.color = col;

		BattlePreGUIMobile.getInstance.SetTeamCharTxt (BattlePreGUIMobile.getInstance.arrayChar [item.mId], "skill", "skill des", currentExchangeLV_Member[index]);
	}

	//Show char detail panel 
	public void HoldingChar(string id){
		ShowCharPopup (id);
	}

	//create char popup
	void ShowCharPopup(string id){

		// Looks up the player's card by the id passed from the held item.
		CardEntity card = Profile.sharedProfile.PlayerInfoData.getCardByID(id);

		GameObject charP = AlertMgr.getInstance.createPopup(0,gameObject);

		charP.transform.localScale = Vector3.one;
		charP.SetActive (true);

		CharPopupGUIMobile charPop = charP.GetComponent<CharPopupGUIMobile> ();

		charPop.setData(card);
	}

	public void SendRequest(){

		//get the final team data
		List<BattleCardData> battleTeam = new List<BattleCardData>();

		// Walks every slot in the current drag order and skips empty or benched slots.
		for (int i=0; i<objCount; i++) {

			if(!dragAndDropMgr.getInstance.currentObjArray[i].GetComponent<DragAndDropItem>().empty
			   && dragAndDropMgr.getInstance.currentObjArray[i].GetComponent<DragAndDropItem>().fightActive){

				Debug.Log(dragAndDropMgr.getInstance.currentObjArray[i].GetComponent<DragAndDropItem>().id + " lv " + currentExchangeLV_Member[i]);

				string idT = dragAndDropMgr.getInstance.currentObjArray[i].GetComponent<DragAndDropItem>().id;

				// Position is 1-based, so slot 0 becomes position 1; the offset comes from the
				// same slot index.
				battleTeam.Add(new BattleCardData{position = i+1, adjustLevel = currentExchangeLV_Member[i], Id = idT});
			}
		}

		// Each collected entry is only logged here.
		for (int i=0; i<battleTeam.Count; i++) {

			Debug.Log("position:"+System.Convert.ToInt16(battleTeam[i].position) 
			          + " adjust lv:"+System.Convert.ToInt16(battleTeam[i].adjustLevel) 
			          + " id:" + battleTeam[i].Id);
		}
	}

	void OnDestroy() {
		// Unregistering stops the manager's later Holding calls from reaching a destroyed module.
		dragAndDropMgr.getInstance.removeDelegate(this);
	}
}
