/*
 * Lays out a vertical list of rows supplied by a CCTableViewDelegate under a container
 * RectTransform. It tracks the live row objects, a pool of deactivated ones and the indices in
 * use. Start calls reloadData, which pools the live rows and has resetLayout ask the delegate for
 * the count, heights and objects, stacking rows downward. Once laid out, Update runs
 * tableViewOnScroll each frame to pool rows outside the index range that the container's y offset
 * yields. Row names hold their index as text, which int.Parse reads back.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CCTableView : UIBehaviour,IDropHandler,IPointerDownHandler{

	/// <summary>
	/// removeOutOfViewCell moves a row from the live list to the pool and drops its index from
	/// usingCellset, keeping all three in step.
	/// </summary>
	public ArrayList mAllCellsList = new ArrayList(); //created cell list
	public ArrayList mReuseCellsList = new ArrayList();// recycled cells list
	public HashSet<int> usingCellset = new HashSet<int>();
	public GameObject mcontainner;
	private Vector2 mviewSize;
	private Vector2 mcontentOffset;  //content offset position
	private int minnerCellCount;

	private CCTableViewDirection _mdirection;
	public CCTableViewDelegate _delegate;
	public GameObject scrollRect;
	/// <summary>
	/// Holds the top y of each row, the negated sum of the heights above it; it stays null until
	/// resetLayout runs with a delegate, which keeps Update from scrolling.
	/// </summary>
	private Vector2[] pCellPosition;

	private void setDelegate(CCTableViewDelegate d){
		_delegate = d;
	}

	private void removeDelegate() {
		_delegate = null;
	}

	/// <summary>
	/// The setter moves the container only partway, through the Lerp overload with a duration of 1.
	/// </summary>
	public Vector2 contentOffset {
		get {
			return mcontainner.GetComponent<RectTransform>().anchoredPosition;
		}

		set {
			setContentOffset(1.0f, value);
		}
	}

	void Awake(){
		// The view size is read once here, so later resizes are not seen by cellInView or the
		// scroll pass.
		mviewSize = GetComponent<RectTransform> ().rect.size;
		mcontentOffset = Vector2.zero;
		_mdirection = CCTableViewDirection.UIDirectionVertical;
	}

	void Start () {
		reloadData ();
	}
	void Update () {
		if (_delegate != null && pCellPosition != null) {
			tableViewOnScroll ();
		}
	}

	public void reloadData() {
		// Existing rows go to the reuse list, are deactivated and their indices leave usingCellset.
		foreach (GameObject cell in mAllCellsList) {
			mReuseCellsList.Add (cell);
			cell.SetActive (false);
		}
		mAllCellsList.Clear ();
		usingCellset.Clear ();
		resetLayout ();
	}
	/// <summary>
	/// int.Parse throws on a non-numeric name after the row has already changed lists but before it
	/// is deactivated.
	/// </summary>
	public void removeOutOfViewCell(GameObject cell){
		mAllCellsList.Remove (cell);
		mReuseCellsList.Add (cell);
		usingCellset.Remove (int.Parse(cell.name));
		cell.SetActive (false);
	}

	public void updateCellPosition(){
		int count = _delegate.tableViewItemCount (this);
	}
	/// <summary>
	/// Does nothing without a delegate; rows of height 50, 80 and 40 get y positions 0, -50 and
	/// -130.
	/// </summary>
	public void resetLayout(){
		if (_delegate != null) {
			float posY = 0;
			int count = _delegate.tableViewItemCount (this);
			pCellPosition = new Vector2[count];
			for (int i = 0; i < count; i++) {
				Vector2 size = _delegate.tableViewCellWithSize (this, i);
				GameObject cell = _delegate.tableViewDidCreateCell (this, i);
				if (cell != null) {
					cell.name = string.Empty + i;
					cell.transform.parent = mcontainner.transform;
					// Placed at the running sum of heights, matching pCellPosition.
					cell.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, -posY);
					pCellPosition[i] = new Vector2 (0, posY*-1);
					posY += size.y;
					_delegate.tableViewDidUpdateCell (this, cell, i);
					mAllCellsList.Add (cell);
					usingCellset.Add (i);
				}
			}
			// The container height is set before the offset snaps to zero and the first scroll
			// pass trims rows.
			updateContentSize ();
			setContentOffset (Vector2.zero);
			tableViewOnScroll ();
		}
	}
	public Vector2 getViewSize {
		get{ return mviewSize;}
	}

	public GameObject containner {
		get{ return mcontainner;}
		set{ mcontainner = value;}
	}
	/// <summary>
	/// Only a vertical table with a positive y offset can return false: pos.y plus the offset must
	/// lie within 0 to the view height, so pos.y -300 with offset 100 gives -200 and false.
	/// </summary>
	public bool cellInView(Vector2 pos, Vector2 size){
		if (_mdirection == CCTableViewDirection.UIDirectionVertical && mcontentOffset.y > 0) {
			float posY = pos.y + mcontentOffset.y;
			if (posY > mviewSize.y || posY<0) {
				return false;
			}
		}
		return true;
	}

	public GameObject dequeueCellWithId(){
		if (mReuseCellsList.Count > 0) {
			GameObject cell = (GameObject)mReuseCellsList[0];
			mReuseCellsList.RemoveAt (0);
			return cell;
		} else {
			return null;
		}
	}
	/// <summary>
	/// Rebuilds the pool from live rows that fail cellInView, tested with this table's own rect;
	/// those rows also stay in mAllCellsList.
	/// </summary>
	public void reloadAvailbleCell(){
		mReuseCellsList.Clear ();


		foreach (GameObject cell in mAllCellsList) {
			Rect rect = base.gameObject.GetComponent<RectTransform> ().rect;
			if (!cellInView (new Vector2 (rect.x, rect.y), new Vector2 (rect.width, rect.height))) {
				mReuseCellsList.Add (cell);
			}
		}
	}

	private void checkBoundary(){
	}

	private Vector2 getContainnerRect(){
		return new Vector2 (mcontainner.GetComponent<RectTransform> ().rect.width,mcontainner.GetComponent<RectTransform> ().rect.height);
	}

	//set content offset with duration
	public void setContentOffset(float duration, Vector2 contentOffset){
		// The Lerp factor is duration times the frame time, so at 60 frames per second a duration
		// of 1 covers about a sixtieth of the remaining distance per call.
		mcontainner.GetComponent<RectTransform> ().anchoredPosition = Vector2.Lerp(containner.GetComponent<RectTransform> ().anchoredPosition, contentOffset , duration*Time.deltaTime);
	}

	//set content offset immediately (without any animation)
	public void setContentOffset(Vector2 contentOffset){
		mcontainner.GetComponent<RectTransform> ().anchoredPosition = contentOffset;
	}

	/// <summary>
	/// Returns a position in mAllCellsList, not a row index: the live row whose offset-shifted y
	/// plus half its rect y and half the view height is nearest zero, or -1 when no rows are live.
	/// </summary>
	public int indexFromOffset(float offset){
		float minPoapposite = float.PositiveInfinity;
		int search = -1;
		float cOffset = contentOffset.y;
		for (int i = 0; i < mAllCellsList.Count; i++) {
			GameObject cell = (GameObject)mAllCellsList[i];
			float cellPos = cOffset + cell.GetComponent<RectTransform> ().anchoredPosition.y+ cell.GetComponent<RectTransform> ().rect.y/ 2;
			float poapposite = this.mviewSize.y / 2 + cellPos;
			poapposite = Mathf.Abs (poapposite);
			if (minPoapposite > poapposite) {
				minPoapposite = poapposite;
				search = i;
			}
		}
		return search;
	}

	/// <summary>
	/// Picks the row whose middle sits nearest a depth of offset: heights 50, 80, 40 with offset 60
	/// score 35, 30 and 90, giving row 1; returns -1 for zero rows, and pCellPosition must still
	/// cover the delegate's count.
	/// </summary>
	public int _indexFromOffset(float offset){
		float minPoapposite = float.PositiveInfinity;
		int search = -1;
		float cOffset = offset;
		int count = _delegate.tableViewItemCount (this);
		for (int i = 0; i < count ; i++) {
			Vector2 size = _delegate.tableViewCellWithSize (this,i);
			float cellPos = cOffset + pCellPosition[i].y - size.y/ 2;
			float poapposite = cellPos;
			poapposite = Mathf.Abs (poapposite);
			if (minPoapposite > poapposite) {
				minPoapposite = poapposite;
				search = i;
			}
		}
		return search;
	}



	private void tableViewOnScroll() {
		// The trimming loops inspect only the ends of the list, so they rely on it being in
		// ascending index order.
		mAllCellsList.Sort (new DeComparer ());
		int startCell = _indexFromOffset (mcontainner.GetComponent<RectTransform> ().anchoredPosition.y);
		int endCell = _indexFromOffset (mcontainner.GetComponent<RectTransform> ().anchoredPosition.y + mviewSize.y);


		// Pools rows from the front while their index is below startCell, then from the back while
		// it is above endCell.
		while (mAllCellsList.Count>0) {
			int curId = int.Parse (((GameObject)mAllCellsList[0]).name);
			if (curId < startCell) {
				Debug.Log ("cur : " + curId);
				removeOutOfViewCell ((GameObject)mAllCellsList [0]);
			} else {
				break;
			}
		}
		while (mAllCellsList.Count>0) {
			int idx = mAllCellsList.Count;
			int curId = int.Parse (((GameObject)mAllCellsList[idx-1]).name);
			if (curId > endCell) {
				removeOutOfViewCell ((GameObject)mAllCellsList [idx-1]);
			} else {
				break;
			}
		}
		for (int start = startCell; start <= endCell; start++) {
			if (usingCellset.Contains (start)) {
				continue;
			}
		}
		Debug.Log ("start index" + startCell+"\t end Index"+endCell);
	}
	/// <summary>
	/// Asks the delegate for the row object, names it with idx, lets the delegate fill it, and
	/// registers it as live only if it is not already listed.
	/// </summary>
	private void updateCellAtIndex( int idx) {
		Debug.Log ("update "+idx);
		GameObject cell = _delegate.tableViewDidCreateCell (this, idx);
		cell.name = string.Empty + idx;
		_delegate.tableViewDidUpdateCell(this, cell, idx);
		if (!mAllCellsList.Contains (cell) ) {
			mAllCellsList.Add (cell);
			usingCellset.Add (idx);
		}
	}
	/// <summary>
	/// Sums every row height into the container height and keeps the current width; heights 50, 80
	/// and 40 give 170.
	/// </summary>
	private void updateContentSize(){
		float contentHeight=0;
		int count = _delegate.tableViewItemCount (this);
		for (int i = 0; i < count; i++) {
			Vector2 size = _delegate.tableViewCellWithSize (this, i);
			contentHeight += size.y;
		}
		containner.GetComponent<RectTransform> ().sizeDelta =  new Vector2(containner.GetComponent<RectTransform> ().rect.width, contentHeight);
	}

	public void OnDrop(PointerEventData eventData){
		Debug.Log ("OnDrop");
		// dragEnd becomes true after a drop and is reset on pointer down.
		dragEnd = true;
	}
	public void OnPointerDown(PointerEventData eventData){
		dragEnd = false;
		Debug.Log ("OnPointerDown");
	}
	private bool dragEnd;
	public ArrayList delegates = new ArrayList();
	private ArrayList _indexing = new ArrayList();
}
