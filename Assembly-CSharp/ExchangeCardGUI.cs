using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The exchange tab of the draw page: a grid of the exchangeable cards (GachaManager's exchange
/// list), each showing the card and the item count it costs. Tapping an entry the player holds
/// enough items for asks the server for one exchange; entries the player cannot pay for are shown
/// disabled and ignore taps. A successful exchange reloads the grid.
/// </summary>
public class ExchangeCardGUI : FensalixBaseObject, IGridViewDataSourceDelegate, IGridViewDelegate, IGachaManagerDelegate
{
	public const int COLUMN = 4;

	private GridView gridView;
	private List<ExchangeableItem> curDataSource = new List<ExchangeableItem>();

	public override void Awake()
	{
		base.Awake();
		gridView = FindOrCreate<GridView>(transform, "UI_GridView");
		gridView.Column = COLUMN;
		gridView.setGridViewDelegate(this);
		gridView.setDataSourceDelegate(this);
		gridView.setEdgeFadeing(false);
		GachaManager.sharedGachaManager.addDelegate(this);
	}

	void OnDestroy()
	{
		GachaManager.sharedGachaManager.removeDelegate(this);
	}

	public void reloadData()
	{
		curDataSource = GachaManager.sharedGachaManager.getExchangeItemList();
		gridView.reloadData();
	}

	private bool canPay(ExchangeableItem item)
	{
		return Profile.sharedProfile.PlayerInfoData.getItemCount(item.ItemID) >= item.ItemCount;
	}

	public int numberOfItems(GridView gridview)
	{
		return curDataSource.Count;
	}

	public Vector2 gridViewDidCreateItemSize(GridView gridview)
	{
		float w = gridview.getViewSize().x / COLUMN;
		return new Vector2(w, w);
	}

	public GridViewItem gridViewDidCreateItem(GridView gridview, int idx)
	{
		WarGridViewItem item = WarGridViewItem.dequeOrCreate(gridview);
		if (idx < curDataSource.Count) {
			ExchangeableItem e = curDataSource[idx];
			item.setCard(e.cardId);
			item.setText(string.Format("x{0}", e.ItemCount));
			item.setTextVisible(true, TextAnchor.LowerCenter);
			item.setEnable(canPay(e));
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
		if (idx < curDataSource.Count && canPay(curDataSource[idx])) {
			NetSender.Instance.sendExchangeRequest(curDataSource[idx].ExchangeItemID, 1);
		}
	}

	public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell, int idx)
	{
	}

	public void DidRecivedGacha(List<int> list)
	{
	}

	public void DidRecivedGachaFail(int errorid)
	{
	}

	public void DidRecivedExchange(bool success, int errorid)
	{
		if (success) {
			reloadData();
		} else {
			ErrorHandler.showError(errorid, gameObject);
		}
	}
}
