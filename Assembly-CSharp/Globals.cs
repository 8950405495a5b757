/*
 * A persistent singleton component that sets up the client when its GameObject wakes. It keeps
 * itself across scene loads, finds the BundleManager, NetManager and GUI manager, and switches
 * GameDefine to server bundle mode. It also turns unhandled exceptions into an alert and wires
 * callbacks on GCM. Start then hooks the Unity log and registers with GCM, while InitData, called
 * by other code, loads languages, static data and store setup. CreateSelectBG builds a background
 * with four animated corners for selection UI.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

[AddComponentMenu("Manufacture/Globals")]
public class Globals : MonoBehaviour
{
    // MonoBehaviour Singleton pattern
    private static Globals  ms_instance;
    
    private BundleManager   m_bundleManager;
    private NetManager      m_netManager;
    
    /// <summary>
    /// Overwritten by the GCM error and registration callbacks with their latest text.
    /// </summary>
    string text = "21312321312";
    
    private void Awake()
    {
        this.gameObject.isStatic = true;
        DontDestroyOnLoad(this.gameObject);
        Input.multiTouchEnabled = false;
        // Set before the exception handler is attached, because UnhandledExceptionTrapper goes
        // through Globals.Instance; if several Globals wake, the last Awake wins.
        ms_instance = this;
        m_bundleManager = FindObjectOfType(typeof(BundleManager)) as BundleManager;
        // From here on, GameDefine.GetUrlBase and GetVersionUrl use WebComm's fields.
        GameDefine.m_bundleType = GameDefine.BundleType.BUNDLE_SERVER;
        
        // PreLoad.Instance must already exist when this runs, and the trapper below needs
        // GUIManagerMobile to parent its alert.
        GUIManagerMobile = PreLoad.Instance.GetComponent<MWGUIManagerMobile>();
        m_netManager = this.GetComponent<NetManager>();

        AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionTrapper);

        GCM.Initialize();

        GCM.SetErrorCallback((errorId) => {
            Debug.Log("Error!!! " + errorId);
            text = "Error!!! " + errorId;
        });
        
        GCM.SetMessageCallback((table) => {

            Debug.Log("Message!!! " + table);
            
        });
        
        GCM.SetRegisteredCallback((registrationId) => {
            Debug.Log("Registered!!! " + registrationId);
            // Posts the registration id with a deviceOS field of "a" as a form; the request starts
            // when the WWW is built, and its response isn't read here.
            WWWForm form = new WWWForm();
            form.AddField( "regID", registrationId );
            form.AddField( "deviceOS", "a" );
            WWW www = new WWW("http://push.example/push/registerPushID.php", form);

            text = "registrationId!!! " + registrationId;
        });
        
        GCM.SetUnregisteredCallback((registrationId) => {
            Debug.Log("Unregistered!!! " + registrationId);
        });
        
        GCM.SetDeleteMessagesCallback((total) => {
            Debug.Log("DeleteMessages!!! " + total);
        });
    }
    
    private static void UnhandledExceptionTrapper(System.Object sender, System.UnhandledExceptionEventArgs e)
    {
        // Builds a true/false alert showing the exception text under the main scene, which relies
        // on Globals.Instance and its GUIManagerMobile having been set in Awake.
        var alert = AlertMgr.getInstance.createAlert("AppDomainError", string.Empty, MultiLanguage.Format(e.ToString()), AlertMgr.AlertType.AlertType_TrueFalse, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        var alertView = alert.GetComponent<AlertView>();
        alertView.show();
    }
    
    public NetManager NetManager
    {
        get
        {
            return m_netManager;
        }
    }

    // Use this for initialization
    void Start()
    {
        // HandleLog is registered here rather than in Awake, so it only receives messages logged
        // from Start onward.
        Application.RegisterLogCallback(new Application.LogCallback(HandleLog));
        
        string[] senderId = { "YOUR_GCM_SENDER_ID" };
        GCM.Register(senderId);
    }
    
    // Update is called once per frame
    void Update()
    {
    }
    
    private void HandleLog(string logString, string stackTrace, LogType type)
    {
        string exceptionText = logString;
        string stackText = stackTrace;
        
        Debug.Log("the global exception is: " + exceptionText + " / " + stackText);
    }

    void OnDestroy()
    {
        // Puts IME composition back to automatic when this object is destroyed.
        Input.imeCompositionMode = IMECompositionMode.Auto;
    }
    
    public void InitData()
    {
        // Repeats the multi-touch setting from Awake, then loads the language pack before
        // reloading static data and starting the store setup.
        Input.multiTouchEnabled = false;
        MultiLanguage.InitLanaugePack();
        StaticDataManager.shareManager.reloadDataAndResource();
        
        //IAP
        Soomla.Store.IAPMgr.instance().initialSmoolaIAP();
    }

    // Global Singleton
    public static Globals Instance
    {
        get
        {
            return ms_instance;
        }
    }
    
    public BundleManager BundleManager
    {
        get
        {
            return m_bundleManager;
        }
    }

    public MWGUIManagerMobile GUIManagerMobile
    {
        get;
        private set;
    }

    //this is to create the select background with icon conner anime, which is important to the outfit UI
    public GameObject CreateSelectBG(Vector2 size)
    {
        // The result has no parent, so the caller must place it under a canvas; its RectTransform
        // size comes from the size argument.
        GameObject result = new GameObject();
        RectTransform rectransform = result.AddComponent<RectTransform>();
        rectransform.sizeDelta = new Vector2(size.x, size.y);

        //create the background
        Image bgImage = result.AddComponent<Image>();
        // Instantiate makes a separate copy of the loaded bundle texture before it is turned into
        // a sprite.
        Texture2D bgTexture = GameObject.Instantiate(Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "D1_Locking_01"));
        //create image from the texture2d
        Sprite bgSprite = Utils.TextureToSprite(bgTexture);
        //assign finish sprite
        bgImage.sprite = bgSprite;

        GameObject[] corners = new GameObject[4];
        for (int j = 0; j < 4; j++)
        {
            corners[j] = new GameObject();
            RectTransform cornerRecttransform = corners[j].AddComponent<RectTransform>();
            // Pivot (1, 0) is each corner's bottom-right point, and rotating by j times 90 turns
            // corners 0 to 3 to 0, 90, 180 and 270 degrees around it.
            cornerRecttransform.pivot = new Vector2(1, 0);
            corners[j].transform.localScale = Vector3.one;
            corners[j].transform.localRotation = Quaternion.Euler(0, 0, j * 90);
            
            // Each corner loads and copies its own texture, so every call makes four corner
            // copies.
            Texture2D cornerTexture = GameObject.Instantiate(Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "D1_Locking_02"));
            Sprite cornerSprite = Utils.TextureToSprite(cornerTexture);

            var image = corners[j].AddComponent<Image>();
            image.sprite = cornerSprite;
            // SetNativeSize sets the corner's sizeDelta to its sprite size, and the positions
            // below depend on that size.
            corners[j].GetComponent<Image>().SetNativeSize();

            corners[j].AddComponent<CharIconCornerAnim>();
            corners[j].transform.SetParent(result.transform);
        }
        // Corners are offset from the center by their own sprite size, not by the size argument.
        // With a 16 by 16 sprite, corner 0 sits at (-16, 16), corner 1 at (-16, -16), corner 2 at
        // (16, -16) and corner 3 at (16, 16).
        corners[0].transform.localPosition = new Vector3(-corners[0].GetComponent<RectTransform>().sizeDelta.x,
                                                       corners[0].GetComponent<RectTransform>().sizeDelta.y);
        corners[1].transform.localPosition = new Vector3(-corners[1].GetComponent<RectTransform>().sizeDelta.x,
                                                       -corners[1].GetComponent<RectTransform>().sizeDelta.y);
        corners[2].transform.localPosition = new Vector3(corners[2].GetComponent<RectTransform>().sizeDelta.x,
                                                       -corners[2].GetComponent<RectTransform>().sizeDelta.y);
        corners[3].transform.localPosition = new Vector3(corners[3].GetComponent<RectTransform>().sizeDelta.x,
                                                       corners[3].GetComponent<RectTransform>().sizeDelta.y);
        
        return result;
    }
    
}
