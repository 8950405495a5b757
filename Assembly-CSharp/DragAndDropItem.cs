/*
 * Represents one slot in the reorderable team list, with a character icon, a move button and
 * level-offset arrows. Drag events go to the delegate set by SetDelegate only when the manager's
 * dragActive is on and the drag began on the move button. clickMoveBtn records that until the drag
 * ends. Update slides the item toward targetPos, where Vector3.zero means no target, and polls for
 * a long press. Holding the icon longer than 0.8 s calls the delegate's Holding with this item's
 * id once.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class DragAndDropItem : MonoBehaviour, IBeginDragHandler, IEventSystemHandler, IDragHandler, IEndDragHandler, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler{

	public dragAndDropItemDelegate mItemD;

	public bool fightActive = true, empty = true;

	/// <summary>
	/// Movement speed in world units per second; at 60 frames per second each step is about 16.7
	/// units.
	/// </summary>
	int speed = 1000;
	/// <summary>
	/// Vector3.zero means no target, so a target at the world origin would never be animated.
	/// </summary>
	public Vector3 targetPos;
	public bool bMoving;

	public bool dragActive; //drag active or not

	/// <summary>
	/// Set in OnBeginDrag when the press started on the move button and cleared in OnEndDrag; it
	/// gates all drag forwarding.
	/// </summary>
	bool clickMoveBtn;
	public string id; //char id
	public int adjustLv; //adjust lv int
	/// <summary>
	/// Slot index assigned by dragAndDropMgr.CreateChar; it also indexes
	/// BattlePreGUIMobile.arrayChar.
	/// </summary>
	public int mId;

	public Image mUp, mDown;
	public Text mAdjustLv;
	public Button btnIcon;

	public bool isFD;

	bool holding; //is holding icon
	float holdStartTime; //record holding start time

	PointerEventData holdingEventData;

	public void SetDelegate(dragAndDropItemDelegate d) {
		mItemD = d;
	}

	void Awake(){
		bMoving = false;
		// These child paths must exist in the prefab, because a missing child makes GetComponent
		// run on null and throw.
		mUp = transform.FindChild ("CharIcon/middleBtnTran/exchangeLv/up").GetComponent<Image> ();
		mDown = transform.FindChild ("CharIcon/middleBtnTran/exchangeLv/down").GetComponent<Image> ();
		mAdjustLv = transform.FindChild ("CharIcon/middleBtnTran/exchangeLv/Text").GetComponent<Text> ();

	}

	//on pointer down, if pressing on char icon area
	public void OnPointerDown(PointerEventData eventData){
		// Only a press on this slot's character icon shows the frame and starts the long-press
		// timer.
		if(eventData.pointerEnter.GetComponent<Image>() != null && 
		   eventData.pointerEnter.GetComponent<Image>() == BattlePreGUIMobile.getInstance.arrayChar[mId].icon){

			BattlePreGUIMobile.getInstance.arrayChar[mId].frame.enabled = true;
			holding = true;
			holdStartTime = Time.time;
			holdingEventData = eventData;
		}
	}
	//on pointer up , if press on id area
	public void OnPointerUp(PointerEventData eventData){
		// Releasing ends the hold; HoldingOn clears the saved event on its next frame.
		holding = false;
		BattlePreGUIMobile.getInstance.arrayChar[mId].frame.enabled = false;
	}
	//check holding time
	void HoldingOn(){
		if (holdingEventData != null) {
			
			float HoldTime = Time.time - holdStartTime;
			
			//if released,cancel
			if(!holding){
				holdingEventData = null;
			}
			
			//hold over 0.8 sec, create a popup showing char detail
			if(HoldTime > 0.8f){
				// Once past 0.8 s the delegate is told once, because the saved event is cleared
				// right after.
				mItemD.Holding(id);
				holdingEventData = null;
			}
		}
	}

	//begain drag
	public void OnBeginDrag(PointerEventData eventData){

		//if pressing Move button
		if(eventData.pointerPress == BattlePreGUIMobile.getInstance.arrayChar[mId].btnMove.gameObject){
			clickMoveBtn = true;
		}

		// The item is brought to the front and enlarged 10% while dragged. Any pending slide is
		// cancelled so Update does not move it against the pointer.
		if (dragAndDropMgr.getInstance.dragActive && clickMoveBtn) {
			transform.SetAsLastSibling ();
			transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);
			mItemD.OnDragB (this, eventData);
			bMoving = false;
			targetPos = Vector3.zero;
		}
	}

	// dragging
	public void OnDrag(PointerEventData data){

		// Dragging cancels a pending long press.
		holding = false;

		if (dragAndDropMgr.getInstance.dragActive && clickMoveBtn) 
			mItemD.OnDraging (this, data);
	}

	// drag end
	public void OnEndDrag(PointerEventData eventData){

		if (dragAndDropMgr.getInstance.dragActive && clickMoveBtn) {
			transform.localScale = new Vector3 (1, 1, 1);
			mItemD.OnDragE (this, eventData);
			// Cleared so the next drag must again start on the move button.
			clickMoveBtn = false;
		}
	}

	public void OnPointerEnter(PointerEventData data){
		if (dragAndDropMgr.getInstance.dragActive && clickMoveBtn) {

			Debug.Log ("On pointer enter");
			mItemD.OnPointerIn (this, data);
		}
	}

	public void OnPointerExit(PointerEventData data){

		Debug.Log ("On pointer exit");
	}

	void Update(){

		//item move when change target
		if (targetPos != Vector3.zero) {
			// Arrival is judged on y alone because items move vertically between slots;
			// MoveTowards still approaches targetPos on all axes.
			if (!Mathf.Approximately( transform.position.y, targetPos.y)) {
				bMoving = true;
				float step = speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,targetPos,step);
			} else {
				targetPos = Vector3.zero;
				bMoving = false;
			}
		}

		HoldingOn ();
	}
}
