/*
 * Lists PVP rank rewards in a one-column grid. The popup serves as both delegate and data source
 * for its GridView. Start takes PVPDataManager's rankRewardList, configures the grid and reloads
 * it. The grid then asks numberOfItems for the row count and gridViewDidCreateItem for each row.
 * That method reuses a dequeued cell or instantiates the PVPRewardItem prefab, then fills the row
 * through PVPRewardGridViewItem.setItems. show scales the panel up from a tenth of its size, and
 * the back button is hidden in Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

/// <summary>
/// A grid row that shows up to three reward items and the rank range they belong to.
/// </summary>
public class PVPRewardGridViewItem: GridViewItem
{
  private FENSALIXButtonBase[] vItems;
  private Text textRank;

  void Awake()
  {
    base.Awake();
    // The slots are collected once here, so slots that setItems hides later stay in the array.
    // setItems indexes slots 0 to 2, so the prefab needs at least three.
    vItems = base.GetComponentsInChildren<FENSALIXButtonBase>();
    textRank = GetComp<Text>("Text");
  }
  
  void Start(){}	
  void Update(){}

  public void setItems(PVPRankReward reward) {
    List<Item> items = reward.Rewards;
    // Each of the three slots shows the reward at the same position or is hidden. For example,
    // with two rewards, slots 0 and 1 are filled and slot 2 is hidden.
    for (int i = 0; i < 3; i++) 
    {
      if(i >= items.Count)
      {
        vItems[i].gameObject.SetActive(false);
        continue;
      }else
      {
        vItems[i].gameObject.SetActive(true);
      }

      // The label is the item name, then "x", then the count.
      vItems[i].setText (ItemManager.shareManager.getItemDataByID (items [i].ItemID).ItemName + "x" + items [i].ItemCount);
      vItems[i].setSprite( ItemManager.getItemSpriteByItemID (items [i].ItemID));
    }

    // The localized rank pattern is formatted once with the start rank and once with the end rank,
    // and the two are joined by "-". For example, StartRank 4 and EndRank 10 give
    // pattern(4)-pattern(10). When both ranks are equal, the range is replaced by a single
    // formatted rank.
    var rank = string.Format (MultiLanguage.Format ("pvpmode/prizelist/ranklist"), reward.StartRank);
    rank += "-" + string.Format (MultiLanguage.Format ("pvpmode/prizelist/ranklist"), reward.EndRank);
    if (reward.StartRank == reward.EndRank)
    {
      rank = string.Format (MultiLanguage.Format ("pvpmode/prizelist/ranklist"), reward.StartRank);
    }
    textRank.text =rank;
  }

}

public class PVPRewardPopup : FensalixPopupGUI, IGridViewDataSourceDelegate, IGridViewDelegate
{
  private GridView gridview; 
  private Text txtTitle;
  private Text txtRank;
  private Text txtRewards;
  private Button btnBack;
  private Transform content;

  /// <summary>
  /// Starts empty, so numberOfItems returns 0 before Start runs. Start then points this field at
  /// the manager's list object.
  /// </summary>
  private List<PVPRankReward> curDataSource = new List<PVPRankReward>();
  public override void Awake()
  {
    base.Awake();

    gridview = GetComp<GridView>("Panel/UI_GridView");
    txtTitle = GetComp<Text>("Panel/Title/Text");
    txtRank = GetComp<Text>("Panel/Titles/TxtRank");
    txtRewards = GetComp<Text>("Panel/Titles/TxtReward");
    content = GetComp<Transform>("Panel");
    btnBack =GetComp<Button>("btnBack");

    // DestroyImmediate removes the popup object in the same frame the button is clicked.
    btnBack.onClick.AddListener (() => {
      DestroyImmediate(this.gameObject);
    });
    btnBack.gameObject.SetActive (false);
  }

  void Start ()
  {
    GetComp<Text>("btnBack/Text").text = MultiLanguage.Format("com/button/Back");
    txtRewards.text = MultiLanguage.Format("pvpmode/prizelist/prize");
    txtRank.text = MultiLanguage.Format("pvpmode/prizelist/rank");
    txtTitle.text = MultiLanguage.Format("pvpmode/prepare/prize_list");
    this.curDataSource = PVPDataManager.sharedManager.rankRewardList;
    // One column gives one reward row per line.
    gridview.Column = 1;
    gridview.paddingSize = new Vector2(0,0);
    gridview.setGridViewDelegate(this);
    gridview.setDataSourceDelegate(this);
    gridview.setEdgeFadeing(false);
    gridview.reloadData();
  }
  
  // Update is called once per frame
  void Update ()
  {
  
  }

  #region GridViewDelegate
  public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell, int idx)
  {
  }
  
  public void gridViewItemDidClick(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
  {
  }
  
  public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
  {
    // Cells past the end of the data are hidden.
    if(idx >= curDataSource.Count)
    {
      cell.gameObject.SetActive(false);
    }
  }
  
  public Vector2 gridViewDidCreateItemSize (GridView gridview)
  {
    // Every row has the same fixed size of 946 by 100.
    return new Vector2(946f, 100f);
  }
  #endregion

  #region GridViewDataSourceDelegate Protocol

  public GridViewItem gridViewDidCreateItem(GridView gridview, int idx)
  {
    // A recycled cell from the grid is reused when available. Only newly instantiated cells get
    // idx assigned here.
    GridViewItem item = gridview.dequeGridItem ();
    if(item == null)
    {
      GameObject obj = (GameObject)Instantiate(Resources.Load("PVP/PVPRewardItem",typeof(GameObject)));
      item = obj.GetComponent<PVPRewardGridViewItem>();
      item.idx = idx;
    }
    // Rows within the data are filled from the matching PVPRankReward, and any index past the end
    // is hidden.
    if (idx < curDataSource.Count) {
      (item as PVPRewardGridViewItem).setItems (this.curDataSource [idx]);
    }else if (idx >= curDataSource.Count) {
      item.gameObject.SetActive(false);
    }

    return item;
  }
  
  public int numberOfItems(GridView gridview)
  {
    return this.curDataSource.Count;
  }
  #endregion

  /// <summary>
  /// Activates the popup, then uses iTween to grow the panel from 0.1 to full scale over 0.3
  /// seconds before calling updatePopup.
  /// </summary>
  public override void show ()
  {
    this.gameObject.SetActive(true);
    content.localScale = new Vector3(0.1f, 0.1f, 0.1f);
    iTween.ScaleTo(content.gameObject, new Vector3(1.0f, 1.0f, 1.0f), 0.3f);
    updatePopup();
  } 
}
