/*
 * Drives a casino game's start and level-selection screen. Show loads the current game's prefab
 * from the asset bundle once, finds its "StartPage" and "LevelSelect" children, fills in the
 * localized titles and labels, and wires each button to OnClickButton. Start, Easy, Normal and
 * Hard clicks go to the delegate set through SetSelectLevelBtnDel, while info and reward clicks
 * open a reward popup built here. ReloadUI chooses which of the two pages is visible, and a
 * "casino:CasinoRefillSuccess" event refreshes the label showing today's play count.
 * SetSelectLevelBtnDel has to be called before any start button is clicked, because btnCallback is
 * invoked without a null check.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CasinoSelectLevel : MonoBehaviour {
    /// <summary>
    /// Identifies the button that raised a click; OnClickButton maps each value either to a
    /// CasinoMainPage.SelectLevelButtonType for the callback or to a CasinoMainPage.PopupType.
    /// </summary>
    enum ButtonType
    {
        START,
        INFO,
        EASY,
        EASY_REWARD,
        NORMAL,
        NORMAL_REWARD,
        HARD,
        HARD_REWARD
    }

    enum Procedure
    {
        INFO,
        LEVEL
    }

    private Button btnStart;
    private CasinoButton btnInfo;

    private Button btnEasy_Start;
    private CasinoButton btnEasy_Reward;

    private Button btnNormal_Start;
    private CasinoButton btnNormal_Reward;

    private Button btnHard_Start;
    private CasinoButton btnHard_Reward;

    /// <summary>
    /// Both are assigned in Show from the instantiated prefab and stay null until then, which
    /// ReflashPlayTime checks for.
    /// </summary>
    private RectTransform infoPage;
    private RectTransform levelPage;

    /// <summary>
    /// Instance of the current game's selection prefab; Show creates it only when it is null and
    /// reuses it afterwards, until Bye destroys it.
    /// </summary>
    private GameObject selectGameObj;

    /// <summary>
    /// Receives the start and difficulty clicks; it is set only through SetSelectLevelBtnDel.
    /// </summary>
    private delCasinoButtonCallback btnCallback;
    ISubscriber refillSuccess;

	// Use this for initialization
	void Awake () {
        // Subscribing in Awake means a refill can arrive before Show has run; ReflashPlayTime
        // returns early in that case because infoPage is still null.
        refillSuccess = EventManager.Subscribe("casino:CasinoRefillSuccess");
        refillSuccess.Handler = onReceivedRefillPlayTime;
	}

    void Start()
    {


    }

    /// <summary>
    /// Destroying the prefab instance and clearing the reference makes the next Show build a fresh
    /// one.
    /// </summary>
    public void Bye()
    {
        if (selectGameObj != null)
            Destroy(selectGameObj);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Needs Show to have run first, since both pages are dereferenced directly; any procedure
    /// other than SELECT_GAME or SELECT_LEVEL leaves both pages unchanged.
    /// </summary>
    public void ReloadUI(CasinoMainPage.CurrentProcedure currentProcedure)
    {
        if (currentProcedure == CasinoMainPage.CurrentProcedure.SELECT_GAME)
        {
            infoPage.gameObject.SetActive(true);
            levelPage.gameObject.SetActive(false);
        }
        else if (currentProcedure == CasinoMainPage.CurrentProcedure.SELECT_LEVEL)
        {
            infoPage.gameObject.SetActive(false);
            levelPage.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Runs on every Show, so the plain Buttons have their listeners cleared before adding one,
    /// which stops repeated Show calls from stacking handlers; CasinoButton instances are
    /// registered through their own OnClick.
    /// </summary>
    private void SetupButton()
    {
        btnStart = infoPage.FindChild("btnStart").GetComponent<Button>();
        btnStart.onClick.RemoveAllListeners();
        btnStart.onClick.AddListener(() => OnClickButton(ButtonType.START));

        btnInfo = infoPage.FindChild("btnInfo").GetComponent<CasinoButton>();
        btnInfo.OnClick(() => OnClickButton(ButtonType.INFO));

        btnEasy_Start = levelPage.FindChild("Easy/btnStart").GetComponent<Button>();
        btnEasy_Start.onClick.RemoveAllListeners();
        btnEasy_Start.onClick.AddListener(() => OnClickButton(ButtonType.EASY));

        btnEasy_Reward = levelPage.FindChild("Easy/btnReward").GetComponent<CasinoButton>();
        btnEasy_Reward.OnClick(() => OnClickButton(ButtonType.EASY_REWARD));

        btnNormal_Start = levelPage.FindChild("Normal/btnStart").GetComponent<Button>();
        btnNormal_Start.onClick.RemoveAllListeners();
        btnNormal_Start.onClick.AddListener(() => OnClickButton(ButtonType.NORMAL));

        btnNormal_Reward = levelPage.FindChild("Normal/btnReward").GetComponent<CasinoButton>();
        btnNormal_Reward.OnClick(() => OnClickButton(ButtonType.NORMAL_REWARD));

        btnHard_Start = levelPage.FindChild("Hard/btnStart").GetComponent<Button>();
        btnHard_Start.onClick.RemoveAllListeners();
        btnHard_Start.onClick.AddListener(() => OnClickButton(ButtonType.HARD));

        btnHard_Reward = levelPage.FindChild("Hard/btnReward").GetComponent<CasinoButton>();
        btnHard_Reward.OnClick(() => OnClickButton(ButtonType.HARD_REWARD));

        // The three reward buttons share the same localized label key.
        Text txtPlayNow = btnStart.transform.FindChild("Text").GetComponent<Text>();
        txtPlayNow.text = MultiLanguage.Format("casino/game1/play_now");

        Text txtReward1 = btnEasy_Reward.transform.FindChild("BG/Text").GetComponent<Text>();
        txtReward1.text = MultiLanguage.Format("casino/game1/rewarding_list");

        Text txtReward2 = btnNormal_Reward.transform.FindChild("BG/Text").GetComponent<Text>();
        txtReward2.text = MultiLanguage.Format("casino/game1/rewarding_list");

        Text txtReward3 = btnHard_Reward.transform.FindChild("BG/Text").GetComponent<Text>();
        txtReward3.text = MultiLanguage.Format("casino/game1/rewarding_list");

        // The play count is refreshed here so each Show displays the current value.
        ReflashPlayTime();
    }

    void onReceivedRefillPlayTime(System.Object[] objs)
    {
        ReflashPlayTime();
    }

    /// <summary>
    /// Writes today's play count for the current game index into the localized format string with
    /// string.Format. The guards make it return quietly when the page or its "playTime/Text" child
    /// is missing, for example when the refill event comes before Show.
    /// </summary>
    public void ReflashPlayTime()
    {
        if (infoPage == null)
        {
            return;
        }

        if (infoPage.transform.FindChild("playTime/Text") == null)
        {
            return;
        }
        Text txtPlayTime = infoPage.transform.FindChild("playTime/Text").GetComponent<Text>();
        txtPlayTime.text = string.Format(MultiLanguage.Format("casino/game1/today_playtimes"), CasinoDataManager.getInstance().GetGamePlayCount(CasinoDataManager.getInstance().GetCurrentGameIdx()));
    }

    private void SetupTitle()
    {
        Text easyTitle = levelPage.FindChild("Easy/Title/Text").GetComponent<Text>();
        easyTitle.text = MultiLanguage.Format("casino/game1/game_lv1");

        Text normalTitle = levelPage.FindChild("Normal/Title/Text").GetComponent<Text>();
        normalTitle.text = MultiLanguage.Format("casino/game1/game_lv2");

        Text hardTitle = levelPage.FindChild("Hard/Title/Text").GetComponent<Text>();
        hardTitle.text = MultiLanguage.Format("casino/game1/game_lv3");
    }

    /// <summary>
    /// Plays the click sound for every button first; start and difficulty buttons forward to
    /// btnCallback, while info and reward buttons open a popup of the matching type.
    /// </summary>
    void OnClickButton(ButtonType bt)
    {
        SoundMgr.shareMgr.playClickSfx();

        switch (bt)
        {
            case ButtonType.START:
                btnCallback(CasinoMainPage.SelectLevelButtonType.START);
                break;
            case ButtonType.INFO:
                ShowPopup(CasinoMainPage.PopupType.GAME_INFO);
                break;
            case ButtonType.EASY:
                btnCallback(CasinoMainPage.SelectLevelButtonType.EASY);
                break;
            case ButtonType.EASY_REWARD:
                ShowPopup(CasinoMainPage.PopupType.REWARD_EASY);
                break;
            case ButtonType.NORMAL:
                btnCallback(CasinoMainPage.SelectLevelButtonType.NORMAL);
                break;
            case ButtonType.NORMAL_REWARD:
                ShowPopup(CasinoMainPage.PopupType.REWARD_NORMAL);
                break;
            case ButtonType.HARD:
                btnCallback(CasinoMainPage.SelectLevelButtonType.HARD);
                break;
            case ButtonType.HARD_REWARD:
                ShowPopup(CasinoMainPage.PopupType.REWARD_HARD);
                break;
        }

    }

    /// <summary>
    /// Creates a new popup instance on each call, from the same bundle module as the game prefab.
    /// With no parent it is attached to this object's parent, so it sits beside this screen rather
    /// than inside it; the scale, position and size delta are then reset before Show(type) chooses
    /// its content.
    /// </summary>
    void ShowPopup(CasinoMainPage.PopupType type, Transform parent = null)
    {
        GameObject rewardPopup = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[13], "Casino_RewardPopup", false));
        if (parent == null)
        {
            rewardPopup.transform.SetParent(this.transform.parent);
        }
        else
        {
            rewardPopup.transform.SetParent(parent);
        }
        rewardPopup.transform.localScale = Vector3.one;
        rewardPopup.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
        rewardPopup.GetComponent<RectTransform>().sizeDelta = Vector2.zero;

        rewardPopup.GetComponent<CasinoRewardPopup>().Show(type);
    }

    /// <summary>
    /// The prefab is looked up by the current game's name. The page lookups, titles and button
    /// wiring run on every call, even when the instance already exists.
    /// </summary>
    public void Show()
    {
        if (selectGameObj == null)
        {
            selectGameObj = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[13], CasinoDataManager.getInstance().GetCurrentGameName(), false));
            selectGameObj.transform.SetParent(transform);
            selectGameObj.transform.localScale = Vector3.one;
            selectGameObj.GetComponent<RectTransform>().anchoredPosition = new Vector2(405, 53);
        }

        infoPage = selectGameObj.transform.FindChild("StartPage").GetComponent<RectTransform>();
        levelPage = selectGameObj.transform.FindChild("LevelSelect").GetComponent<RectTransform>();


        SetupTitle();
        SetupButton();
        gameObject.SetActive(true);
    }

    public void SetSelectLevelBtnDel(delCasinoButtonCallback callback)
    {
        btnCallback = callback;
    }

    // Update is called once per frame
    void Update () {
	
	}
}
