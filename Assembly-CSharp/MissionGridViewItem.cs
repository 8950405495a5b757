/*
 * A list cell that shows a stage label, a lock, clear or new badge, an event banner and a
 * countdown. Awake finds the child components by path and applies the locked look. setMissionState
 * stores the state and has updateView redraw from a neutral look. setEvents fills a private event
 * list that UpdateTime uses to fade the banner and, through swapContent, rotate its title. reset
 * clears that per-use state so a recycled cell starts fresh before its owner fills it again.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using DG.Tweening;

public class MissionGridViewItem : GridViewItem
{
	public MissionGridViewItem ()
	{
	}
	GameObject objStatus, objMask, objCharterTitle, objCharterValue, objCharterTail, objLocker;
	Text txtChapterValue;
	Image imgStatus, imgBg, imgLock;
	float duration;
	bool isFadeIn;
	bool StartFade;
	GameDefine.MissionState mMissionState;
	Text txtEventLeft, txtEventUpTitle;
	
	List<FensalixEvent> events = new List<FensalixEvent>();

	/// <summary>
	/// Value that duration is restored to in Awake, Start and reset.
	/// </summary>
	float MAX_FADE_DURATION = 1f;
	float fadeoutDuration = 3f;
	int currentSwapTextIndex = 0;
	
	void Awake() {
		duration = MAX_FADE_DURATION;
		imgBg = transform.GetComponent<Image>();
		imgStatus = transform.Find("Status").GetComponent<Image>();
		txtChapterValue = transform.Find("TxtchapterValue").GetComponent<Text>();
		imgLock = transform.Find("ImgLocker").GetComponent<Image>();
		txtEventLeft = transform.Find("EventLeft/Text").GetComponent<Text>();
		txtEventUpTitle = transform.Find("EventFlag/Text").GetComponent<Text>();

		// Placeholder label until setStage supplies the group title.
		txtChapterValue.text = "1";
		txtChapterValue.alignment = TextAnchor.MiddleCenter;
		
		// This must follow the Find calls above, because updateView reads imgLock, imgStatus,
		// imgBg and txtChapterValue.
		setMissionState(GameDefine.MissionState.MissionLocked);
		
		// Both banners stay hidden until setTimeLeft or setEventTitle turns them on.
		txtEventLeft.transform.parent.transform.gameObject.SetActive(false);
		txtEventUpTitle.transform.parent.transform.gameObject.SetActive(false);



		base.Awake();
	}

	// Use this for initialization
	void Start () {
		duration = MAX_FADE_DURATION;
		StartFade = false;	
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void setEvents(List<FensalixEvent> ev) {
		// Clear then AddRange copies the element references into this cell's own list, so the
		// caller's list can change later without changing the rotation.
		this.events.Clear();
		this.events.AddRange(ev);
	}

	public void runMaskFadeAnimation() {
	}
	
	
	public void setMissionState(GameDefine.MissionState state) {
		mMissionState = state;

		updateView();


	}
	
	
	/// <summary>
	/// Each state is tested in a separate if, but mMissionState holds one value, so at most one
	/// branch runs. TotalMissionState shows imgStatus with whatever sprite it last had.
	/// </summary>
	public void updateView() {
		StartFade = false;

		imgLock.gameObject.SetActive(false);
		imgStatus.gameObject.SetActive(false);
		
		// Every redraw first restores full colour and the sprite's native size, so a cell that was
		// locked before doesn't stay grey.
		imgBg.color = new Color(1,1,1,1);
		imgBg.SetNativeSize();
		if (mMissionState == GameDefine.MissionState.MissionClear) {
			imgStatus.sprite = Resources.Load("common/uiv2/quest/clear", typeof(Sprite)) as Sprite;
			imgStatus.gameObject.SetActive(true);			
			txtChapterValue.color = new Color(1,1,1,1);			
		} 
		if (mMissionState == GameDefine.MissionState.MissionLocked) {
			// Locked cells dim both the background and the label to grey (100/255 on each
			// channel).
			imgBg.color = new Color(100/255f,100/255f,100/255f,1);
			txtChapterValue.color = new Color(100/255f,100/255f,100/255f,1);
			imgLock.gameObject.SetActive(true);
		} 
		if (mMissionState == GameDefine.MissionState.MissionNew) {
			txtChapterValue.color = new Color(1,1,1,1);
			imgStatus.sprite = Resources.Load("common/uiv2/quest/new", typeof(Sprite)) as Sprite;
			imgStatus.gameObject.SetActive(true);
			// Only the new state sets StartFade to true.
			StartFade = true;
		}
		
		if (mMissionState == GameDefine.MissionState.TotalMissionState) {
			imgStatus.gameObject.SetActive(true);
			StartFade = false;
		}

		// Sizes the badge to whichever sprite is now assigned.
		imgStatus.SetNativeSize();
	}

	public void setStage(string stage) {
		txtChapterValue.text = stage;
	}

	/// <summary>
	/// The checks run in turn, and a later match overwrites the text of an earlier one. For 9 days
	/// left, Days &gt;= 1 first writes 9 days, then Days &gt;= 7 replaces it with 9 / 7 = 1 week.
	/// For 5 h 7 min, Days &lt; 1 gives the hours-and-minutes form.
	/// </summary>
	public void setTimeLeft(DateTime enddate, bool isvisible) {
		txtEventLeft.transform.parent.transform.gameObject.SetActive(isvisible);
		if (!isvisible) {
			return;
		}
		string displayTimeLeft = string.Empty;
		// The end date is measured against local DateTime.Now.
		TimeSpan t = enddate.Subtract(DateTime.Now);
		if (t.Hours < 1) {
			displayTimeLeft = string.Format("{0} {1:00} {2}", MultiLanguage.Format("gmpcampagin/countdown/remain", new object[]{}), t.Minutes, MultiLanguage.Format("bigbossmode/icon/minute"));
		}
		if (t.Days < 1) {
			displayTimeLeft = string.Format("{0} {1}{2} {3:00}{4}", MultiLanguage.Format("gmpcampagin/countdown/remain", new object[]{}), t.Hours, MultiLanguage.Format("gmpcampagin/countdown/hour"), t.Minutes, MultiLanguage.Format("bigbossmode/icon/minute"));
		}
		if (t.Days >= 1) {
			displayTimeLeft = string.Format("{0} {1} {2}", MultiLanguage.Format("gmpcampagin/countdown/remain", new object[]{}), t.Days, MultiLanguage.Format("gmpcampagin/countdown/day"));
		}
		if (t.Days >= 7) {
			displayTimeLeft = string.Format("{0} {1} {2}", MultiLanguage.Format("gmpcampagin/countdown/remain", new object[]{}), t.Days / 7, MultiLanguage.Format("gmpcampagin/countdown/week"));
		}
		txtEventLeft.text = displayTimeLeft;
	}

	public void setEventTitle(string text) {
		// Callers pass "-1" or an empty string to hide the banner. The text must not be null,
		// since Equals is called on it.
		if (text.Equals("-1") || text.Length == 0) {
			txtEventUpTitle.transform.parent.transform.gameObject.SetActive(false);
		} else {
			txtEventUpTitle.text = text;
			txtEventUpTitle.transform.parent.transform.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Clears the fade flags, the rotation index and the event list, so a reused cell shows none of
	/// the previous group's events.
	/// </summary>
	public override void reset ()
	{
        StartFade = false;
		isFadeIn = false;
		duration = MAX_FADE_DURATION;
		currentSwapTextIndex = 0;
		events.Clear();
		base.reset ();
	}
	
	public override void UpdateTime(float time) {
		float light = time;
		// The banner fades and rotates only when there are at least two events. A value above 1 is
		// held at full alpha, and a value below 0 moves on to the next title.
		if (events.Count > 1) {
			if (light <= 1f) {
				txtEventUpTitle.color = new Color(txtEventUpTitle.color.r,txtEventUpTitle.color.g,txtEventUpTitle.color.b,light);
			} else {
				txtEventUpTitle.color = new Color(txtEventUpTitle.color.r,txtEventUpTitle.color.g,txtEventUpTitle.color.b,1f);
			}
			if (light < 0f) {
				swapContent();
			}
		}
	}

	/// <summary>
	/// Round-robin over the events. With 3 events the index runs 0, 1, 2 and then wraps to 0.
	/// </summary>
	public void swapContent() {
		if (events.Count > 0) {
			setEventTitle(FensalixCampaginMgr.getCampaignTitle(events[currentSwapTextIndex].EventTypeID));
			currentSwapTextIndex++;
			if (currentSwapTextIndex >= events.Count) {
				currentSwapTextIndex = 0;
			}
		}
	}

}
