/*
 * A grid-view row that shows one friend profile and offers accept, delete and request buttons.
 * Awake finds child objects by fixed hierarchy paths, sets localized button captions and wires
 * each button to the inherited click handler. setData fills the images and labels from a
 * FriendProfile, and setState picks which buttons are visible for the current list mode. Awake
 * must run before setData or setState, because both use the fields it assigns.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class FriendItemGUI : GridViewItem {

	Button btnAccept;
	Button btnDelete;
	Button btnRequest;


	Text txtName;
	Text txtLV;
	Text txtSkillname;
	Text txtActiveSkill;
	Text txtPassiveSkill;

	Image icon;
	Image iconBorder;

	Text txtLastLogin;

	Text txtCardLv;

	/// <summary>
	/// Runs the base class Awake first, then caches every child component; a renamed or moved child
	/// in the prefab makes Find return null and the GetComponent call throw.
	/// </summary>
	void Awake() {
		base.Awake();
		Text btnacceptTitle = transform.Find("RightPanelBg/BtnAccept/Text").GetComponent<Text>();
		Text btnDeleteTitle = transform.Find("RightPanelBg/BtnDelete/Text").GetComponent<Text>();
		Text btnRequestTitle = transform.Find("RightPanelBg/BtnRequest/Text").GetComponent<Text>();
		btnacceptTitle.text = MultiLanguage.Format ("comm_rom/icon/accept");
		btnDeleteTitle.text = MultiLanguage.Format ("comm_rom/icon/delete");
		btnRequestTitle.text = MultiLanguage.Format ("comm_rom/icon/application");
		btnAccept = transform.Find ("RightPanelBg/BtnAccept").GetComponent<Button> ();
		btnDelete = transform.Find ("RightPanelBg/BtnDelete").GetComponent<Button> ();
		btnRequest = transform.Find ("RightPanelBg/BtnRequest").GetComponent<Button> ();
		txtCardLv = transform.Find ("LeftPanelBg/LeftPanel/Icon/CardLv/Text").GetComponent<Text> ();
		// Each button passes this row plus a fixed tag string, so whoever handles the click tells
		// the buttons apart only by "btnAccept", "btnDelete" or "btnRequest"; renaming a tag
		// breaks that match.
		btnAccept.onClick.AddListener (delegate() {
			gridViewItemInsideClickHandler(this,"btnAccept");
		});
		btnDelete.onClick.AddListener (delegate() {
			gridViewItemInsideClickHandler(this,"btnDelete");
		});
		btnRequest.onClick.AddListener (delegate() {
			gridViewItemInsideClickHandler(this,"btnRequest");
		});

		iconBorder = transform.Find("LeftPanelBg/LeftPanel/Icon/Border").GetComponent<Image>();
		// The card image sits on the Icon node itself, while the border and card-level text are
		// its children.
		icon = transform.Find("LeftPanelBg/LeftPanel/Icon").GetComponent<Image>();
		txtName = transform.Find ("LeftPanelBg/LeftPanel/Texts/Name").GetComponent<Text> ();
		txtLV = transform.Find ("LeftPanelBg/LeftPanel/Texts/Name/TxtLV").GetComponent<Text> ();
		txtActiveSkill = transform.Find ("LeftPanelBg/LeftPanel/Texts/ActiveSkill").GetComponent<Text> ();
		txtPassiveSkill = transform.Find ("LeftPanelBg/LeftPanel/Texts/PassiveSkill").GetComponent<Text> ();
		txtLastLogin = transform.Find ("RightPanelBg/TxtLastLogin").GetComponent<Text> ();
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}


	public void setData(FriendProfile f) {
		int cardId = f.cardLeaderCardID;
		// The leader card ID must exist in the static data, because ArmyType1 and ArmyType2 are
		// read from the result below without a null check.
		CardStaticData cardStaticData = StaticDataManager.shareManager.getCardStaticDataByID (cardId);
		// The icon texture is looked up by the card ID as a string key together with the CARD_ICON
		// kind, then wrapped in a sprite.
		Texture2D tex = CardBundleManager.instance.getCardTexture(string.Format("{0}",cardId),GameDefine.CARD_ICON);
		Sprite s = Utils.TextureToSprite (tex);
		icon.sprite = s;

		// The frame sprite is loaded from Resources under "cardAccessory/" plus a name chosen from
		// the card's two army types.
		Sprite iconBorderSprite = Resources.Load(string.Format("cardAccessory/{0}",CardManager.getCardIconFrameBorder(cardStaticData.ArmyType1, cardStaticData.ArmyType2)) ,typeof(Sprite)) as Sprite;
		iconBorder.sprite = iconBorderSprite;
		// The player-level label is kept hidden, although its text is still filled in.
		txtLV.gameObject.SetActive (false);
		txtLV.text = string.Format ("{0} {1}", MultiLanguage.Format ("com/info/level"), f.lv);
		// The last-online day count below compares dates only, so a login at 23:00 yesterday
		// viewed at 00:30 today shows 1 day.
		txtName.text = f.name;
        // The date is taken from the last-login time, formatted with "yyyy-MM-dd" and parsed back.
        // The number shown is the count of calendar days from that login date to today.
        txtLastLogin.text = string.Format("{0} {1}\n{2} {3}{4}",MultiLanguage.Format("comm_rom/text/friend_id"),Utils.convertToUIDFormat(f.uuid),MultiLanguage.Format("comm_rom/text/last_online"),(System.DateTime.Now.Date - System.DateTime.ParseExact(Utils.milesSecondToDateTime(f.lastLoginTime, "yyyy-MM-dd"), "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)).Days,MultiLanguage.Format("comm_rom/text/day_before"));
		txtCardLv.text = string.Format ("{0} {1}", MultiLanguage.Format ("com/info/level"), f.cardLeaderCardLv);

		// A skill ID with no matching info shows "----" instead of a name.
		txtPassiveSkill.text = SkillManager.Instance.getPassiveSkillInfo(f.leaderCardPassiveSkillID) == null ? "----" : SkillManager.Instance.getPassiveSkillInfo(f.leaderCardPassiveSkillID).Name;
		txtActiveSkill.text = SkillManager.Instance.getActiveSkillInfo(f.leaderCardActiveSkillID) == null ? "----" : SkillManager.Instance.getActiveSkillInfo(f.leaderCardActiveSkillID).Name;
	}


	/// <summary>
	/// Request rows show Accept and Delete, own-friend rows show only Delete, suggestion rows show
	/// only Request; any other state leaves the buttons as they were.
	/// </summary>
	public void setState(FriendListState state) {
		switch (state) {
		case FriendListState.State_FriendRequest:
			btnAccept.gameObject.SetActive (true);
			btnDelete.gameObject.SetActive (true);
			btnRequest.gameObject.SetActive (false);
			break;
		case FriendListState.State_FriendList:
			btnAccept.gameObject.SetActive (false);
			btnDelete.gameObject.SetActive (true);
			btnRequest.gameObject.SetActive (false);
			break;
		case FriendListState.state_SuggestFriend:
			btnAccept.gameObject.SetActive (false);
			btnDelete.gameObject.SetActive (false);
			btnRequest.gameObject.SetActive (true);
			break;
		}
	}

}
