/*
 * Shows the player's cards in a five-column grid by serving as both data source and delegate of a
 * GridView. Awake wires up the grid and the close button. reloadData must then be called to take
 * the profile's CardList and redraw. After that the grid calls back for the item count, the cell
 * size and each cell. A tap and a long press both lead to showCard, which opens the same character
 * detail popup for the touched card.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The card viewer of the settings page: a grid of the player's cards. A tap or long press on a card
/// opens its detail popup; "btnClose" hides the viewer.
/// </summary>
public class CardHolder : FensalixBaseObject, IGridViewDataSourceDelegate, IGridViewDelegate
{
	/// <summary>
	/// Used both for the grid's column count and for the cell width, so the two always agree.
	/// </summary>
	public const int COLUMN = 5;

	private GridView gridView;
	/// <summary>
	/// Starts empty, so before reloadData the grid reports zero items.
	/// </summary>
	private List<CardEntity> curDataSource = new List<CardEntity>();

	public override void Awake()
	{
		base.Awake();
		gridView = FindOrCreate<GridView>(transform, "UI_GridView");
		gridView.Column = COLUMN;
		gridView.setGridViewDelegate(this);
		gridView.setDataSourceDelegate(this);
		FindOrCreate<Button>(transform, "btnClose").onClick.AddListener(() => {
			gameObject.SetActive(false);
		});
	}

	public void reloadData()
	{
		curDataSource = Profile.sharedProfile.PlayerInfoData.CardList;
		gridView.reloadData();
	}

	public int numberOfItems(GridView gridview)
	{
		return curDataSource.Count;
	}

	public Vector2 gridViewDidCreateItemSize(GridView gridview)
	{
		// Cells are square and one row fills the view: a view 600 wide gives 600 / 5 = 120, so
		// each cell is 120 by 120.
		float w = gridview.getViewSize().x / COLUMN;
		return new Vector2(w, w);
	}

	public GridViewItem gridViewDidCreateItem(GridView gridview, int idx)
	{
		WarGridViewItem item = WarGridViewItem.dequeOrCreate(gridview);
		// An index past the list, for example after the list shrank, gives a hidden cell instead
		// of throwing.
		if (idx < curDataSource.Count) {
			CardEntity c = curDataSource[idx];
			item.setCard(c.CardId);
			item.setStar(c.StarLevel);
			item.showLock(c.IsLock);
			item.setDamage(c.Damage);
		} else {
			item.gameObject.SetActive(false);
		}
		return item;
	}

	public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
	}

	public void gridViewItemDidClick(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		showCard(idx);
	}

	public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell, int idx)
	{
		showCard(idx);
	}

	private void showCard(int idx)
	{
		// Uses the same bound as cell creation, so an out-of-range index opens nothing.
		if (idx < curDataSource.Count) {
			GameObject popup = AlertMgr.getInstance.createPopup((int)AlertMgr.PopUpType.POPUP_CHAR_DETAIL, gameObject);
			popup.transform.localScale = Vector3.one;
			popup.SetActive(true);
			popup.GetComponent<CharPopupGUIMobile>().setData(curDataSource[idx]);
		}
	}
}
