using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The card cell of the card grids ("common/UI_TeamWarItem"): the card icon inside its frame
/// ("bound"), a text line ("bound/Text"), stars, a damage badge and the lock, mask and tick marks.
/// Parts missing from the prefab are made empty (FensalixBaseObject.FindOrCreate).
/// </summary>
public class WarGridViewItem : GridViewItem
{
	private Image imgContent;
	private Image imgFrame;
	private Text txtContent;
	private Image imgDamage;
	private Text txtDamage;
	private Image imgLock;
	private Image imgMask;
	private Image imgTick;
	private Transform tStars;

	private bool mEnable = true;

	public override void Awake()
	{
		imgContent = part<Image>("icon");
		imgFrame = part<Image>("bound");
		txtContent = part<Text>("bound/Text");
		imgDamage = part<Image>("damage");
		txtDamage = part<Text>("damage/Text");
		imgLock = part<Image>("lock");
		imgMask = part<Image>("mask");
		imgTick = part<Image>("tick");
		tStars = part<RectTransform>("stars").transform;
		base.Awake();
	}

	/// <summary>
	/// Back to an enabled, empty cell: no marks, no damage, no stars, text hidden.
	/// </summary>
	public override void reset()
	{
		setEnable(true);
		showLock(false);
		showMask(false);
		tickOn(false);
		setDamage(0);
		setStar(0);
		setTextVisible(false, TextAnchor.MiddleCenter);
		base.reset();
	}

	/// <summary>
	/// A pooled cell of the grid or a new "common/UI_TeamWarItem", reset either way.
	/// </summary>
	public static WarGridViewItem dequeOrCreate(GridView gridview)
	{
		GridViewItem cell = gridview.dequeGridItem();
		if (cell == null) {
			cell = ((GameObject)Instantiate(Resources.Load("common/UI_TeamWarItem"))).GetComponent<WarGridViewItem>();
		}
		WarGridViewItem item = (WarGridViewItem)cell;
		item.reset();
		return item;
	}

	/// <summary>
	/// Shows the card's icon in the frame of its army types.
	/// </summary>
	public void setCard(int cardId)
	{
		CardStaticData card = StaticDataManager.shareManager.getCardStaticDataByID(cardId);
		setFrameBorder((Sprite)Resources.Load(string.Format("cardAccessory/{0}", CardManager.getCardIconFrameBorder(card.ArmyType1, card.ArmyType2)), typeof(Sprite)));
		setContentImage(Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}", cardId), GameDefine.CARD_ICON)));
	}

	public void setContentImage(Sprite sprite)
	{
		imgContent.sprite = sprite;
	}

	public void setContentImageColor(Color c)
	{
		imgContent.color = c;
	}

	public void setFrameBorder(Sprite sprite)
	{
		imgFrame.sprite = sprite;
	}

	/// <summary>
	/// A disabled cell (a card that can't be picked here) shows its icon greyed.
	/// </summary>
	public void setEnable(bool v)
	{
		mEnable = v;
		imgContent.color = mEnable ? Color.white : Color.gray;
	}

	public void setText(string text)
	{
		txtContent.text = text;
	}

	public void setTextColor(Color c)
	{
		txtContent.color = c;
	}

	public void setTextVisible(bool visible, TextAnchor anchor)
	{
		setTextVisible(visible, anchor, Vector2.zero);
	}

	public void setTextVisible(bool visible, TextAnchor anchor, Vector2 offset)
	{
		txtContent.gameObject.SetActive(visible);
		txtContent.alignment = anchor;
		txtContent.rectTransform.anchoredPosition = offset;
	}

	/// <summary>
	/// The badge shows only for a damaged card (damage above 0).
	/// </summary>
	public void setDamage(int damage)
	{
		imgDamage.gameObject.SetActive(damage > 0);
		txtDamage.text = string.Empty + damage;
	}

	/// <summary>
	/// Replaces the stars with count lit stars.
	/// </summary>
	public void setStar(int count)
	{
		for (int i = tStars.childCount - 1; i >= 0; i--) {
			Destroy(tStars.GetChild(i).gameObject);
		}
		if (count > 0) {
			StarsCellGenerator.StarForge(count, 0).transform.SetParent(tStars, false);
		}
	}

	public void showLock(bool v)
	{
		imgLock.gameObject.SetActive(v);
	}

	public void showMask(bool v)
	{
		imgMask.gameObject.SetActive(v);
	}

	public void tickOn(bool v)
	{
		imgTick.gameObject.SetActive(v);
	}

	private T part<T>(string path) where T : Component
	{
		return FensalixBaseObject.FindOrCreate<T>(transform, path);
	}
}
