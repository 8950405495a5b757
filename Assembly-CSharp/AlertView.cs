/*
 * Drives one alert dialog: it finds its title, content and three buttons under the alertGroup
 * child, sets localized button captions and passes clicks to a delegate together with a button
 * index. The type given to setAlertType decides whether the single OK button or the YES/NO pair is
 * visible. show scales the group in from a tenth of its size, and dismiss scales it to zero and
 * then destroys the whole object through dismissCallBack.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class AlertView : MWGUIPageMobile
{
    private Text txtContent;
    private Text txtTitle;

    private Image bgPlane;

    private GameObject Group;
    private Button btnOK;
    private Button btnYES;
    private Button btnNO;
	
    // Button indexes of a true/false alert: YES (left) is 1, NO (right) is 2.
    public enum dialogBTN { dialogBTN_1 = 1, dialogBTN_2 = 2 }
    public enum ALERT_BUTTON_TYPE { AlertButtonType_Left = 1, AlertButtonType_Right = 2 }

    /// <summary>
    /// Receives button clicks; while it is null, a click only plays its sound.
    /// </summary>
    AlertViewDelegate pAlertViewDelegate;
    AlertMgr.AlertType type;

    public virtual void Awake()
    {
        Group = transform.FindChild("alertGroup").gameObject;
        bgPlane = GetComp<Image>("alertGroup/bgAlert");

        txtTitle = GetComp<Text>("alertGroup/bgAlert/txtTitle");
        txtContent = GetComp<Text>("alertGroup/bgAlert/txtContent/Text");

        btnOK = GetComp<Button>("alertGroup/bgAlert/btnOK");
        btnYES = GetComp<Button>("alertGroup/bgAlert/btnYES");
        btnNO = GetComp<Button>("alertGroup/bgAlert/btnNO");

        GetComp<Text>("alertGroup/bgAlert/btnYES/Text").text = MultiLanguage.Format("com/button/yes");
        GetComp<Text>("alertGroup/bgAlert/btnNO/Text").text = MultiLanguage.Format("com/button/no");
        GetComp<Text>("alertGroup/bgAlert/btnOK/Text").text = MultiLanguage.Format("com/button/confirm");

        // Starts in the one-button layout until setAlertType is called again, as AlertMgr does
        // right after instantiation.
        setAlertType(AlertMgr.AlertType.AlertType_Dialog);

        btnOK.onClick.AddListener(
            () =>
        {
            SoundMgr.shareMgr.playClickSfx();
            if (pAlertViewDelegate != null)
            {
                // OK sends index 0, YES sends 1 and NO sends 2, matching dialogBTN.
                pAlertViewDelegate.onClick(this, 0);
            }
        });
        
        btnYES.onClick.AddListener(
            () =>
        {
            SoundMgr.shareMgr.playConfirmSfx();
            if (pAlertViewDelegate != null)
            {
                pAlertViewDelegate.onClick(this, 1);
            }
        });
        
        btnNO.onClick.AddListener(
            () =>
        {
            SoundMgr.shareMgr.playCancelSfx();
            if (pAlertViewDelegate != null)
            {
                pAlertViewDelegate.onClick(this, 2);
            }
        });
        
    }
    
    // Use this for initialization
    void Start()
    {
        // Lets this canvas use its own sorting order instead of inheriting the parent canvas's
        // order.
        gameObject.GetComponent<Canvas>().overrideSorting = true;
        setPosition(Vector2.zero);
    }

    // Update is called once per frame
    void Update()
    {
    }    
    
    void setPosition(Vector2 pos)
    {
        gameObject.GetComponent<RectTransform>().anchoredPosition = pos;
    }
    
    void setContentSize(Vector2 size)
    {
        RectTransform rt = gameObject.GetComponent<RectTransform>();
        bgPlane.GetComponent<RectTransform>().sizeDelta = size;
    }
    
    public void setContent(string title, string desc)
    {
        txtTitle.text = title;
        txtContent.text = desc;
    }
    
    /// <summary>
    /// Turns all three buttons on or off together without regard to the alert type; a later
    /// setAlertType call restores the layout for that type.
    /// </summary>
    public void ShowAllButton(bool b)
    {
        btnOK.gameObject.SetActive(b);
        btnYES.gameObject.SetActive(b);
        btnNO.gameObject.SetActive(b);
    }
	
    /// <summary>
    /// True only when this object and all of its parents are active.
    /// </summary>
    public bool isShow()
    {
        return gameObject.activeInHierarchy;
    }
    
    public void setDelegate(AlertViewDelegate d)
    {
        pAlertViewDelegate = d;
    }
    
    public void setAlertType(AlertMgr.AlertType t)
    {
        type = t;
        updateView();
    }
    
    /// <summary>
    /// Any type other than Dialog, ThreeButton included, shows the YES/NO pair and hides OK.
    /// </summary>
    void updateView()
    {
        if (type == AlertMgr.AlertType.AlertType_Dialog)
        {
            btnNO.transform.gameObject.SetActive(false);
            btnYES.transform.gameObject.SetActive(false);
            btnOK.transform.gameObject.SetActive(true);
        } else
        {
            btnNO.transform.gameObject.SetActive(true);
            btnYES.transform.gameObject.SetActive(true);
            btnOK.transform.gameObject.SetActive(false);
        }
    }
    
    public void show()
    {
        // Calling show on an alert that is already visible does nothing, so the pop-in animation
        // does not restart partway through.
        if (!isShow())
        {
            gameObject.SetActive(true);
            Group.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            Group.SetActive(true);
            iTween.ScaleTo(Group, new Vector3(1, 1, 1), 0.35f);
        }
    }
    
    public void dismiss()
    {
        // After 0.3 s iTween sends oncomplete to this GameObject, which runs dismissCallBack and
        // destroys the alert.
        iTween.ScaleTo(Group,
        iTween.Hash("scale", new Vector3(0f, 0f, 0f),
        "time", 0.3f, 
        "easeType", iTween.EaseType.easeOutSine,
        "oncomplete", "dismissCallBack",
        "oncompletetarget", gameObject));
    }
    
    public void dismissCallBack()
    {
        Destroy(gameObject);
    }
}
