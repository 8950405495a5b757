/*
 * Declares the callback interfaces and small UI structs that the card, team and drag-and-drop
 * screens share. These cover click callbacks for plain and sorting scroll lists, team and member
 * selection events, drag progress events, a fight-member toggle delegate, the property panel
 * states and bundles of UI references for skills, plus and minus buttons and a card's display. The
 * file holds no behaviour, and any class implementing one of the interfaces must supply every
 * method it lists.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public interface ScrollViewDelegate
{
    void scrollViewItemDidClick(ScrollableList srollview, int btnIdx);
}

public interface SortingScrollViewDelegate
{
    void sortingScrollViewItemDidClick(SortingScrollList srollview, int btnIdx);
}

public interface TeamManagerDelegate
{
    void didSelectedTeam(int pos);
    void didSelectedTeamMember(int pos);
    void willChangeTeamMember(int pos);
}

/// <summary>
/// The drag events follow a begin, move and end sequence, with OnPointerIn for the pointer
/// entering, and each gets both the dragged item and the pointer data.
/// </summary>
public interface dragAndDropItemDelegate
{
    /// <summary>
    /// 连续拖动开始(DragAndDropItem.cs的Enum.DRAG_BETWEEN_CARD)
    /// </summary>
    /// <param name="d"></param>
    /// <param name="data"></param>
    void OnDragB(DragAndDropItem d, PointerEventData data);

    /// <summary>
    /// 拖动中(DragAndDropItem.cs的Enum.DRAG_BETWEEN_CARD)
    /// </summary>
    /// <param name="d"></param>
    /// <param name="data"></param>
    void OnDraging(DragAndDropItem d, PointerEventData data);

    /// <summary>
    /// PointerIn(DragAndDropItem.cs的Enum.DRAG_BETWEEN_CARD)
    /// </summary>
    /// <param name="d"></param>
    /// <param name="data"></param>
    void OnPointerIn(DragAndDropItem d, PointerEventData data);

    /// <summary>
    /// 连续拖动结束(DragAndDropItem.cs的Enum.DRAG_BETWEEN_CARD)
    /// </summary>
    /// <param name="d"></param>
    /// <param name="data"></param>
    void OnDragE(DragAndDropItem d, PointerEventData data);

    /// <summary>
    /// Holding reports only a string id, without the drag item or pointer data that the other
    /// members receive.
    /// </summary>
    void Holding(string id);
}

public interface dragAndDropMgrDelegate
{
    /// <summary>
    /// 拖住人员
    /// </summary>
	void HoldingChar(string id);
}

/// <summary>
/// Carries the new on or off state together with the slot index, so one handler can serve several
/// member toggles.
/// </summary>
public delegate void OnChangeSelectedFightMember(bool v, int idx);

/// <summary>
/// TotalPropertyState is 2, the count of the states declared before it, so it can bound loops or
/// size arrays without being a state itself.
/// </summary>
public enum PropertyState
{
    Attribute = 0,
    Repair = 1,
    TotalPropertyState = 2,
}

public struct SkillGroup
{
    public Text Name;
    public Text Des;
}

public struct mButtonG
{
    public GameObject Group;
    public Button btnAdd;
    public Button btnMinus;
}

/// <summary>
/// Each stat has both a Text field and an int copy of its value; assigning the int does not change
/// the matching Text, so both must be set together for the display to match.
/// </summary>
public struct mChar
{
    public GameObject GameObj;
    public Image icon;
    public Image skillBG;
    public Image stateIcon;
    public Image frame;
    public Transform exchangeLv;
    public Toggle fightToggle;
    public Text txtSkillName;
    public Text txtSkillDes;
    public Text txtLV;
    public Text txtHP;
    public Text txtATK;
    public Text txtSPD;
    public Text txtAIM;
    public Text txtDamage;
    public Text txtFD;
    public Button btnRepair;
    public Button btnMove;
    public Transform littleIcon;
    public Transform basicState;
    public Transform secondState;
    public Transform damageState;
    public int cardId;
    public int LV;
    public int ATK;
    public int HP;
    public int SPD;
    public int AIM;
    public int ESP;
    public int Damage;
}
