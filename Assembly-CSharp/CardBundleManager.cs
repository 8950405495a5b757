/*
 * Holds downloaded card bundles by asset name and loads card textures from them.
 * LoadAndInitCardBundle takes a list of CardAssetVO and, if any asset is not yet held, starts
 * DoLoadCard. DoLoadCard first queues one DownloadTask per card on the global BundleManager's
 * downloadingList, then downloads the cards one at a time through BundleExecuteLoad; each success
 * moves a task to finishTaskList. A download error raises a single alert, and its button 0 quits
 * the game. Start sets the static instance and creates CardBundleList, so other components can use
 * them only after Start has run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using static EventManager;

public partial interface ICardBundleManager{
	
	Dictionary<string, AssetBundle> CardBundleList {get; set;}
	List<CardAssetVO> DownloadCardList {get; set;}
}




public class CardBundleManager : MonoBehaviour, AlertManagerDelegate, ICardBundleManager {

	/// <summary>
	/// Null until Start runs.
	/// </summary>
	public static CardBundleManager instance = null;

    private const string DOWNLOAD_ERROR = "Download Error";

    private Dictionary<string, AssetBundle> cardBundleList;
    public Dictionary<string, AssetBundle> CardBundleList {
        get{
            return this.cardBundleList;
        }
        set{
            this.cardBundleList = value;
        }
    }
	
	private List<CardAssetVO> downloadCardList;
    /// <summary>
    /// True while DoLoadCard runs, so a second load cannot start.
    /// </summary>
    private bool loadingCard = false;
	
	public static bool LOAD_DYNAMIC = false;
    private bool errorAlreadyPopup = false;
    LoadingInfoPublisher mLoadingInfoPublisher = new LoadingInfoPublisher ();

    /// <summary>
    /// The getter creates the list on first use, so it never returns null.
    /// </summary>
    public List<CardAssetVO> DownloadCardList {
        get {
            if (this.downloadCardList == null) {
                this.downloadCardList = new List<CardAssetVO>();
            }
            return this.downloadCardList;
        }
        set {
            this.downloadCardList = value;
        }
    }


	void Start() {
        CardBundleList = new Dictionary<string, AssetBundle>();
		instance = this;
		// Registering lets AlertDidClickButton receive clicks on the download-error alert.
		AlertMgr.getInstance.addDelegate(this);
	}
	
	/// <summary>
	/// Reacts only to alerts named DOWNLOAD_ERROR, which is the name BundleExecuteLoad gives its
	/// alert; button 0 quits, and buttons 1 and 2 do nothing.
	/// </summary>
	public void AlertDidClickButton(AlertView d, int btnIdx){
		if (d.name != DOWNLOAD_ERROR)
			return;
		//OK button clicked, so quit the game.
		if (btnIdx == 1) {
		}
		else if (btnIdx == 2) {
		}
		else if (btnIdx == 0) {
			Application.Quit();
		}
	}

	

    public bool LoadOrCacheToBundle(List<CardAssetVO> assetsList) {
        return false;   
    }

    /// <summary>
    /// Replaces DownloadCardList and calls StartLoadCard for each asset not yet held. The first
    /// call loads the whole list, and later calls are skipped because of loadingCard. Returns true
    /// whether or not a load started.
    /// </summary>
    public bool LoadAndInitCardBundle(List<CardAssetVO> assetsList){
        this.DownloadCardList = assetsList;
        foreach (CardAssetVO vo in assetsList) {
            if (CardBundleList.ContainsKey(vo.AssetName)) {
                continue;
            }
            else {
                StartLoadCard();
            }
        }
        return true;
    }
    
    /// <summary>
    /// Set when a load starts; this class never clears it.
    /// </summary>
    static public bool StartLoadingCards = false;
    private void StartLoadCard () {

        // loadingCard is set when DoLoadCard begins and cleared when it ends, so a call made
        // while a load runs starts no second load.
        if(!loadingCard){
            StartLoadingCards = true;
            StartCoroutine("DoLoadCard");
        }
        
    }

    /// <summary>
    /// Works in two passes over DownloadCardList. The first queues one task per card, so the queue
    /// length equals the total. The second downloads in the same order, so each success dequeues
    /// the task of the card that just finished.
    /// </summary>
    private IEnumerator DoLoadCard()
    {
         this.loadingCard = true;
        for (int i = 0; i < this.DownloadCardList.Count; i++)
        {
            // A card's task gets loaded = true when CheckLoadCache returns 0 or less.
            int cacheID = BundleManager.CheckLoadCache();
            if (cacheID <= 0) {
                string cardName = this.DownloadCardList[i].AssetName;
                DownloadTask task = new DownloadTask(){name = cardName, loaded = true};
                Globals.Instance.BundleManager.downloadingList.Enqueue(task);
            } else {
                string cardName = this.DownloadCardList[i].AssetName;
                DownloadTask task = new DownloadTask(){name = cardName, loaded = false};
                Globals.Instance.BundleManager.downloadingList.Enqueue(task);
            }
        }

        for (int i = 0; i < this.DownloadCardList.Count; i++)
        {
            string cardName = this.DownloadCardList[i].AssetName;
            string urlBase = GameDefine.GetUrlBase();
            string urlExtra = cardName + ".assetbundle";         
            IEnumerator bundleCoroutine = BundleExecuteLoad(cardName, urlBase, urlExtra, this.DownloadCardList[i].UpdateVersion, true, true);
            while (bundleCoroutine.MoveNext())
                yield return 0;
        }

        // Runs after every card has loaded; clearing loadingCard lets a later list start a new
        // load.
        Resources.UnloadUnusedAssets();
        this.mLoadingInfoPublisher.NotifyInitOk();
        this.loadingCard = false;
    }
    
    /// <summary>
    /// the http request of the version.
    /// </summary>
    /// <param name="cardName">Card name.</param>
    /// <param name="urlBase">URL base. card/</param>
    /// <param name="urlExtra">URL extra.</param>
    /// <param name="cardVersion">Card version.</param>
    /// <param name="bUseCache">If set to <c>true</c> b use cache.</param>
    /// <param name="showLoading">If set to <c>true</c> show loading.</param>
    public IEnumerator BundleExecuteLoad(string cardName, string urlBase, string urlExtra, int cardVersion, bool bUseCache, bool showLoading)
    {
        // Both branches below make the same request: the cache version is the integer stored in
        // PlayerPrefs under BundleManager.BUND_VERSION, and int.Parse throws if that string is
        // empty or not numeric.
        string url = urlBase + urlExtra;
        WWW cardinfo = null;
        int cacheID = BundleManager.CheckLoadCache();
        // Retries until it succeeds: each failure waits a frame and makes a new request.
        while (true)
        {
            if (cacheID <= 0) {
                cardinfo = WWW.LoadFromCacheOrDownload(url, int.Parse(PlayerPrefs.GetString(BundleManager.BUND_VERSION)));
            } else {
                cardinfo = WWW.LoadFromCacheOrDownload(url, int.Parse(PlayerPrefs.GetString(BundleManager.BUND_VERSION)));
            }
            while (!cardinfo.isDone){
                if(cardinfo.error != null) {
                    break;
                }
                yield return 0;
            }
            if (cardinfo.error != null) {
                // errorAlreadyPopup stops repeated failures from stacking alerts; only one alert
                // is shown until a later success dismisses it and clears the flag.
                if(!errorAlreadyPopup){
                    // The alert is placed under the main GUI scene and named DOWNLOAD_ERROR, so
                    // the success path can find it by that name.
                    GameObject alert = (GameObject)Instantiate(Resources.Load ("common/UI_Alert", typeof (GameObject)));
                    alert.transform.SetParent(Globals.Instance.GUIManagerMobile.MainScene.transform);
                    alert.name = DOWNLOAD_ERROR;
                    alert.GetComponent<AlertView>().setContent(DOWNLOAD_ERROR, "Error: " + cardinfo.error + " / " + cardinfo.url);
                    alert.GetComponent<AlertView>().setAlertType(AlertMgr.AlertType.AlertType_Dialog);
					alert.GetComponent<AlertView>().ShowAllButton(false);
	                alert.transform.localScale = Vector3.one;
                    errorAlreadyPopup = true;
                }
				yield return 0;
            }               
            else {    
                Transform currentAlert = Globals.Instance.GUIManagerMobile.MainScene.transform.FindChild(DOWNLOAD_ERROR);
                if (currentAlert!=null) {
                    currentAlert.GetComponent<AlertView>().dismiss();
                    errorAlreadyPopup = false;
                }
                // Dequeue throws if the queue is empty, so each call relies on the task DoLoadCard
                // queued for it.
                DownloadTask task = Globals.Instance.BundleManager.downloadingList.Dequeue();
                Globals.Instance.BundleManager.finishTaskList.Enqueue(task);
                // Progress is finished tasks over finished plus waiting, for example 3 of 10,
                // together with the next task's loaded flag; nothing is sent after the last card.
                if (Globals.Instance.BundleManager.downloadingList.Count > 0) {
                    mLoadingInfoPublisher.NotifyProgress(cardName, cardinfo.progress ,Globals.Instance.BundleManager.finishTaskList.Count, Globals.Instance.BundleManager.downloadingList.Count + Globals.Instance.BundleManager.finishTaskList.Count, Globals.Instance.BundleManager.downloadingList.Peek().loaded);
                }
                // A card name already held keeps its first bundle.
                if (!CardBundleList.ContainsKey(cardName))
                    CardBundleList.Add(cardName, cardinfo.assetBundle);
                cardinfo.Dispose();
                yield break;
            }
        }   
    }
    
	
	/// <summary>
	/// Linear search that returns the asset name of the first entry whose CardId matches, or null
	/// if none does.
	/// </summary>
	private string getCardNameById(string cardId) {
		if (this.DownloadCardList == null) {
			Debug.LogError("The Card bundle is not initialized yet");
			return null;
		}
		for(int i = 0; i < this.DownloadCardList.Count; i++) {
			if (this.DownloadCardList[i].CardId.Equals(cardId))
				return this.DownloadCardList[i].AssetName;
		}
		return null;
	}

    public Texture2D getCardTexture(string cardId, string cardType) {
		string cardName = this.getCardNameById(cardId);
		// A null cardName returns null, as an unknown name or a missing bundle does.
		if (cardName == null)
			return null;
        return getCardTextureByCardName(cardName, cardType);
    }
	
	/// <summary>
	/// Loads the asset named cardName followed by cardType, so "A" and "_b" give "A_b"; returns
	/// null when no bundle is held for that name.
	/// </summary>
	public Texture2D getCardTextureByCardName(string cardName, string cardType) {
		AssetBundle cardBundle;
		if (!CardBundleList.TryGetValue(cardName, out cardBundle) || cardBundle == null)
			return null;
		return cardBundle.Load(cardName + cardType, typeof(Texture2D)) as Texture2D;
	}
}
