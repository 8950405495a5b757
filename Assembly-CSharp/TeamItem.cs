using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// One team slot: the card's icon in its frame, its level, HP, attack, speed, dodge and armour, its
/// damage with a repair button, a selection frame and a take-part toggle. changeDisplayProperty
/// picks what the slot shows (PropertyState: 0 the attributes, 1 the repair state, 2 neither).
/// A tap reports to OnItemClickDelegate and the repair button to RepairClickListener. Parts missing
/// from the prefab are made empty.
/// </summary>
public class TeamItem : FensalixBaseObject, IPointerClickHandler
{
	public delegate void OnTeamItemClick(TeamItem item);

	public OnTeamItemClick OnItemClickDelegate;
	public OnTeamItemClick RepairClickListener;

	protected Image teamIcon;
	protected Image frameBorder;
	protected Image frameBg;
	protected Toggle changeToggle;
	protected Text txtSelectFriend;
	protected bool _enable;

	private Transform tAttribute;
	private Transform tRepair;
	private Text txtLv;
	private Text txtHp;
	private Text txtAtk;
	private Text txtCd;
	private Text txtDodge;
	private Text txtAc;
	private Text txtDamage;
	private Button btnRepair;
	private int displayState;

	public override void Awake()
	{
		base.Awake();
		teamIcon = FindOrCreate<Image>(transform, "CharIcon/Icon");
		frameBorder = FindOrCreate<Image>(transform, "CharIcon/Icon/bound");
		frameBg = FindOrCreate<Image>(transform, "CharIcon/SelectedOverLay");
		changeToggle = FindOrCreate<Toggle>(transform, "CharIcon/middleBtnTran/flightToggle");
		txtSelectFriend = FindOrCreate<Text>(transform, "CharIcon/middleBtnTran/selectFriend/Text");
		tAttribute = FindOrCreate<RectTransform>(transform, "CharIcon/basicState");
		txtLv = FindOrCreate<Text>(transform, "CharIcon/basicState/attrValue/LV");
		txtHp = FindOrCreate<Text>(transform, "CharIcon/basicState/attrValue/HP");
		txtAtk = FindOrCreate<Text>(transform, "CharIcon/basicState/attrValue/ATK");
		txtCd = FindOrCreate<Text>(transform, "CharIcon/basicState/attrValue/SPD");
		txtDodge = FindOrCreate<Text>(transform, "CharIcon/basicState/attrValue/EV");
		txtAc = FindOrCreate<Text>(transform, "CharIcon/basicState/attrValue/AC");
		tRepair = FindOrCreate<RectTransform>(transform, "CharIcon/repairState");
		txtDamage = FindOrCreate<Text>(transform, "CharIcon/repairState/Damage");
		btnRepair = FindOrCreate<Button>(transform, "CharIcon/repairState/btnRepair");
		btnRepair.onClick.AddListener(() => {
			if (RepairClickListener != null) {
				RepairClickListener(this);
			}
		});
	}

	protected virtual void Start()
	{
		changeDisplayProperty(displayState);
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		if (OnItemClickDelegate != null) {
			OnItemClickDelegate(this);
		}
	}

	public virtual void setSelected(bool v)
	{
		frameBg.gameObject.SetActive(v);
	}

	/// <summary>
	/// An empty slot hides its icon and stats.
	/// </summary>
	public virtual void setEnable(bool v)
	{
		_enable = v;
		teamIcon.gameObject.SetActive(v);
		changeDisplayProperty(displayState);
	}

	/// <summary>
	/// 0 shows the attributes, 1 the damage and repair button, anything else neither; an empty slot
	/// shows neither whatever the state.
	/// </summary>
	public void changeDisplayProperty(int state)
	{
		displayState = state;
		tAttribute.gameObject.SetActive(_enable && state == (int)PropertyState.Attribute);
		tRepair.gameObject.SetActive(_enable && state == (int)PropertyState.Repair);
	}

	/// <summary>
	/// The stat texts white when v, grey otherwise.
	/// </summary>
	public void setDisableTextColorVisbile(bool v)
	{
		Color c = v ? Color.white : Color.gray;
		txtLv.color = c;
		txtHp.color = c;
		txtAtk.color = c;
		txtCd.color = c;
		txtDodge.color = c;
		txtAc.color = c;
	}

	/// <summary>
	/// Fills the slot with a card. Each change value colours its stat: cyan for a rise, red for a drop,
	/// white for none (the level adjustment before a battle).
	/// </summary>
	public void setCharAttributte(int cardid, int cardType1, int cardType2, int lv, int hp, int attk, int speed, int dodge, int ac, int damage,
	                              int levelchange, int hpchange, int atkchange, int speedchange, int dodgechange, int acchange)
	{
		frameBorder.sprite = (Sprite)Resources.Load(string.Format("cardAccessory/{0}", CardManager.getCardIconFrameBorder(cardType1, cardType2)), typeof(Sprite));
		teamIcon.sprite = Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}", cardid), GameDefine.CARD_ICON));
		txtLv.text = colored(lv, levelchange);
		txtHp.text = colored(hp, hpchange);
		txtAtk.text = colored(attk, atkchange);
		txtCd.text = colored(speed, speedchange);
		txtDodge.text = colored(dodge, dodgechange);
		txtAc.text = colored(ac, acchange);
		txtDamage.text = string.Empty + damage;
		btnRepair.interactable = damage > 0;
	}

	private static string colored(int value, int change)
	{
		string color = change > 0 ? "#00ffff" : change < 0 ? "#ff0000" : "#ffffff";
		return string.Format("<Color={0}>{1}</Color>", color, value);
	}
}
