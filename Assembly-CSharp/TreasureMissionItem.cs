/*
 * Grid cell view for one treasure mission, holding its status badge, locked tint, optional shine
 * material, event countdown and rotating event titles. setMissionState stores the state and
 * updateView redraws from it. setEvents fills a private list, and UpdateTime, driven by the grid
 * with a time value, fades the event title and calls swapContent to cycle titles when more than
 * one event is present.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class TreasureMissionItem : GridViewItem
{
	private float MAX_FADE_DURATION = 1;
	private Text txtChapterTitle;
	private Text txtChapterValue;
	private Text txtCharterTail;

	private Image imgStatus;

	private Image imgBg;

	private Text txtEventUpTitle;
	private Text txtEventLeft;
	private List<FensalixEvent> events = new List<FensalixEvent>();
	private float duration;

	private bool isFadeIn;
	private bool StartFade;
	private GameDefine.MissionState mMissionState;
	private ParticleSystem unlockedEffect;
	private int currentSwapTextIndex;
	private Material sunShineMaterial;
	void Awake ()
	{
		duration = MAX_FADE_DURATION;
		imgBg = transform.GetComponent<Image> ();
		imgStatus = transform.Find ("Status").GetComponent<Image> ();
		txtChapterValue = transform.Find ("TxtchapterValue").GetComponent<Text> ();
		txtEventUpTitle = transform.Find("EventFlag/Text").GetComponent<Text>();
		txtEventLeft = transform.Find("EventLeft/Text").GetComponent<Text>();
		unlockedEffect = transform.Find("TreasureParticle").GetComponent<ParticleSystem>();
		// Awake starts every item in the new state before running the base setup.
		setMissionState (GameDefine.MissionState.MissionNew);
		base.Awake ();
	}

	void Start ()
	{
		duration = MAX_FADE_DURATION;
		StartFade = false;

	}

	void Update ()
	{

	}

	public void setMissionState (GameDefine.MissionState state)
	{
		mMissionState = state;
		updateView ();
	}

	public void updateView ()
	{
		// Each redraw first resets the badge, tint and fade flag, so states never leave traces of
		// the previous one.
		StartFade = false;
		imgStatus.gameObject.SetActive (false);
		imgBg.color = new Color (1, 1, 1, 1);
		if (mMissionState == GameDefine.MissionState.MissionClear) {
			imgStatus.sprite = (Sprite)Resources.Load ("common/clear", typeof(Sprite));
			imgStatus.gameObject.SetActive (true);
		}
		if (mMissionState == GameDefine.MissionState.MissionLocked) {
			// The locked state tints the background to 100/255, about 0.39 per channel.
			imgBg.color = new Color (1f/255f*100, 1f/255f*100, 1f/255f*100, 1);
		}

		// The new state loads its badge but keeps it hidden and sets StartFade instead.
		if (mMissionState == GameDefine.MissionState.MissionNew) {
			imgStatus.sprite = (Sprite)Resources.Load ("common/new", typeof(Sprite));
			imgStatus.gameObject.SetActive (false);
			StartFade = true;
		}

		if (mMissionState == GameDefine.MissionState.TotalMissionState) {
			imgStatus.gameObject.SetActive (true);
			StartFade = false;
		}

		imgStatus.SetNativeSize ();
		// The badge is resized to its sprite's native size, then anchored 20 units to the right.
		imgStatus.rectTransform.anchoredPosition = new Vector2 (20, 0);
	}

	public void setStage (string stage)
	{
		txtChapterValue.text = stage;

	}

	public void playSunShineAnimation (bool v)
	{
		if (v) {
			// The shine material is instantiated once per item and then reused. Passing false
			// restores the default material.
			if (sunShineMaterial == null) {
				sunShineMaterial = (Material)Instantiate (Resources.Load("Treasure/treasureMapMaterial", typeof(Material)));
			}
			imgBg.material = sunShineMaterial;
		} else {
			imgBg.material = null;
		}
	}

	public void setTimeLeft (System.DateTime enddate, bool isvisible)
	{
		//Time Display
		txtEventLeft.transform.parent.transform.gameObject.SetActive(isvisible);
		if (isvisible == false) {
			return;
		}
		string strLeft = string.Empty;
		// Later checks override earlier ones, so the largest unit that applies wins. For example,
		// 10 days left gives the week format with 10 / 7 = 1. Three days gives the day format.
		System.TimeSpan ts = enddate.Subtract (System.DateTime.Now);
		if (ts.Hours < 1) {
			strLeft = string.Format ("{0} {1:00} {2}", MultiLanguage.Format ("gmpcampagin/countdown/remain"), ts.Minutes, MultiLanguage.Format ("bigbossmode/icon/minute"));
		}
		if (ts.Days < 1) {
			strLeft = string.Format ("{0} {1}{2} {3:00}{4}", MultiLanguage.Format ("gmpcampagin/countdown/remain"), ts.Hours, MultiLanguage.Format ("gmpcampagin/countdown/hour"), ts.Minutes, MultiLanguage.Format ("bigbossmode/icon/minute"));
		}
		if (ts.Days >= 1) {
			strLeft = string.Format ("{0} {1} {2}", MultiLanguage.Format ("gmpcampagin/countdown/remain"), ts.Days, MultiLanguage.Format ("gmpcampagin/countdown/day"));
		}
		if (ts.Days >= 7) {
			strLeft = string.Format ("{0} {1} {2}", MultiLanguage.Format ("gmpcampagin/countdown/remain"), ts.Days / 7, MultiLanguage.Format ("gmpcampagin/countdown/week"));
		}
		txtEventLeft.text = strLeft;
	}

	public void setEventTitle (string text)
	{
		// A "-1" or empty title hides the whole event flag.
		if (text.Equals ("-1") || text.Length == 0) {
			txtEventUpTitle.transform.parent.transform.gameObject.SetActive (false);
			return;
		}
		txtEventUpTitle.text = text;
		txtEventUpTitle.transform.parent.transform.gameObject.SetActive (true);
	}

	public override void reset ()
	{
		duration = MAX_FADE_DURATION;
		StartFade = false;
		isFadeIn = false;
		// Restarting at index 0 makes a reused grid cell cycle titles from the first event.
		currentSwapTextIndex = 0;
		base.reset ();
	}

	public void setEvents (List<FensalixEvent> ev)
	{
		events.Clear ();
		// The events are copied into this item's own list, so later changes to the caller's list
		// do not affect it.
		events.AddRange (ev);
		 
	}

	public override void UpdateTime (float time)
	{		
		// Title fading and cycling run only for more than one event. While time is at most 1 it is
		// used directly as the title's alpha.
		if (events.Count > 1) {
			if(time <= 1)
			{
				txtEventUpTitle.color = new Color (txtEventUpTitle.color.r, txtEventUpTitle.color.g, txtEventUpTitle.color.b, time);
			} else {
				txtEventUpTitle.color = new Color (txtEventUpTitle.color.r, txtEventUpTitle.color.g, txtEventUpTitle.color.b, 1);
			}
			
			// A time at or below 0.02 triggers the next title.
			if (time <= 0.02f) {
				swapContent ();
			}
		}
	}

	public void swapContent ()
	{
		if (events.Count > 0) {
			// Shows the campaign title for the current event, then advances the index with
			// wraparound. With three events, the order is 0, 1, 2, 0.
			setEventTitle (FensalixCampaginMgr.getCampaignTitle (events [currentSwapTextIndex].EventTypeID));
			currentSwapTextIndex++;
			if (currentSwapTextIndex >= events.Count) {
				currentSwapTextIndex = 0;
			}
		}
	}
}
