/*
 * Downloads the version asset bundle, then every bundle it lists, and hands the loaded bundles to
 * the rest of the game. Start runs DoInit, which sends doWebSetting upward and waits for
 * DoLoadVersionFile to set m_bIsDone to SUCC_VERSION. VersionController then parses the version
 * bundle out of m_mBundle, and its VersionDetailedInfo drives LoadSpecificBundle. Once m_bIsDone
 * reaches SUCC, BundleAdaptor copies bundles into the global BundleManager or CardBundleManager,
 * CardListAdaptor builds the card download list, and init_ok is published. m_bIsDone is the shared
 * flag that orders these phases, and progress goes out through a LoadingInfoPublisher.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using static EventManager;

public class BundleManagerOnLine : MonoBehaviour
{
	public const string BUND_CLIENTPROTO = "ClientProto";
	public const string BUND_CARD = "CardList_";
	public const string BUND_COMM = "Comm";
	public const string BUND_UITEXTURE = "UITexture";
	public const string BUND_UISHADER = "UIShader";
	public const string BUND_START = "start";
	public const string BUND_VOICE = "Voice";

	public static readonly string[] WRAPUP_MODULES = new string[] {
		"Common","login","mainmenu", "battlePrepare", "teamedit", "MyCard", "Story", "Battle", "Award", "Conscription", "Shop", "Mail", "Sound", "Casino"
	};

    public static readonly string[] SCENARIO_MOUDLES = new string[] 
    {
        "Battle", "UI_BattleLanding", "UI_BattlePrepare", "UI_Conscription", "UI_Gacha", "UI_Loginv2",
        "UI_Mail", "UI_MainMenu", "UI_MyCard", "UI_Setting", "UI_Shop", "UI_Story", "UI_StoryCutScene",
        "UI_TeamEdit", "UI_CasinoMainPage", "UI_CasinoMiniGameOne"
    };

	/// <summary>
	/// Both arrays are declared above this field, so static initialisation has already set them: 14
	/// module names plus 16 scenario names gives 30.
	/// </summary>
	public static readonly int MODULE_SIZWE = WRAPUP_MODULES.Length + SCENARIO_MOUDLES.Count();

	public static readonly string PRE_FAB = "PRE_FAB_";
	public static readonly string SCENE_GUI = "GUI_";
	public static string BUND_VERSION = "Version";
	private const string DOWNLOAD_ERROR = "Download Error";	//error msg
	private static int versionUpdate = -1;		//force asset download
	public delegate void LoaderCallback(Object obj);

	[HideInInspector]
	public Dictionary<string, AssetBundle> m_mBundle;

	public string mVersionID;
	public string[] m_preLoadList;
	
	public List<string> m_charLoadList;
	public bool m_bIsLoadingCharacter;
	private LoadingInfoPublisher m_loadingPub = new LoadingInfoPublisher();

	/// <summary>
	/// Phase flag polled by DoInit: LOAD until the version file is stored, SUCC_VERSION after that,
	/// and SUCC once LoadSpecificBundle returns.
	/// </summary>
	public enum LoadResultEnum {SUCC_VERSION = 0, SUCC = 1, LOAD = 2, FAIL = 3};
	public LoadResultEnum m_bIsDone;
	public bool m_CommonBundleReady;
	public static Font gameFont;
	private bool errorAlreadyPopup = false;

	/// <summary>
	/// When DEBUG_ASSETS is true, this is the cache version for every bundle except ClientProto, in
	/// place of each bundle's own version.
	/// </summary>
	readonly int versionNo = 10026;
	readonly bool DEBUG_ASSETS = false;

	/// <summary>
	/// Awake runs before Start, so the dictionary exists before any download coroutine adds to it.
	/// </summary>
	void Awake()
	{
		m_mBundle = new Dictionary<string, AssetBundle>();
		m_bIsDone = LoadResultEnum.LOAD;
		m_preLoadList = null;
		m_charLoadList = new List<string>();
		m_bIsLoadingCharacter = false;

		m_CommonBundleReady = false; 

	}

	void Start()
	{
		StartCoroutine(DoInit());
	}

	IEnumerator DoInit()
	{
		Debug.Log("run doWebSetting");
		// SendMessageUpwards runs synchronously on this object and its parents, so doWebSetting
		// finishes before the version download begins.
		gameObject.SendMessageUpwards("doWebSetting");

		// Nested coroutines are stepped by hand with MoveNext, one frame per step, so DoInit does
		// not continue until the inner routine has finished.
		IEnumerator bundleCoroutine = DoLoadVersionFile();
		while (bundleCoroutine.MoveNext())
			yield return 0;

        // Waits a frame at a time until the version bundle is stored; ParseVersionInfo reads it
        // from m_mBundle.
        while (true) {
            if (m_bIsDone == LoadResultEnum.SUCC_VERSION)
            {
                VersionController.getInstance ().ParseVersionInfo (m_mBundle);
                break;
            }
            yield return 0;
        }
        Dictionary<int,VersionVO> verisonList = VersionController.getInstance().VersionDetailedInfo;
        IEnumerator bundleCoroutineForModules = LoadSpecificBundle(verisonList);     
		while (bundleCoroutineForModules.MoveNext())
			yield return 0;

		
		// LoadSpecificBundle sets SUCC on every path before it returns, so this check passes on
		// its first pass.
		while (true) {
			if (this.m_bIsDone == LoadResultEnum.SUCC) {
				// An exception from any step is logged and the remaining steps are skipped, so
				// init_ok is not published; the coroutine still ends.
				try{
					// BundleAdaptor needs Globals.Instance.BundleManager, and it needs
					// CardBundleManager.instance with its CardBundleList; CardBundleManager
					// creates both in its Start.
					BundleAdaptor();
					CardListAdaptor();
					Globals.Instance.InitData();
					gameFont = Resources.GetBuiltinResource<Font>("Arial.ttf");
					Resources.UnloadUnusedAssets();
					m_loadingPub.NotifyInitOk();
				} catch (System.Exception e) {
					Debug.LogError("The loaded failed due to: " + e.ToString());
				}
				break;
				}
		}
		yield return new WaitForSeconds(0.05f);
	}
	/// <summary>
	/// Appends one CardAssetVO to CardBundleManager's DownloadCardList for each version entry whose
	/// name starts with "C", skipping key 0 and ClientProto. For example, key 5 with version 3
	/// gives CardId "5" and UpdateVersion 3.
	/// </summary>
	private void CardListAdaptor(){
		Dictionary<int,VersionVO> verisonList = VersionController.getInstance().VersionDetailedInfo;
		List<CardAssetVO> cardList = CardBundleManager.instance.DownloadCardList;
		foreach(KeyValuePair<int, VersionVO> kvp in verisonList) {
			Debug.Log ("the version info is: "+ kvp.Value + " / " + kvp.Key + " / " + kvp.Value.version);
			if (kvp.Key == 0)
				continue;
			if (kvp.Value.Name.Substring(0,1).Equals("C") && !kvp.Value.Name.Equals(BUND_CLIENTPROTO)) {
				CardAssetVO cardVO = new CardAssetVO();
				cardVO.CardId = kvp.Key.ToString();
				cardVO.AssetName = kvp.Value.Name;
				cardVO.UpdateVersion = kvp.Value.version;
				cardList.Add(cardVO);
			}
		}
	}
	/// <summary>
	/// Routes each bundle by a substring of its key, tested in this order: Version, ClientProto,
	/// GUI_, PRE_FAB. Those keys go to the global BundleManager, and any other key goes to
	/// CardBundleList. The indexer replaces an existing entry instead of throwing.
	/// </summary>
	private void BundleAdaptor(){
		if (Globals.Instance.BundleManager == null){
			Debug.LogError("Bundle Manager is not initialized ");
			return;
		}

		foreach (KeyValuePair<string, AssetBundle> kvp in this.m_mBundle) {
			if (kvp.Key.Contains("Version"))	//Version
				Globals.Instance.BundleManager.m_mBundle[kvp.Key] = kvp.Value;
			else if (kvp.Key.Contains(BUND_CLIENTPROTO))	//clientproto
				Globals.Instance.BundleManager.m_mBundle[kvp.Key] = kvp.Value;
			else if (kvp.Key.Contains("GUI_"))	//GUI_
				Globals.Instance.BundleManager.m_mBundle[kvp.Key] = kvp.Value;
			else if (kvp.Key.Contains("PRE_FAB"))	//PRE_FAB
				Globals.Instance.BundleManager.m_mBundle[kvp.Key] = kvp.Value;
			else{
				CardAssetVO cardvo = new CardAssetVO();
				CardBundleManager.instance.CardBundleList[kvp.Key] = kvp.Value;				
			}
		}
	}

    /// <summary>
    /// Runs LoadSpecificBundle as its own coroutine; results land in m_mBundle, and m_bIsDone ends
    /// at SUCC.
    /// </summary>
    public void LoadBundles(Dictionary<int,VersionVO> assetsList) {
        StartCoroutine(LoadSpecificBundle(assetsList));
    }

	
	
	/// <summary>
	/// 把WWW中的Request抽象出来
	/// </summary>
	private IEnumerator LoadBundleBySepcificURL(string url, KeyValuePair<int, VersionVO> versionInfo,int counterDownload, int total)
	{
		// Retries the same URL until it succeeds: each failure is logged, waits one frame and
		// starts a new request; only success leaves the loop.
		Debug.Log ("download link url" + url);
        WWW sprites = null;
		while (true)
		{
            // ClientProto is always fetched without the cache; other bundles go through Unity's
            // cache, keyed by URL and version number, so a changed version forces a new download.
            if (url.Contains(BUND_CLIENTPROTO))	//ClientProto
                sprites = new WWW(url);
            else if (!DEBUG_ASSETS)
                sprites = WWW.LoadFromCacheOrDownload(url, versionInfo.Value.version);
            else
                sprites = WWW.LoadFromCacheOrDownload(url, this.versionNo);

			while (!sprites.isDone){
                // An error ends the wait at once instead of waiting for isDone.
                if (sprites.error != null) {
                    break;
                }
                // counterDownload and total give the position in the list, for example 3 of 10,
                // while progress covers only this bundle.
                m_loadingPub.NotifyProgress(versionInfo.Value.Name, sprites.progress ,counterDownload, total);
				yield return 0;
            }

			if (sprites.error != null)
			{
				Debug.LogError("bundle Error: " + sprites.error + " / " + sprites.url);
				yield return 0;
			}
      		else
      		{
                this.m_mBundle.Add(versionInfo.Value.Name, sprites.assetBundle);
                // The bundle has been taken from the request before it is disposed, so the stored
                // AssetBundle stays usable.
                sprites.Dispose();
                m_loadingPub.NotifyProgress(1.0f);
                sprites = null;
                yield break;
      		}	
		}
	}

    private IEnumerator LoadSpecificBundle(Dictionary<int,VersionVO> assetsList)
    {
        // One-based, and counts the entry that is currently loading.
        int counterDownload = 0;
        WWW www = null;
        foreach(KeyValuePair<int,VersionVO> versionInfo in assetsList) {
            counterDownload++;
            // An entry with a null Name ends the list early, so later entries are not loaded.
            if (versionInfo.Value.Name == null) {
                this.m_bIsDone = LoadResultEnum.SUCC;
                break;
            }
            Debug.Log(versionInfo.Value.Name);
            // Only ClientProto is fetched from WebComm.m_bundleBase; every other bundle comes from
            // GameDefine's URL base, as base + Name + ".assetbundle".
            string urlBase = versionInfo.Value.Name.Equals(BUND_CLIENTPROTO) ? WebComm.m_bundleBase : GameDefine.GetUrlBase();
            Debug.Log("urlBase" + urlBase);
            string urlExtra = versionInfo.Value.Name + ".assetbundle";
            string url = urlBase + urlExtra;            
            IEnumerator bundleCoroutine = LoadBundleBySepcificURL(url, versionInfo, counterDownload, assetsList.Count);
            while (bundleCoroutine.MoveNext())
                yield return 0;
        }
        
        // Set once every listed bundle has been loaded.
        this.m_bIsDone = LoadResultEnum.SUCC;
    }
		
	//-------Load Version File-------
	private IEnumerator DoLoadVersionFile()
	{
		Debug.Log("Start Load Version File");
		bool bSuccess = true; 
		string urlBase = GameDefine.GetVersionUrl();
		string urlExtra = BUND_VERSION + ".unity3d";
		string url = urlBase + urlExtra;
		
		WWW www = null;
		// A finished but failed request waits a frame and is sent again. An error seen while the
		// request is still in progress ends the coroutine without changing m_bIsDone.
		while (true)
		{
      		www = new WWW(url);
            while (!www.isDone){
                if (www.error != null) {
                    yield break;
                }
                yield return null;
            }
      		
			if (www.error != null)
			{
                yield return null;
			}
      		else
      		{
                // BundleAdaptor later routes this key to the global BundleManager because it
                // contains "Version".
                this.m_mBundle.Add(BUND_VERSION, www.assetBundle);
                www.Dispose();
                www = null;
                this.m_bIsDone = LoadResultEnum.SUCC_VERSION;
                yield break;
      		}
		}
	}//End of DoLoadVersionFile
}
