/*
 * A popup that pages horizontally through five battle statistics, one grid cell per key in
 * titlekey. Start sets up a five-column horizontal grid with auto scroll and makes itself the
 * delegate and data source. Every frame, Update reads the grid's scroll index to retitle the popup
 * and show or hide the arrows. The rival button toggles between the attack team and the defense
 * team, relabels itself and reloads the grid. On reload, each cell's setData receives bundles cast
 * to PVPRecord, the team to show and the cell index.
 */
using UnityEngine;
using UnityEngine.UI;

public class PVPStaticsPopup : FensalixPopupGUI, IGridViewDataSourceDelegate, IGridViewDelegate
{
  private GridView gridview; 
  private Text txtTitle;
  private Button btnRival;

  private PVPRecord curRecord;
  private MissionArrow leftArrow;
  private MissionArrow rightArrow;

  /// <summary>
  /// Starts at -1, so the first updateTitle call with index 0 is not skipped as a repeat.
  /// </summary>
  private int currentIndx = -1;
  private PVPDef.PVPTeam displayRival = PVPDef.PVPTeam.kPVPAttackTeam;

  /// <summary>
  /// The page order of the statistics. numberOfItems returns this length, which is 5.
  /// </summary>
  private string[] titlekey = new string[]{
    "pvpmode/statics/total_damage_created",
    "pvpmode/statics/total_damage_received",
    "pvpmode/statics/accuracy_rate",
    "pvpmode/statics/flee_rate",
    "pvpmode/statics/total_heal_amount",
  };

  public override void Awake()
  {
    base.Awake();

    gridview = GetComp<GridView>("MainContent/UI_GridView");
    txtTitle = GetComp<Text>("Title/Text");
    leftArrow = GetComp<MissionArrow>("LeftArrow");
    rightArrow = GetComp<MissionArrow>("RightArrow");
    btnRival = GetComp<Button>("MainContent/Btn_statics");
    btnRival.onClick.AddListener(() => {
      // Flips between the attack team and the defense team. The reload is needed so the cells
      // receive the new team.
      displayRival = displayRival == PVPDef.PVPTeam.kPVPAttackTeam ? PVPDef.PVPTeam.kPVPDefenseTeam : PVPDef.PVPTeam.kPVPAttackTeam;
      updateTab();
      gridview.reloadData();
    });
  }

  private void updateTab() {
    // The localized switcher text holds two labels separated by '/'. The attack team shows the
    // second label and the defense team shows the first, so "A/B" reads "B" while the attack team
    // is displayed. The text needs at least two parts.
    var splits = MultiLanguage.Format("pvpmode/statics/button_switcher").Split('/');
    var idx = displayRival == PVPDef.PVPTeam.kPVPAttackTeam ? 1 : 0;
    GetComp<Text>("MainContent/Btn_statics/Text").text = splits[idx];
  }
  // Use this for initialization
  void Start ()
  {
    updateTab();
    gridview.Column = 5;
    gridview.Direction = GridViewDirection.GridViewDirection_Horizontal;
    gridview.paddingSize = new Vector2(0,0);
    gridview.setGridViewDelegate(this);
    gridview.setDataSourceDelegate(this);
    gridview.setEdgeFadeing(false);
    // EnableAutoScroll is switched on for this grid.
    gridview.EnableAutoScroll = true;
    gridview.reloadData();
    txtTitle.text = MultiLanguage.Format("pvpmode/statics/total_damage_created");
  }

  // Update is called once per frame
  void Update ()
  {
    // The scroll index is polled every frame. updateTitle returns early when the index is
    // unchanged, so the title and arrows only change on a new page.
    var idx = gridview.currentScrollIndex();
    updateTitle(idx);

    // The arrows' Update is driven from here with the frame delta.
    leftArrow.Update(Time.deltaTime);
    rightArrow.Update(Time.deltaTime);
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
  }

  public Vector2 gridViewDidCreateItemSize (GridView gridview)
  {
    return new Vector2(520, 395);
  }
  #endregion

  #region GridViewDataSourceDelegate Protocol

  public GridViewItem gridViewDidCreateItem(GridView gridview, int idx)
  {
    GridViewItem item = gridview.dequeGridItem ();
    if(item == null)
    {
      GameObject obj = (GameObject)Instantiate(Resources.Load("PVP/PVPStatusView",typeof(GameObject)));
      item = obj.GetComponent<PVPStaticsGridViewItem>();
      item.idx = idx;
    }
    // bundles is cast to PVPRecord for each cell. Without bundles, a cell is returned without
    // data.
    if(bundles != null)
    {
      (item as PVPStaticsGridViewItem).setData((PVPRecord)bundles, displayRival, idx);
    }
    // Any index beyond the five statistics is hidden.
    if(idx >= this.numberOfItems(gridview))
    {
      (item as PVPStaticsGridViewItem).gameObject.SetActive(false);
    }
    return item;
  }

  public int numberOfItems(GridView gridview)
  {
    return titlekey.Length;
  }
  #endregion

  public override void updatePopup ()
  {
    gridview.reloadData();
  }

  public void updateTitle (int index) {
    // Repeated indexes and indexes past the last key are ignored.
    if (currentIndx == index || index >= titlekey.Length) {
      return;
    }
    currentIndx = index;
    txtTitle.text = MultiLanguage.Format(titlekey[index]);
    leftArrow.gameObject.SetActive(true);
    rightArrow.gameObject.SetActive(true);
    // The first page hides the left arrow and the last page, index 4, hides the right one. Pages
    // in between show both arrows.
    if (index <= 0) {
      leftArrow.gameObject.SetActive(false);
    }
    if (index >= this.numberOfItems(gridview) - 1) {
      rightArrow.gameObject.SetActive(false);
    }
  }
}
