/*
 * Runs the collapsible side menu and its notification badges. Clicking a button opens the matching
 * screen and then toggles the menu. Opening rotates the buttons in a chain, Purchase, then Mail,
 * then Friend, then Setting. iTween calls animationDone by name when each rotation finishes, and
 * that call starts the next one. Closing runs the chain in reverse through animationHideDone. The
 * isShowing and isAnimating flags decide whether a click opens or closes the menu. Badge counts
 * come from the mail and friend managers.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class SettingUI : BaseModule
{
	/// <summary>
	/// Becomes true only when btnSetting finishes showing, and false only when btnPurchase finishes
	/// hiding.
	/// </summary>
	bool isShowing ;
	bool isAnimating ;
	
	GameObject txtNoticeCount;
	
	GameObject btnSetting;
	GameObject btnPurchase;
	GameObject btnMail;
	GameObject btnFd;
	GameObject btnMain;

    Image imgBadge;
    Image fdBadge;
    Image mailBadge;

    Text txtFdBadge;
    Text txtMailBadge;
	Text txtBadge;

	float itemSize;
	// Use this for initialization
	void Awake () {
		base.Awake ();
		isShowing = false;
		
		// GameObject.Find searches the whole scene by name, so these buttons must be active and
		// uniquely named when Awake runs.
		btnMain = GameObject.Find("btnMenu");
		btnPurchase = GameObject.Find("btnPurchase");
		btnMail = GameObject.Find("btnMail");
		btnFd = GameObject.Find("btnFd");
		btnSetting = GameObject.Find("btnSetting");
		
		txtNoticeCount = GameObject.Find("btnMenu/noticeBg/noticeCount");
		imgBadge = this.GetComp<Image>("btnMenu/noticeBg");
        fdBadge = this.GetComp<Image>("btnFd/noticeBg");

        mailBadge = this.GetComp<Image>("btnMail/noticeBg");
        
        txtFdBadge = this.GetComp<Text>("btnFd/noticeBg/noticeCount");
        txtMailBadge = this.GetComp<Text>("btnMail/noticeBg/noticeCount");

		itemSize = btnMail.GetComponent<RectTransform> ().rect.width;
		
		// Subscribed here and removed in OnDestroy, so the tutorial manager does not keep calling
		// a destroyed menu.
		GameTutorialUI.Instance.startTutorialDelegate += startTutorialScenario;
		
		// Each lambda reads the button field at click time and passes it, so onClickButton can
		// tell the buttons apart by reference.
		btnMain.GetComponent<Button> ().onClick.AddListener (()=> onClickButton (btnMain));
		btnPurchase.GetComponent<Button> ().onClick.AddListener (()=> onClickButton (btnPurchase));
		btnMail.GetComponent<Button> ().onClick.AddListener (()=> onClickButton (btnMail));
		btnFd.GetComponent<Button> ().onClick.AddListener (()=> onClickButton (btnFd));
		btnSetting.GetComponent<Button> ().onClick.AddListener (()=> onClickButton (btnSetting));
		// Shows only the mail count at first; Start then overwrites it with the mail-plus-friend
		// total.
		updateNoticeCount (MailManager.shareMgr.getMailList().Count);
	}

	// Use this for initialization
	void Start () {
        updateBadges(0);
	}


    /// <summary>
    /// Takes its counts from the managers rather than from the argument. For example, 3 mails and 2
    /// friend requests show "3" and "2" on their buttons and "5" on the menu button. A zero count
    /// hides the badge and leaves its old text untouched.
    /// </summary>
    public void updateBadges(int count)
	{
		int mailcount = MailManager.shareMgr.getMailList().Count;
		if (mailcount > 0) {
            txtMailBadge.text =  string.Empty + mailcount;
		}
		mailBadge.gameObject.SetActive (mailcount > 0);

		int fricount = FriendManager.shareFriendManager.getRequestFriendList ().Count;
		if (fricount > 0) {
            txtFdBadge.text =  string.Empty + fricount;
		}
        fdBadge.gameObject.SetActive(fricount > 0);

		int noticeCount = mailcount + fricount;
        if (noticeCount > 0)
        {
            txtNoticeCount.GetComponent<Text>().text = string.Empty + noticeCount;
            imgBadge.gameObject.SetActive(true);
            txtNoticeCount.gameObject.SetActive(true);
        }
        else
        {
            imgBadge.gameObject.SetActive(false);
            txtNoticeCount.gameObject.SetActive(false);
        }
	}
	
	void OnDestroy () {
		GameTutorialUI.Instance.startTutorialDelegate -= startTutorialScenario;

	}

	
	// Update is called once per frame
	void Update () {
	
	}
	
	void showMenu () {
		showItem(btnPurchase);
	}

	/// <summary>
	/// Places the next button one button-height minus 10 below the one just finished, then starts
	/// its rotation. After btnSetting there is no next button, so the chain stops and the menu
	/// counts as shown.
	/// </summary>
	void animationDone (GameObject obj) {
		GameObject next = null;
		if (obj == btnPurchase) {
			next = btnMail;

		}
		if (obj == btnMail) {
			next = btnFd;
		}
		if (obj == btnFd) {
			next = btnSetting;
		}
		if (obj == btnSetting) {
			isAnimating = false;
			isShowing = true;
		}
		if (next != null) {
			Vector3 v = obj.transform.localPosition;
			v -= new Vector3 (0, obj.GetComponent<RectTransform> ().rect.height - 10, 0);
			next.transform.localPosition = v;

			showItem(next);
		}
		isAnimating = false;
	}
	
	void closeMenu () {
		hideItem (btnSetting);
	}
	
	/// <summary>
	/// Each hidden button snaps back to 10 above the menu button's y, and the chain then moves to
	/// the button above it. The chain ends at btnPurchase, which marks the menu as closed.
	/// </summary>
	void animationHideDone (GameObject obj) {
		GameObject next = null;
		if (obj == btnPurchase) {
			isAnimating = false;
			isShowing = false;
		}
		if (obj == btnMail) {
			next = btnPurchase;
		}
		if (obj == btnFd) {
			next = btnMail;
		}
		if (obj == btnSetting) {
			next = btnFd;
		}
		Vector3 v = obj.transform.localPosition;
		obj.transform.localPosition = new Vector3 (v.x , btnMain.transform.localPosition.y + 10, 0);
		
		if (next != null) {
			hideItem(next);
		}
	}
	
	void showItem (GameObject obj) {
		isAnimating = true;
		// "oncomplete" names a method that iTween calls on oncompletetarget. It passes the button
		// along, which is how the chain knows the next step.
		iTween.RotateTo (obj, iTween.Hash ("rotation",new Vector3(0,0,1), "time",0.2f,"easetype",iTween.EaseType.easeInSine,"oncomplete","animationDone","oncompletetarget",gameObject,"oncompleteparams",obj));
	}
	
	void hideItem (GameObject obj) {
		iTween.RotateTo (obj, iTween.Hash ("rotation",new Vector3(0,0,180), "time",0.2f,"easetype",iTween.EaseType.easeInSine,"oncomplete","animationHideDone","oncompletetarget",gameObject,"oncompleteparams",obj));
	}
	
	/// <summary>
	/// Before the tutorial finishes, every button only shows a notice. Afterwards, the main button
	/// only toggles the menu, and the other buttons open their screen or the first web link before
	/// the toggle.
	/// </summary>
	void onClickButton(GameObject btn) {
		if (GameTutorialUI.Instance.hasFinish ()) {
			if (btn == btnFd) {
				Globals.Instance.GUIManagerMobile.CreateUI("UI_Friend");
			} else if (btn == btnMail) {
				Globals.Instance.GUIManagerMobile.CreateUI("UI_Mail");
			} else if (btn == btnSetting) {
				Globals.Instance.GUIManagerMobile.CreateUI("UI_Setting");
			} else if (btn == btnPurchase) {
                object[] param = {GameServerController.getInstance.getWebLinkByIndex(0).serverIP };
                WebviewHelper.openurl(param);
			}
			if (!isShowing && !isAnimating) {
				showMenu ();
			} else {
				closeMenu ();
			}
		} else {
			AlertView av = AlertMgr.getInstance.createAlertView ("alertCommingsoon", string.Empty, "请完成教學模式方能開啟以下功能", AlertMgr.AlertType.AlertType_Dialog, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			av.show();
		}
	}
	
	public void updateNoticeCount(int count) {
		txtNoticeCount.GetComponent<Text> ().text = string.Format("{0}", count);
	}

	/// <summary>
	/// Opens the menu when the tutorial reaches this scene id, so the tutorial step can point at
	/// the menu items.
	/// </summary>
	public void startTutorialScenario(TutorialQuest t)
	{
		if (t.scene.Equals("tutorial/mainmenu/010"))
		{
			showMenu();
		}
	}
}
