/*
 * Shows a horizontally scrolling strip of localized sort-field titles and turns the cell the strip
 * stops on into the card sorting field. Start fills the title list and makes this object the
 * grid's data source, item delegate and scroll delegate. It then restores the stored field by
 * scrolling to it. When a scroll ends, applySorting reads the offset back into an index, reads the
 * stored filters from Profile and pushes a sorted card list through CardManager. Update shows each
 * arrow only while there is content to scroll toward on that side.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

public class CCSortingPanelv2 : FensalixBaseObject,
   IGridViewDataSourceDelegate, IGridViewDelegate, IScrollViewDelegate
{
    GridView mgridView;
    Image leftArrow;
    Image rightArrow;
    /// <summary>
    /// Titles shown by the grid; Start adds the same nine titles twice, so it ends up holding 18
    /// entries.
    /// </summary>
    List<string> curDataSource = new List<string>();
  
    public CCSortingPanelv2()
    {
    }

    public override  void Awake()
    {
        mgridView = GetComp<GridView>("UI_GridView");
        rightArrow = GetComp<Image>("bg/RightArrow");
        leftArrow = GetComp<Image>("bg/LeftArrow");
        base.Awake();
    }
    void Start()
    {
        string titleOption = MultiLanguage.Format("viewOption/text/class");
        string titleLevel = MultiLanguage.Format("com/info/level");
        string titleHp = MultiLanguage.Format("myCard/info/hp");
        string titleAttack = MultiLanguage.Format("myCard/info/atk");
		string titleSpeed = MultiLanguage.Format ("myCard/info/speed");
        string titleAc = MultiLanguage.Format("myCard/info/ac");
        string titleEv = MultiLanguage.Format("myCard/info/ev");
        string titleDamage = MultiLanguage.Format("myCard/info/damage");
        string titleSell = MultiLanguage.Format("myCard/button/sell");
       

        curDataSource.Add(titleOption);
        curDataSource.Add(titleLevel); 
        curDataSource.Add(titleHp);
        curDataSource.Add(titleAttack);
        curDataSource.Add(titleSpeed);
        curDataSource.Add(titleAc);
        curDataSource.Add(titleEv);
        curDataSource.Add(titleDamage);
        curDataSource.Add(titleSell);

        mgridView.Direction = GridViewDirection.GridViewDirection_Horizontal;
        mgridView.setGridViewDelegate(this);
        mgridView.setDataSourceDelegate(this);
        mgridView.setScrollViewDelegate(this);
        mgridView.EnableAutoScroll = true;
        // Count is still 9 here, so Column becomes 10 (nine titles plus the blank leading cell)
        // and the maximum scroll index becomes 9; the second batch added below changes neither.
        mgridView.Column = curDataSource.Count+1;
        mgridView.setMaxScrollIndex(curDataSource.Count);
        mgridView.paddingSize = new Vector2(0, 0);
        mgridView.setEdgeFadeing(false); 
       

        curDataSource.Add(titleOption);
        curDataSource.Add(titleLevel);
        curDataSource.Add(titleHp);
        curDataSource.Add(titleAttack);
        curDataSource.Add(titleSpeed);
        curDataSource.Add(titleAc);
        curDataSource.Add(titleEv);
        curDataSource.Add(titleDamage);
        curDataSource.Add(titleSell);

        mgridView.reloadData();


        // Restores the sorting field kept under this profile key; a null value converts to 0,
        // which scrolls to the start.
        int lastIdx = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_FIELD"));
        mgridView.scrollToIndex(lastIdx);
    }

    // Update is called once per frame
    void Update()
    {
        RectTransform r= mgridView.GetComponent<RectTransform>();
        float w = r.rect.width;
        // A non-negative x offset means the strip is at its left edge, so there is nothing to
        // scroll back to.
        if (mgridView.ContentOffset.x >= 0)
        {
            leftArrow.gameObject.SetActive(false);
        }
        else
        {
            leftArrow.gameObject.SetActive(true);
        }

        // Hides the right arrow once the scrolled distance reaches the content width minus the
        // view width; with content 1000, view 300 and offset -700, 700 <= 700 hides it.
        if (mgridView.MaxinumContentSize.x  - r.rect.width <= mgridView.ContentOffset.x * -1)
        {
            rightArrow.gameObject.SetActive(false);
        }
        else
        {
            rightArrow.gameObject.SetActive(true);
        }
    }


    public int numberOfItems (GridView gridveiew)
    {
        return curDataSource.Count;
    }

    public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell, int idx)
    {
    
    }

    public void gridViewItemDidClick(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
    {
   
    }

    public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
    {
  
    }

    public Vector2 gridViewDidCreateItemSize(GridView gridview)
    {
        // Each cell is about a third of the view's width and its full height, so roughly three
        // titles are visible at once.
        return new Vector2(gridview.getViewSize().x*0.334f, gridview.getViewSize().y);
    }

    public GridViewItem gridViewDidCreateItem(GridView gridview, int idx)
    {
        // Reuses a dequeued cell when one is available; only a newly instantiated cell gets its
        // idx set here.
        GridViewItem item = gridview.dequeGridItem();
        if (item == null)
        {
            GameObject prefabCell = (GameObject)GameObject.Instantiate(Resources.Load("common/UI_TeamWarItem"));
            item = prefabCell.GetComponent<WarGridViewItem>();            
            ((WarGridViewItem)item).idx = idx;
        }

        item.reset();
        if (curDataSource != null)
        {

            // Index 0 is a blank leading cell, so titles are shifted by one: idx 1 shows
            // curDataSource[0] and idx 18 shows the last entry. Idx 0 and anything beyond Count
            // are hidden.
            if (idx != 0 && idx <= numberOfItems(gridview))
            {
                ((WarGridViewItem)item).setContentImageColor(new Color(0, 0, 0, 0));
                ((WarGridViewItem)item).setTextVisible(true, TextAnchor.MiddleCenter);
                ((WarGridViewItem)item).setText(curDataSource[idx - 1]);
                
            }
            else
            {
                ((WarGridViewItem)item).setContentImageColor(new Color(0, 0, 0, 0));
                ((WarGridViewItem)item).setTextVisible(false, TextAnchor.MiddleCenter);             
                item.gameObject.SetActive(false);
            }
            ((WarGridViewItem)item).setDamage(0);
        }
        
        return item;
    }


    public void applySorting()
    {
        // Each filter missing from the profile falls back to -1.
        int cost = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_COST") == null? "-1": Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_COST"));
        int category = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_CATAGORY") == null? "-1": Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_CATAGORY"));
        int type = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_TYPE") == null? "-1":Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_TYPE"));
        int evol = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_EVOL") == null? "-1": Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_EVOL"));
        int lastSortingIdx = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_FIELD"));
        // Converts the scroll offset back into a cell index by dividing the scrolled distance by
        // the cell width and rounding; an offset of -2.1 cell widths gives 2. Abs below keeps the
        // index positive if the offset is positive.
        int sortingIdx = Mathf.RoundToInt((mgridView.ContentOffset.x * -1) / gridViewDidCreateItemSize(mgridView).x);
        bool isAcessending = CardManager.shareManager.getSortingAsecending();

        CardManager.shareManager.addFilterRecord(cost,type,category,evol,Math.Abs(sortingIdx),isAcessending);

		// In the UI_PVPTeamEdit module the full card list is sorted without the filters; elsewhere
		// the filtered list is used.
		List<CardEntity> list = Globals.Instance.GUIManagerMobile.CurrentModule == "UI_PVPTeamEdit"?CardManager.shareManager.CardList:CardManager.shareManager.applyFilter(cost,type,category,evol);

		List<CardEntity> sortingList = CardManager.shareManager.applySorting(list,Math.Abs(sortingIdx),false);

        // The sorted list is handed to CardManager as the new card list.
        CardManager.shareManager.pushCardListChange(sortingList);

        Debug.Log(sortingIdx);

    }
    #region  IScrollViewDelegate
    /// <summary>
    /// Sorting runs only when a scroll finishes, so the field is whichever cell the strip settled
    /// on.
    /// </summary>
    public void gridViewScrollEnd(GridView gridview)
    {
        applySorting();
    }

    public void gridViewScrollBegin(GridView gridview)
    {
       
    }
    #endregion

    void OnDestroy()
    {
       
    }
}
