/*
 * Builds the level-exchange overlay: one add/minus button group per slot, each lined up with its
 * slot's y from dragAndDropMgr.originalPos, plus a points label that BattlePreModule updates.
 * Awake sizes the groups from BattlePreGUIMobile. Start reads currentObjArray, so dragAndDropMgr's
 * items must already be created. Each wired button calls BattlePreModule.ChangeExchangeLV with its
 * slot index and +1 or -1. With a team of fewer than 5, only slots holding a non-FD, non-empty
 * item get listeners and enabled buttons; otherwise every slot does.
 */
using UnityEngine;
using UnityEngine.UI;

public class exchangeLvGUI : MWGUIPageMobile {

	public enum ButtonType{
		ADD = 0,
		MINUS = 1 
	}

	static exchangeLvGUI mExchangeLvGUI;

	/// <summary>
	/// btnTotal is the slot count and btnActive the team size.
	/// </summary>
	int btnActive, btnTotal;

	mButtonG[] btnGroup;
	string GroupPref = "exLVBtnGroup";

	public Text txtPT;
	
	public static exchangeLvGUI getInstance {
		get {
			return mExchangeLvGUI;
		}
	}
	
	void Awake(){
		
		Debug.Log ("EX A");
		
		mExchangeLvGUI = this;

		btnTotal = BattlePreGUIMobile.getInstance.objCount;
		btnGroup = new mButtonG[btnTotal];
		btnActive = BattlePreGUIMobile.getInstance.playerTeamCount;

	}

	// Use this for initialization
	void Start () {

		Debug.Log ("EX S");

		CreateBtnGroup (btnTotal);

		for (int i=0; i<btnTotal; i++) {
			// Buttons are found by the group names that CreateBtnGroup assigned, so it must run
			// first.
			btnGroup[i].btnAdd = GetComp<Button>("btnGroup"+i+"/btn_add");
			btnGroup[i].btnMinus = GetComp<Button>("btnGroup"+i+"/btn_minus");
		}

		for (int i =0; i < btnTotal; i++) {

			if(BattlePreGUIMobile.getInstance.playerTeamCount < 5){

				//char is not empty
				if( !dragAndDropMgr.getInstance.currentObjArray[i].GetComponent<DragAndDropItem>().isFD
				   && !dragAndDropMgr.getInstance.currentObjArray[i].GetComponent<DragAndDropItem>().empty){

					SetBtnListener(btnGroup[i], i);

					//set btn active
					SetBtnActive(btnGroup[i], true);

				}else{

					//set btn inactive
					SetBtnActive(btnGroup[i], false);
				}

			}else{
				SetBtnListener(btnGroup[i], i);
				
				//set btn active
				SetBtnActive(btnGroup[i], true);
			}
		}
		
		Text txtTttle = GetComp<Text>("txt_tittle");
		txtTttle.text = "XXXXXXXXXX";
		
		Text txtPTTittle = GetComp<Text>("txt_ptTittle");
		txtPTTittle.text = "XXXXXXXXXXX";
		
		Text txtDespritive = GetComp<Text>("txt_descript");
		txtDespritive.text ="XXXXXXXXXXXXXXXXXXX";
		
		// BattlePreModule writes the pool into this label after each change.
		txtPT = GetComp<Text> ("txt_pt");
		txtPT.text = "0";
	}

	//set btn listener
	void SetBtnListener(mButtonG b, int index){

		// index and b are captured per call, so each lambda keeps its own slot.
		b.btnAdd.onClick.AddListener (() => {
			BattlePreModule.getInstance.ChangeExchangeLV(index, 1, b);
		});

		b.btnMinus.onClick.AddListener (() => {
			BattlePreModule.getInstance.ChangeExchangeLV(index, -1,b);
		});
	}

	void SetBtnActive(mButtonG btn, bool b){
		btn.btnAdd.interactable = b;
		btn.btnMinus.interactable = b;
	}

	void CreateBtnGroup(int total){

		for (int i=0; i<total; i++) {

			btnGroup[i].Group = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject> (BundleManager.PRE_FAB
			                                                                                                               + BundleManager.WRAPUP_MODULES [3], GroupPref, false));
			btnGroup[i].Group.transform.SetParent(transform, false);
			
			btnGroup[i].Group.name = "btnGroup"+i;
			
			Vector3 orPos = dragAndDropMgr.getInstance.originalPos[i];
			
			// Only y is taken from the slot, so each group sits beside its item; x and z keep the
			// prefab's values.
			btnGroup[i].Group.transform.position = new Vector3(btnGroup[i].Group.transform.position.x, orPos.y, btnGroup[i].Group.transform.position.z);
			
			ChangeCharObj(i);
		}
	}

	void ChangeCharObj(int i){

		DragAndDropItem tObjItem = dragAndDropMgr.getInstance.currentObjArray[i].GetComponent<DragAndDropItem>();

		// FD and empty slots show a grey offset and filled slots a white one; every slot starts at
		// offset 0 with no arrows.
		if(tObjItem.isFD || tObjItem.empty){
			tObjItem.mAdjustLv.color = Color.gray;
		}else{
			tObjItem.mAdjustLv.color = Color.white;
		}

		tObjItem.mAdjustLv.text = "0";
		tObjItem.mDown.enabled = false;
		tObjItem.mUp.enabled = false;

	}

	// Update is called once per frame
	void Update () {
	
	}
}
