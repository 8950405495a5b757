/*
 * Shows the battle friend list in a one-column GridView and reports the user's choice. The page is
 * both the grid's data source and its delegate: numberOfItems and gridViewDidCreateItem read
 * curDataSource, and taps and long presses are passed on by row index. A click first sets that
 * friend as FriendManager's target and then invokes onSelectedFriend.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PrepareFriendListGUIMobile : MWGUIPageMobile,IGridViewDataSourceDelegate,IGridViewDelegate
{
    public delegate void DidLongClickedFriend(int idx);
    public delegate void DidSelectedFriend(int idx);

    /// <summary>
    /// Row i of the grid shows entry i; Start replaces the list with FriendManager's battle list.
    /// </summary>
    private List<FriendProfile> curDataSource = new List<FriendProfile>();
    private Text txtTitle;
    private GridView gridView;
    public DidSelectedFriend onSelectedFriend;
    public DidLongClickedFriend onLongClickFriend;

    void Awake()
    {
        txtTitle = this.GetComp<Text>("FriendList/Title/Text");
        gridView = this.GetComp<GridView>("FriendList/UI_GridView");
        txtTitle.text = MultiLanguage.Format("battlePrepare/button/sel_friend");
    }


    // Use this for initialization
	void Start () 
	{
        curDataSource = FriendManager.shareFriendManager.getBattleFriendList();
        // Both delegates are set before reloadData so the grid can ask for the row count and the
        // cells.
        gridView.Column = 1;
        gridView.paddingSize = new Vector2(0, 35);
        gridView.setGridViewDelegate(this);
        gridView.setDataSourceDelegate(this);
        gridView.reloadData();
	}
	
	// Update is called once per frame
	void Update () 
    {
	}
    public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell, int idx)
    {
        onLongClickFriend.Invoke(idx);
    }
    
    public void gridViewItemDidClick(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
    {
        FriendManager.shareFriendManager.addTarget(curDataSource[idx]);
        onSelectedFriend.Invoke(idx);
    }

    public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
    {
        
    }
    
    public Vector2 gridViewDidCreateItemSize(GridView gridview)
    {
        // Rows span the grid's width and are 107 units tall.
        return new Vector2(gridview.getViewSize().x, 107);
    }
    
    public GridViewItem gridViewDidCreateItem(GridView gridview, int idx)
    {
        // A recycled cell is refilled as it is; a new one is made from the PrepareFriendCell
        // prefab, and only new cells get idx set here.
        GridViewItem item = gridview.dequeGridItem();
        if (!item)
        {
            GameObject obj = (GameObject)GameObject.Instantiate(Resources.Load("common/PrepareFriendCell", typeof(GameObject)));
            item = obj.GetComponent<PrepareFriendItem>();
            item.idx = idx;
        }
        ((PrepareFriendItem)item).setData(curDataSource[idx]);
        return item;
    }
    
    public int numberOfItems(GridView gridveiew)
    {
        return curDataSource.Count;
    }

	public void setData(List<FriendProfile> list)
	{
		// Replaces the rows without redrawing; call refreshView afterwards.
		curDataSource = list;
	}
	public void refreshView()
	{
        gridView.reloadData();
	}
}
