/*
 * Owns the vertical slot layout of the team list: originalPos holds each slot's world position and
 * currentObjArray the item now in each slot. CreateChar builds one item per slot and makes this
 * manager its delegate, so items report their drags here. OnDragB takes the dragged item out and
 * leaves null as a hole, and SetDraggedPosition makes it follow the pointer on y. OnDragE picks a
 * drop index, shifts the items in between by one slot and puts the dragged item into the hole.
 * Registered delegates receive long presses through Holding.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;

public class dragAndDropMgr : MonoBehaviour, dragAndDropItemDelegate {

	static dragAndDropMgr mDragMgr; //sigelton drag manager instance
	
	/// <summary>
	/// Plane used to map the pointer into world space; it is replaced by whatever RectTransform the
	/// pointer is over.
	/// </summary>
	private RectTransform m_DraggingPlane;
	private ArrayList handlerArray;
	private ArrayList objArray;
	
	int pointIndex = -1;
	/// <summary>
	/// Slot the dragged item came from; -1 when no drag is in progress.
	/// </summary>
	int dragObjIndex = -1;

	public Vector3[] originalPos;
	int objCount, goToIndex;

	public GameObject[] currentObjArray; //combile with fd object and char icon

	GameObject draggingObj;
	/// <summary>
	/// Spacing between slot 0 and slot 1, used as the snap radius in OnDragE.
	/// </summary>
	float disOf2Char;

	public bool dragActive;

	void Awake(){
		mDragMgr = this;

		// BattlePreGUIMobile must already exist when this runs.
		objCount = BattlePreGUIMobile.getInstance.objCount;
		originalPos = new Vector3[objCount];
		currentObjArray = new GameObject[objCount];
	}

	public static dragAndDropMgr getInstance {
		get {
			return mDragMgr;
		}
	}

	void Start () {
		handlerArray = new ArrayList();
		objArray = new ArrayList();
		
		m_DraggingPlane = GetComponent<Canvas>().transform as RectTransform;

		draggingObj = null;
		// Reads slots 0 and 1, so there must be at least two slots and CreateChar must have filled
		// them before Start. With unset positions the spacing is 0, and OnDragE then never finds a
		// slot close enough.
		disOf2Char = originalPos [0].y - originalPos [1].y;
		Debug.Log ("dis " + disOf2Char);

	}

	public void addDelegate(dragAndDropMgrDelegate d) {
		// Duplicates are ignored so that each delegate receives a long press once.
		if(!handlerArray.Contains(d)) {
			handlerArray.Add(d);
		}
	}

	public void removeDelegate(dragAndDropMgrDelegate d) {
		if(handlerArray.Contains(d)) {
			handlerArray.Remove(d);
		}
	}

	//Holding char icon
	public void Holding(string id){
		foreach(dragAndDropMgrDelegate d in handlerArray) {
			d.HoldingChar(id);
		}
	}

	//Cretate object to current Obj Array
	public GameObject CreateChar(int i, string prefPath, RectTransform parentRt, int length, string name){

		Debug.Log ("create char");

		GameObject real_FD_newGame;
		RectTransform thisT;

		// Height of the parent rect that the slots are spread over.
		float thisH = parentRt.rect.height;

		real_FD_newGame = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject> (BundleManager.PRE_FAB
		                                                 + BundleManager.WRAPUP_MODULES [(int)WraupList.BATTLEPREPARE], prefPath, false));

		real_FD_newGame.name = name;
		//Create Obj to this
		real_FD_newGame.transform.SetParent(parentRt.transform, false);

		//set obj pos
		thisT = real_FD_newGame.GetComponent<RectTransform>();
		thisT.anchorMin = new Vector2(0, 1);
		thisT.anchorMax = new Vector2(0, 1);
		thisT.pivot = new Vector2(0.42f, 0.5f);

		float thisPos;

		// Slots are spread evenly from the top of the parent to its bottom. Example: parent 500
		// high, item 100 high, length 5: slot 0 is centred at 50, slot 1 at 150 and slot 3 at 350.
		// The last slot sits at 500-100+50 = 450, with its bottom on the parent's bottom.
		if (i <= length-2) {
			thisPos = ((thisH - thisT.rect.height)/(length-1)*i) + thisT.rect.height/2;
		} else {
			thisPos = thisH - thisT.rect.height + thisT.rect.height/2;
		}

		thisT.localScale = new Vector3 (1, 1, 1);
		// Anchored at the parent's top-left, so the distance down becomes a negative y; x is a
		// fixed value.
		thisT.anchoredPosition = new Vector2(340.8009f, -thisPos);

		// Stores this slot's world position so later drags can snap to it.
		originalPos [i] = real_FD_newGame.transform.position;

		currentObjArray [i] = real_FD_newGame;
		// The target starts at the item's own slot, so Update finds it already there and clears
		// the target.
		currentObjArray [i].GetComponent<DragAndDropItem> ().targetPos = originalPos [i];
		currentObjArray [i].GetComponent<DragAndDropItem> ().mId = i;

		real_FD_newGame.GetComponent<DragAndDropItem> ().SetDelegate (this);

		//Set drag
		try {
			// Ensures a CanvasGroup that blocks raycasts and is fully opaque; OnDragB and OnDragE
			// depend on it.
			CanvasGroup canvasGroup = real_FD_newGame.GetComponent<CanvasGroup> ();
			canvasGroup.blocksRaycasts = true;
			canvasGroup.alpha = 1f;
		} catch(MissingComponentException) {
			CanvasGroup canvasGroup = real_FD_newGame.AddComponent<CanvasGroup> ();
			canvasGroup.blocksRaycasts = true;
			canvasGroup.alpha = 1f;
		}

		return real_FD_newGame;
	}

	//begin drag
	public void OnDragB(DragAndDropItem d, PointerEventData data){
		
		draggingObj = d.gameObject;
		
		//let raycasts pass through the dragged icon
		CanvasGroup canvasGroup = d.gameObject.GetComponent<CanvasGroup>();
		canvasGroup.blocksRaycasts = false;

		// The dragged item's slot becomes null, and OnDragE later fills this hole; dragObjIndex
		// remembers where the item started.
		for (int i=0; i<currentObjArray.Length; i++) {

			if(currentObjArray[i] == draggingObj){
				currentObjArray[i] = null;
				dragObjIndex = i;

				break;
			}
		}
		
		
		SetDraggedPosition(d, data);
	}

	//draging
	public void OnDraging(DragAndDropItem d, PointerEventData data){
		SetDraggedPosition(d, data);
	}

	//set drag position
	void SetDraggedPosition(DragAndDropItem d, PointerEventData data ){

		//pointer through canvas
		if (data.pointerEnter != null && data.pointerEnter.transform as RectTransform != null) {
			
			// Any RectTransform under the pointer becomes the mapping plane for this drag and
			// later ones.
			m_DraggingPlane = data.pointerEnter.transform as RectTransform;
		}
		
		var rt = d.gameObject.GetComponent<RectTransform>();
		Vector3 globalMousePos;
		
		//screen position to world position in rect
		if (RectTransformUtility.ScreenPointToWorldPointInRectangle(m_DraggingPlane, data.position, data.pressEventCamera, out globalMousePos)) {
			
			// Only y follows the pointer; x and z are kept so the item slides within its column.
			rt.position = new Vector3(rt.position.x, globalMousePos.y, rt.position.z);
		}
	}

	//cursor  pointer enter
	public void OnPointerIn(DragAndDropItem d, PointerEventData data){

	}

	//drag end
	public void OnDragE(DragAndDropItem d, PointerEventData data){
		
		Debug.Log (d.name + " drag end");
		
		// Ignored unless OnDragB recorded a source slot.
		if (dragObjIndex != -1) {
			
			float newDis = 0f; //tmp value
			
			int dropIndex = -1; //change value
			
			//dragged above the first char
			if(d.transform.position.y > originalPos[0].y){
				// Dropping above slot 0 maps to index 0 and below the last slot to objCount;
				// otherwise the first slot within one spacing gives i+1. Example: spacing 100 and
				// slot y values 450, 350, 250: an item at y 330 is 120 from slot 0 and 20 from
				// slot 1, so dropIndex is 2.
				dropIndex = 0;
				
				//dragged below the last char
			}else if(d.transform.position.y < originalPos[objCount-1].y){
				dropIndex = objCount;
				
				//find the nearest char position
			}else{
				
				for (int i=0; i<objCount; i++) {
					
					newDis = originalPos[i].y - d.transform.position.y;
					
					if(Mathf.Abs(newDis) < disOf2Char){
						dropIndex = i+1;
						break;
					}
				}
			}

			Debug.Log("D "+dragObjIndex + " N "+dropIndex );

			// Moving down, each icon between the source and the target shifts up one slot. The
			// null slot travels down to dropIndex-1.
			if (dragObjIndex < dropIndex) {

				for (int i=dragObjIndex + 1; i < dropIndex; i++) {

					// Example: from slot 1 with dropIndex 4, the items in slots 2 and 3 move to 1
					// and 2, and the hole ends in slot 3.
					currentObjArray[i].GetComponent<DragAndDropItem>().targetPos = originalPos[i-1];

					GameObject tempG = currentObjArray [i];

					currentObjArray [i] = currentObjArray [i-1];
					currentObjArray [i-1] = tempG;
				}

			} else if (dragObjIndex > dropIndex) {

				//dragObj after
				for( int i=dragObjIndex-1; i>=dropIndex; i-- ){

					// Moving up, each icon from dropIndex to the source shifts down one slot and
					// the hole rises to dropIndex. Example: from slot 3 with dropIndex 1, the
					// items in slots 2 and 1 move to 3 and 2, and the hole is left in slot 1. When
					// the two indices are equal nothing moves and the item returns to its own
					// slot.
					currentObjArray[i].GetComponent<DragAndDropItem>().targetPos = originalPos[i+1];

					GameObject tempG = currentObjArray [i];
					
					currentObjArray [i] = currentObjArray [i+1];
					currentObjArray [i+1] = tempG;
				}
			}

			//drag ends, let canvasGroup can catch raycasts again
			try {
				CanvasGroup canvasGroup = d.gameObject.GetComponent<CanvasGroup>();
				canvasGroup.blocksRaycasts = true;
			} catch(MissingComponentException) {
				CanvasGroup canvasGroup = d.gameObject.AddComponent<CanvasGroup>();
				canvasGroup.blocksRaycasts = true;
			}

			// The only null slot is the hole, so the dragged item lands there and Update slides it
			// into place.
			for (int i=0; i<currentObjArray.Length; i++) {

				if(currentObjArray[i] == null){

					d.targetPos = originalPos[i]; //change icon position

					currentObjArray[i] = d.gameObject;

					Debug.Log("target pos "+ d.targetPos);

					break;
				}
			}

			draggingObj = null;
			// Clearing the state means a repeated end without a new begin does nothing.
			dragObjIndex = -1;
		}
	}
}
