using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections.Generic;

/// <summary>
/// Scrolling grid of cells. The data source gives the item count and the delegate makes, sizes and
/// refreshes the cells. Slots are laid out in rows of Column (whole rows, so the last row is filled
/// up with slots past the item count, whose cells the delegates hide), each item size plus
/// paddingSize apart, and scroll along Direction. Only the slots inside the view (all of them while
/// the view has no size along the scroll direction) have a cell: a cell scrolled out goes to the
/// pool that dequeGridItem hands back for the slots scrolled in. A drag moves the content; with
/// EnableAutoScroll the grid then snaps to the nearest scroll index (one item step along the scroll
/// direction; with setMaxScrollIndex the content scrolls no further than the last index). Clicks
/// and long presses on a cell go to the delegate with the cell's item index.
/// </summary>
public class GridView : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	public const string CONTAINNER_NAME = "Containner";
	/// <summary>
	/// Seconds an automatic scroll (snap or AutoScrollToIndex) takes.
	/// </summary>
	public const float SCROLL_TIME = 0.3f;

	public Vector2 paddingSize;
	public bool EnableAutoScroll;

	private IGridViewDelegate mDelegate;
	private IGridViewDataSourceDelegate mDataSource;
	private IScrollViewDelegate mScrollDelegate;

	private GridViewDirection mDirection = GridViewDirection.GridViewDirection_Vertical;
	private int mColumn = 1;

	private RectTransform mContainner;
	private Vector2 mViewSize;
	private Vector2 mItemSize;
	private Vector2 mContentSize;
	/// <summary>
	/// The container's position in the view: x is 0 or negative as the grid scrolls right, y is 0 or
	/// positive as it scrolls down.
	/// </summary>
	private Vector2 mContentOffset;

	/// <summary>
	/// The cells in the view, by slot: cells[i] shows item i.
	/// </summary>
	private SortedDictionary<int, GridViewItem> cells = new SortedDictionary<int, GridViewItem>();
	private int mTotal;
	private List<GridViewItem> reuseCells = new List<GridViewItem>();

	/// <summary>
	/// -1 until setMaxScrollIndex; then scroll indexes run from 0 to this value minus 1.
	/// </summary>
	private int mMaxScrollIndex = -1;
	private int mCurrentScrollIndex;

	private bool mDragging;
	private bool mAutoScrolling;
	private float mScrollTime;
	private Vector2 mScrollFrom;
	private Vector2 mScrollTo;
	private int mScrollTarget;

	private float mAnimationDuration = 1f;
	private float mAnimationTime = 1f;
	private bool mEdgeFading = true;

	void Awake()
	{
		mViewSize = GetComponent<RectTransform>().rect.size;
		Transform t = transform.Find(CONTAINNER_NAME);
		if (t == null) {
			GameObject go = new GameObject(CONTAINNER_NAME, typeof(RectTransform));
			go.transform.SetParent(transform, false);
			t = go.transform;
		}
		mContainner = t.GetComponent<RectTransform>();
		// Top-left anchor and pivot, so the container's anchoredPosition is the content offset.
		mContainner.anchorMin = new Vector2(0, 1);
		mContainner.anchorMax = new Vector2(0, 1);
		mContainner.pivot = new Vector2(0, 1);
	}

	void Update()
	{
		if (mAutoScrolling) {
			mScrollTime += Time.deltaTime;
			float t = Mathf.Min(1f, mScrollTime / SCROLL_TIME);
			setOffset(Vector2.Lerp(mScrollFrom, mScrollTo, t));
			if (t >= 1f) {
				mAutoScrolling = false;
				mCurrentScrollIndex = mScrollTarget;
				if (mScrollDelegate != null) {
					mScrollDelegate.gridViewScrollEnd(this);
				}
			}
		}

		foreach (GridViewItem cell in new List<GridViewItem>(cells.Values)) {
			cell.checkLongPress();
		}

		// The animation clock counts down from the duration; every cell sees the same time, and the
		// clock restarts after it has passed below 0 once.
		mAnimationTime -= Time.deltaTime;
		foreach (GridViewItem cell in cells.Values) {
			cell.UpdateTime(mAnimationTime);
		}
		if (mAnimationTime < 0f) {
			mAnimationTime = mAnimationDuration;
		}
	}

	public void setGridViewDelegate(IGridViewDelegate d)
	{
		mDelegate = d;
	}

	public void setDataSourceDelegate(IGridViewDataSourceDelegate d)
	{
		mDataSource = d;
	}

	public void setScrollViewDelegate(IScrollViewDelegate d)
	{
		mScrollDelegate = d;
	}

	public GridViewDirection Direction {
		get { return mDirection; }
		set { mDirection = value; }
	}

	/// <summary>
	/// Cells per row; values below 1 count as 1.
	/// </summary>
	public int Column {
		get { return mColumn; }
		set { mColumn = value; }
	}

	public RectTransform containner {
		get { return mContainner; }
	}

	public Vector2 ContentOffset {
		get { return mContentOffset; }
	}

	public Vector2 MaxinumContentSize {
		get { return mContentSize; }
	}

	public bool isSrolling {
		get { return mDragging || mAutoScrolling; }
	}

	public Vector2 getViewSize()
	{
		return mViewSize;
	}

	public void setViewSize(Vector2 size)
	{
		mViewSize = size;
		GetComponent<RectTransform>().sizeDelta = size;
		setOffset(mContentOffset);
	}

	public void setEdgeFadeing(bool v)
	{
		mEdgeFading = v;
	}

	/// <summary>
	/// Seconds of one cycle of the clock passed to the cells' UpdateTime.
	/// </summary>
	public void setAnimationDuration(float duration)
	{
		mAnimationDuration = duration;
		mAnimationTime = duration;
	}

	public void setMaxScrollIndex(int idx)
	{
		mMaxScrollIndex = idx;
	}

	/// <summary>
	/// The scroll index limit (exclusive): the one set by setMaxScrollIndex, otherwise the number of
	/// item steps along the scroll direction.
	/// </summary>
	public int maxSrollIndex()
	{
		if (mMaxScrollIndex > 0) {
			return mMaxScrollIndex;
		}
		if (mDirection == GridViewDirection.GridViewDirection_Horizontal) {
			return columns();
		}
		return Mathf.Max(1, mTotal / columns());
	}

	/// <summary>
	/// The index the grid last came to rest on (after a snap, a scroll to an index or a drag end).
	/// </summary>
	public int currentScrollIndex()
	{
		return mCurrentScrollIndex;
	}

	/// <summary>
	/// The scroll index nearest the current offset, e.g. 2.4 item steps gives 2, 2.6 gives 3.
	/// </summary>
	public int findNearestIndex()
	{
		Vector2 step = stepSize();
		float steps;
		if (mDirection == GridViewDirection.GridViewDirection_Horizontal) {
			steps = step.x > 0 ? -mContentOffset.x / step.x : 0;
		} else {
			steps = step.y > 0 ? mContentOffset.y / step.y : 0;
		}
		return clampIndex(Mathf.RoundToInt(steps));
	}

	/// <summary>
	/// Jumps to the index at once and reports the end of a scroll.
	/// </summary>
	public void scrollToIndex(int idx)
	{
		mAutoScrolling = false;
		mCurrentScrollIndex = clampIndex(idx);
		setOffset(offsetForIndex(mCurrentScrollIndex));
		if (mScrollDelegate != null) {
			mScrollDelegate.gridViewScrollEnd(this);
		}
	}

	/// <summary>
	/// Scrolls to the index over SCROLL_TIME seconds, reporting its begin now and its end on arrival.
	/// </summary>
	public void AutoScrollToIndex(int idx)
	{
		if (mScrollDelegate != null) {
			mScrollDelegate.gridViewScrollBegin(this);
		}
		startAutoScroll(idx);
	}

	/// <summary>
	/// A hidden pooled cell, shown again, or null when the pool is empty.
	/// </summary>
	public GridViewItem dequeGridItem()
	{
		if (reuseCells.Count == 0) {
			return null;
		}
		GridViewItem cell = reuseCells[0];
		reuseCells.RemoveAt(0);
		cell.gameObject.SetActive(true);
		return cell;
	}

	/// <summary>
	/// Pools every cell, asks the data source for the count (making whole rows of slots) and the
	/// delegate for the item size, then for a cell for each slot in the view, and refreshes them.
	/// Does nothing until both delegates are set.
	/// </summary>
	public void reloadData()
	{
		if (mDelegate == null || mDataSource == null) {
			return;
		}
		foreach (int i in new List<int>(cells.Keys)) {
			poolCell(i);
		}
		int column = columns();
		int count = mDataSource.numberOfItems(this);
		mTotal = (count + column - 1) / column * column;
		mItemSize = mDelegate.gridViewDidCreateItemSize(this);
		int rows = mTotal / column;
		mContentSize = new Vector2(paddingSize.x + column * (mItemSize.x + paddingSize.x),
		                           paddingSize.y + rows * (mItemSize.y + paddingSize.y));
		mContainner.sizeDelta = mContentSize;
		setOffset(mContentOffset);
	}

	public void OnBeginDrag(PointerEventData eventData)
	{
		mDragging = true;
		mAutoScrolling = false;
		foreach (GridViewItem cell in cells.Values) {
			cell.cancelPress();
		}
		if (mScrollDelegate != null) {
			mScrollDelegate.gridViewScrollBegin(this);
		}
	}

	public void OnDrag(PointerEventData eventData)
	{
		if (mDirection == GridViewDirection.GridViewDirection_Horizontal) {
			setOffset(new Vector2(mContentOffset.x + eventData.delta.x, 0));
		} else {
			setOffset(new Vector2(0, mContentOffset.y + eventData.delta.y));
		}
	}

	/// <summary>
	/// With EnableAutoScroll the grid snaps to the nearest index and reports the end on arrival;
	/// otherwise it stays where the drag left it.
	/// </summary>
	public void OnEndDrag(PointerEventData eventData)
	{
		mDragging = false;
		if (EnableAutoScroll) {
			startAutoScroll(findNearestIndex());
		} else {
			mCurrentScrollIndex = findNearestIndex();
			if (mScrollDelegate != null) {
				mScrollDelegate.gridViewScrollEnd(this);
			}
		}
	}

	internal void itemClicked(GridViewItem cell)
	{
		int i = slotOf(cell);
		if (i >= 0 && mDelegate != null) {
			mDelegate.gridViewItemDidClick(this, cell, i, cellOffset(i));
		}
	}

	internal void itemLongPressed(GridViewItem cell)
	{
		int i = slotOf(cell);
		if (i >= 0 && mDelegate != null) {
			mDelegate.gridViewItemDidLongPress(this, cell, i);
		}
	}

	private int slotOf(GridViewItem cell)
	{
		foreach (KeyValuePair<int, GridViewItem> pair in cells) {
			if (pair.Value == cell) {
				return pair.Key;
			}
		}
		return -1;
	}

	private int columns()
	{
		return Mathf.Max(1, mColumn);
	}

	private Vector2 stepSize()
	{
		return new Vector2(mItemSize.x + paddingSize.x, mItemSize.y + paddingSize.y);
	}

	private int clampIndex(int idx)
	{
		return Mathf.Clamp(idx, 0, maxSrollIndex() - 1);
	}

	private Vector2 offsetForIndex(int idx)
	{
		Vector2 step = stepSize();
		if (mDirection == GridViewDirection.GridViewDirection_Horizontal) {
			return new Vector2(-idx * step.x, 0);
		}
		return new Vector2(0, idx * step.y);
	}

	private void startAutoScroll(int idx)
	{
		mScrollTarget = clampIndex(idx);
		mScrollFrom = mContentOffset;
		mScrollTo = offsetForIndex(mScrollTarget);
		mScrollTime = 0f;
		mAutoScrolling = true;
	}

	/// <summary>
	/// Moves the content, kept between its start and its end (or the last scroll index when set), pools the cells that left the view, makes those that came in and refreshes them.
	/// </summary>
	private void setOffset(Vector2 offset)
	{
		// With a scroll index limit set the content goes as far as the last index, otherwise to its
		// end.
		Vector2 end = mMaxScrollIndex > 0 ? offsetForIndex(mMaxScrollIndex - 1)
			: new Vector2(-(mContentSize.x - mViewSize.x), mContentSize.y - mViewSize.y);
		if (mDirection == GridViewDirection.GridViewDirection_Horizontal) {
			mContentOffset = new Vector2(Mathf.Clamp(offset.x, Mathf.Min(0f, end.x), 0f), 0);
		} else {
			mContentOffset = new Vector2(0, Mathf.Clamp(offset.y, 0f, Mathf.Max(0f, end.y)));
		}
		mContainner.anchoredPosition = mContentOffset;
		if (mDelegate == null) {
			return;
		}
		foreach (int i in new List<int>(cells.Keys)) {
			if (i >= mTotal || !inView(i)) {
				poolCell(i);
			}
		}
		for (int i = 0; i < mTotal; i++) {
			if (inView(i) && !cells.ContainsKey(i)) {
				GridViewItem cell = mDelegate.gridViewDidCreateItem(this, i);
				reuseCells.Remove(cell);
				placeCell(cell, i);
				cells[i] = cell;
			}
		}
		foreach (KeyValuePair<int, GridViewItem> pair in new List<KeyValuePair<int, GridViewItem>>(cells)) {
			mDelegate.gridViewDidUpdateCell(this, pair.Value, pair.Key, cellOffset(pair.Key));
		}
	}

	/// <summary>
	/// Whether slot i overlaps the view along the scroll direction; every slot does while the view
	/// has no size that way.
	/// </summary>
	private bool inView(int i)
	{
		Vector2 c = cellCentre(i);
		if (mDirection == GridViewDirection.GridViewDirection_Horizontal) {
			float left = c.x - mItemSize.x / 2 + mContentOffset.x;
			return mViewSize.x <= 0f || (left < mViewSize.x && left + mItemSize.x > 0f);
		}
		float top = -c.y - mItemSize.y / 2 - mContentOffset.y;
		return mViewSize.y <= 0f || (top < mViewSize.y && top + mItemSize.y > 0f);
	}

	private void poolCell(int i)
	{
		GridViewItem cell = cells[i];
		cells.Remove(i);
		cell.cancelPress();
		cell.gameObject.SetActive(false);
		reuseCells.Add(cell);
	}

	/// <summary>
	/// Centre of cell i in the container (y grows downward as negative values).
	/// </summary>
	private Vector2 cellCentre(int i)
	{
		int column = columns();
		Vector2 step = stepSize();
		return new Vector2(paddingSize.x + (i % column) * step.x + mItemSize.x / 2,
		                   -(paddingSize.y + (i / column) * step.y + mItemSize.y / 2));
	}

	/// <summary>
	/// From the centre of cell i to the view's top-left corner: a cell centred in a view of width w
	/// gets x = -w/2.
	/// </summary>
	private Vector2 cellOffset(int i)
	{
		Vector2 c = cellCentre(i);
		return new Vector2(-(c.x + mContentOffset.x), -(c.y + mContentOffset.y));
	}

	private void placeCell(GridViewItem cell, int i)
	{
		cell.gridView = this;
		cell.idx = i;
		cell.transform.SetParent(mContainner, false);
		RectTransform r = cell.GetComponent<RectTransform>();
		r.anchorMin = new Vector2(0, 1);
		r.anchorMax = new Vector2(0, 1);
		r.pivot = new Vector2(0.5f, 0.5f);
		r.anchoredPosition = cellCentre(i);
	}
}
