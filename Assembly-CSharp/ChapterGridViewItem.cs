/*
 * A reusable mission cell. Awake looks up its child widgets by path and wires both buttons to
 * report their GameObject name through the inherited inside-click handler. setMissionState stores
 * the state and redraws the cell through updateView, which first paints every image white and then
 * applies the colours, status sprite and raid-button availability for that state. The text setters
 * prefix numbers with localized labels, and reset returns the cell to white and locked before
 * handing over to the base class.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Mission cell whose colours, status icon and fight buttons follow the mission state.
/// </summary>
public class ChapterGridViewItem : GridViewItem {


	/// <summary>
	/// Read only by updateView; reset sets it to MissionLocked.
	/// </summary>
	private GameDefine.MissionState mMissionState;

	private GameObject objBg, objStatus, objTitle, objDesc, objRepair, objSceneCount, objFightNow;

	private Image imgBg, imgOverLay, imgStatus;
	private Text txtTitle;
	private Image imgRepairPointBg, imgBattleCount;
	private Text txtRepairPoint, txtBattleCount, txtFightNow, txtNormalFright;

	private Button btnFightNow, btnNormalFright;

	private float duration;

	private float MAX_FADE_DURATION = 1.0f;
	private bool isFadeIn;
	private bool StartFade;

	void Awake(){
		base.Awake ();
		// transform.Find returns null when a path is missing, so the chained GetComponent call
		// throws if the prefab's child names change.
		imgBg = transform.Find ("ImgBG").GetComponent<Image> ();
		imgStatus = transform.Find ("ImgStatus").GetComponent<Image> ();
		txtTitle = transform.Find ("Title").GetComponent<Text> ();

		imgRepairPointBg = transform.Find ("RepairPoint").GetComponent<Image> ();
		imgBattleCount = transform.Find ("BattleCount").GetComponent<Image> ();

		btnFightNow = transform.Find ("btnFightNow").GetComponent<Button> ();
		btnNormalFright = transform.Find ("BtnNormalFight").GetComponent<Button> ();
		txtRepairPoint = transform.Find ("RepairPoint/Text").GetComponent<Text> ();
		txtBattleCount = transform.Find ("BattleCount/Text").GetComponent<Text> ();


		// Placeholder values, overwritten by the setters once the cell is filled.
		txtTitle.text = "Stage 1";
		txtRepairPoint.text = "XXXXXXXX";
		txtRepairPoint.font = (Font)Resources.GetBuiltinResource(typeof(Font), "Arial.ttf");
		imgBattleCount.sprite = (Sprite)Resources.Load ("common/count_bg", typeof(Sprite));
		txtBattleCount.text = "XXXXXXXX";
		txtBattleCount.font = (Font)Resources.GetBuiltinResource(typeof(Font), "Arial.ttf");
		txtFightNow = transform.Find ("btnFightNow/Text").GetComponent<Text> ();
		txtFightNow.text = MultiLanguage.Format ("storymode/icon/raids");
		txtNormalFright = transform.Find ("BtnNormalFight/Text").GetComponent<Text> ();

		// Both listeners pass their own button, so the handler can tell them apart by name:
		// "btnFightNow" or "BtnNormalFight".
		btnFightNow.onClick.AddListener (
		() => {
			onClick(btnFightNow);
		});

		btnNormalFright.onClick.AddListener (
		() => {
			onClick(btnNormalFright);
		});
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void onClick(Button btn)
	{
		// With no handler assigned, clicks are ignored.
		if (gridViewItemInsideClickHandler != null) {
			gridViewItemInsideClickHandler.Invoke(this, btn.name);
		}
	}

	public void setMissionState(GameDefine.MissionState state){
		mMissionState = state;
		updateView ();
	}

	/// <summary>
	/// All images are reset to white first, because the same cell is reused for missions in other
	/// states.
	/// </summary>
	public void updateView(){
		StartFade = false;

		imgStatus.gameObject.SetActive (false);

		// GetComponentsInChildren skips inactive objects, and imgStatus was just deactivated, so
		// its tint from an earlier locked state is not reset here.
		Image[] imgs = GetComponentsInChildren<Image> ();
		foreach (var item in imgs) {
			item.color = new Color (1f, 1f, 1f, 1f);
		}

		// The raid button is usable only in story mode. MissionClear applies the same rule again,
		// while MissionLocked and MissionNotClear switch it off.
		btnFightNow.interactable= MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_STORY;

		if (mMissionState == GameDefine.MissionState.MissionClear) { 
			imgStatus.gameObject.SetActive (true);
			imgStatus.sprite = (Sprite)Resources.Load("common/uiv2/quest/clear", typeof(Sprite));	
			txtTitle.color = new Color (1f, 1f, 1f, 1f);
			txtBattleCount.color = new Color (1f, 1f, 1f, 1f);
			txtFightNow.color=Color.white;
			btnFightNow.interactable = MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_STORY;
			txtRepairPoint.color = new Color (1f, 1f, 1f, 1f);
			txtNormalFright.color = Color.white;
		} else if (mMissionState == GameDefine.MissionState.MissionLocked) { 
			imgStatus.gameObject.SetActive (true);
			imgBg.color = new Color (100f / 255f, 100f / 255f, 100f / 255f, 1f);
			// Every child image gets the grey tint, the background included.
			Image[] imgsLock = GetComponentsInChildren<Image> ();
			foreach (var item in imgsLock) {
				item.color = new Color (100f / 255f, 100f / 255f, 100f / 255f, 1f);
				txtTitle.color = new Color (100f / 255f, 100f / 255f, 100f / 255f, 1f);
				txtBattleCount.color = new Color (100f / 255f, 100f / 255f, 100f / 255f, 1f);
				// Dark red, about 0.48 on the red channel, marks the repair cost on a locked
				// mission.
				txtRepairPoint.color = new Color (122f / 255f, 0, 0, 1f);
			}
			txtFightNow.color = Color.gray;
			txtNormalFright.color = Color.gray;
			// The icon is switched on for the grey pass above and then hidden, so a locked cell
			// shows no status icon.
			imgStatus.gameObject.SetActive (false);
			btnFightNow.interactable=false;
		} else if (mMissionState == GameDefine.MissionState.MissionNotClear) { 
			imgStatus.gameObject.SetActive (true);		
			imgStatus.sprite = (Sprite)Resources.Load("common/uiv2/quest/new", typeof(Sprite));
			txtTitle.color = new Color (1f, 1f, 1f, 1f);
			txtBattleCount.color = new Color (1f, 1f, 1f, 1f);
			txtRepairPoint.color = new Color (1f, 1f, 1f, 1f);
			txtFightNow.color = Color.gray;
			StartFade = true;
			btnFightNow.interactable = false;
			// This grey tint on the raid button's image lasts until the next updateView paints the
			// images white again.
			btnFightNow.image.color = Color.gray;
			txtNormalFright.color = Color.white;
		} else if (mMissionState == GameDefine.MissionState.TotalMissionState) { 
			// No sprite is assigned here, so the icon keeps whatever sprite it last had.
			imgStatus.gameObject.SetActive (true);
			StartFade = false;
		}
		// Resizes the icon to its sprite's pixel size. This runs for every state, including when
		// the icon is hidden.
		imgStatus.SetNativeSize ();
	}

	public void  setTitle(string title){
		txtTitle.text = title;
	}
	
	public void  setDesc(string desc){
	}
	
	public void  setBattleCount(int count){
		// For example, a count of 3 gives the localized fighting-times label, a space, and "3".
		txtBattleCount.text = string.Format ("{0} {1}", MultiLanguage.Format ("storymode/icon/fighting_times"), count);
	}
	
	public void  setUseDamage(int damage, float rate){
		txtNormalFright.text = string.Format ("{0} {1}", MultiLanguage.Format ("bigbossmode/title/fixed_loss"), damage);
	}
	
	public void  setRaidDamage(int damage, float rate){
		txtFightNow.text = string.Format ("{0} {1}", MultiLanguage.Format ("storymode/raids_deduct"), damage);
	}
	
	/// <summary>
	/// Does not call updateView. The cell stays plain white, with no icon changes, until
	/// setMissionState runs.
	/// </summary>
	public override void reset ()
	{
		duration = MAX_FADE_DURATION;
		StartFade = false;
		isFadeIn = false;
		Image[] imgs = GetComponentsInChildren<Image> ();
		foreach (var item in imgs) {
			item.color = new Color (1f, 1f, 1f, 1f);
		}
		// A reset cell counts as locked until setMissionState runs.
		mMissionState = GameDefine.MissionState.MissionLocked;
		// Runs last, after this cell's own state is cleared.
		base.reset ();
	}
}
