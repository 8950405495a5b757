/*
 * Declares the callbacks a card grid uses to refresh a cell with its index and offset, to add a
 * card to a cell, and to report a click with the card ID, its selection background and cell. Popup
 * groups one popup's transform, its origin and popped positions, its buttons and label, an active
 * flag, a speed, and its card IDs and cells.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public interface MyCardGridItemUpdateDelegate
{
 void onUpdateCell(GridView gridview, GridViewItem cell, int  idx, Vector2 offset);
}
public interface MyCardGridItemAddChildDelegate
{
    void GridViewItemAddChild(GridViewItem item, CardEntity card);
}
public interface MyCardGridItemClickDelegate
{
    void onClickGridItem(string ID, GameObject selectBG, GridViewItem cell);
}

public struct Popup
{
    // The popup kinds AlertMgr.createPopup takes from the upgrade screen: its congratulation popup.
    public enum POPUP_TYPE { POPUP_CARD_UPGRADE = (int)AlertMgr.PopUpType.POPUP_Congratulation }
    public RectTransform tranObj;
    public Vector2 PosOrigin;
    public Vector2 PosPop;
    public Button btnCancel;
    public Text label;
    public Button[] btnSubChar;
    public bool active;
    public int speed;
    public string[] subCardID;
    public GridViewItem[] cell;
}
