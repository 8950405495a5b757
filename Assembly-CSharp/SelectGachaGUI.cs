/*
 * Shows a horizontal, auto-scrolling strip of banner images and turns the banner it stops on into
 * the selected gacha type. Start fills the banner name list, registers this object as the grid
 * view's item source, layout and scroll delegate, then reloads it. Scroll callbacks drive the
 * rest: a scroll start calls setHide(false) on the Gacha, and a scroll end maps the resting index
 * to a type, calls setHide(true), and resets the previous and next buttons. The autoScrollByBtn
 * flag, set by a button click and cleared by ResetAutoScrollBtn, chooses how the resting index is
 * read.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SelectGachaGUI : FensalixBaseObject, IGridViewDataSourceDelegate, IGridViewDelegate, IScrollViewDelegate{
    /// <summary>
    /// True only from a button click until the scroll-end reset, so gridViewScrollEnd trusts the
    /// grid's current index rather than looking for the nearest item.
    /// </summary>
    bool autoScrollByBtn = false;
    public delegate void onSelectGachaChanged(GachaManager.GachaType t);
    /// <summary>
    /// Raised from setSelectedGachaType after the Gacha type is set, and skipped when nothing is
    /// subscribed.
    /// </summary>
    public onSelectGachaChanged OnSelectGachaChanged;
    Gacha gacha;
    /// <summary>
    /// Banner names in display order; the position in this list is the index that gridViewScrollEnd
    /// maps to a gacha type.
    /// </summary>
    List<string> curDataSource = new List<string>();
    Button btnPrevious;
    Button btnNext;
    GridView mgridView;
	// Use this for initialization
	void Awake () {
        gacha = GetComponentInChildren<Gacha>();
        btnPrevious = transform.FindChild("btnPrevious").GetComponent<Button>();
        btnNext = transform.FindChild("btnNext").GetComponent<Button>();
        mgridView = GetComp<GridView>("UI_GridView");
	}

    void Start() {
        // Each name gets the current language prefix appended, so the item prefab loads the banner
        // for that language.
        curDataSource.Add("banner1_" + MultiLanguage.getPrefix());
        curDataSource.Add("banner018_" + MultiLanguage.getPrefix());
        curDataSource.Add("banner020_" + MultiLanguage.getPrefix());

        mgridView.Direction = GridViewDirection.GridViewDirection_Horizontal;
        mgridView.setGridViewDelegate(this);
        mgridView.setDataSourceDelegate(this);
        mgridView.EnableAutoScroll = true;
        mgridView.setAnimationDuration(3.0f);
        // One more column than banners; with the three banners added above this is 4 columns and a
        // max scroll index of 3.
        mgridView.Column = curDataSource.Count + 1;
        mgridView.setMaxScrollIndex(curDataSource.Count);
        mgridView.paddingSize = new Vector2(0,0);
        mgridView.setScrollViewDelegate(this);
        // Delegates and sizes must be set before this call, since the reload asks this object for
        // the item count, size and cells.
        mgridView.reloadData();


        // Starts on the type mapped to index 0 in gridViewScrollEnd, matching the first banner
        // shown.
        gacha.setType(GachaManager.GachaType.GachaGold);
        gacha.setCouponCount(Profile.sharedProfile.PlayerInfoData.getItemCount(8));
        btnPrevious.onClick.AddListener(()=> {
            ClickedButton(btnPrevious);
        });
        btnNext.onClick.AddListener(() => {
            ClickedButton(btnNext);
        });

        ResetAutoScrollBtn();
    }

    void ClickedButton(Button btn) {
        if (btn == btnPrevious) {
            // Disables both buttons until the scroll ends so repeated clicks cannot queue steps
            // past the ends; ResetAutoScrollBtn re-enables them.
            mgridView.AutoScrollToIndex(mgridView.currentScrollIndex() - 1);
            btnPrevious.enabled = false;
            btnNext.enabled = false;
            autoScrollByBtn = true;
        }
        else if (btn == btnNext) {
            mgridView.AutoScrollToIndex(mgridView.currentScrollIndex() + 1);
            btnPrevious.enabled = false;
            btnNext.enabled = false;
            autoScrollByBtn = true;
        }
    }

    /// <summary>
    /// Shows only the buttons that lead somewhere from the current index and clears the click
    /// state; e.g. if maxSrollIndex() is 3, index 0 shows only next, index 2 only previous, and
    /// index 1 both.
    /// </summary>
    void ResetAutoScrollBtn() {

        if (mgridView.currentScrollIndex() <= 0) {
            btnNext.gameObject.SetActive(true);
            btnPrevious.gameObject.SetActive(false);
        }
        else if (mgridView.currentScrollIndex() >= mgridView.maxSrollIndex() - 1) {
            btnNext.gameObject.SetActive(false);
            btnPrevious.gameObject.SetActive(true);
        }
        else {
            btnNext.gameObject.SetActive(true);
            btnPrevious.gameObject.SetActive(true);
        }

        btnPrevious.enabled = true;
        btnNext.enabled = true;
        autoScrollByBtn = false;
    }

    // Update is called once per frame
    void Update () {
	}


    public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell, int idx) {
    }

    public void gridViewItemDidClick(GridView gridview, GridViewItem cell, int idx, Vector2 offset) {
    }


    public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset) {
    }

    /// <summary>
    /// Each item fills the whole grid view, so one banner is visible at a time.
    /// </summary>
    public Vector2 gridViewDidCreateItemSize(GridView gridview) {
        return gridview.getViewSize();
    }

    public GridViewItem gridViewDidCreateItem(GridView gridview, int idx) {
        // Reuses a recycled cell when there is one; idx is set only on a new cell, but the banner
        // image is set on every call.
        GridViewItem cell = gridview.dequeGridItem();
        if (cell == null) {
            GameObject itemPrefab = (GameObject)Instantiate(Resources.Load("common/BannerGricViewItem", typeof(GameObject)));
            cell = itemPrefab.GetComponent<GachaGridViewItem>();
            cell.idx = idx;
        }
        ((GachaGridViewItem)cell).setImage(curDataSource[idx]);
        return cell;
    }

    public int numberOfItems(GridView gridveiew) {
        return curDataSource.Count;
    }




    public void gridViewScrollBegin(GridView gridview) {
        gacha.setHide(false);
    }

    public void gridViewScrollEnd(GridView gridview) {
        int maxIndex; 
        if (autoScrollByBtn)
            maxIndex = gridview.currentScrollIndex();
        else
            maxIndex = gridview.findNearestIndex();
        Debug.Log("gridViewScrollEnd" + maxIndex);
        // Indexes outside 0 to 2 leave the type unchanged, but the Gacha is still hidden and the
        // buttons reset.
        switch (maxIndex) {
            case 0:
                setSelectedGachaType(GachaManager.GachaType.GachaGold);
                break;
            case 1:
                setSelectedGachaType(GachaManager.GachaType.GachaSliver_1);
                break;
            case 2:
                setSelectedGachaType(GachaManager.GachaType.GachaBonze);
                break;
            default:
                break;
        }
        gacha.setHide(true);
        ResetAutoScrollBtn();
    }

    public void setSelectedGachaType(GachaManager.GachaType type) {
        gacha.setType(type);
        if (OnSelectGachaChanged != null)
            OnSelectGachaChanged(type);
    }




}
