/*
 * Loads UI pages by scene name, one at a time, and tracks each page's load state. CreateUI skips a
 * name that is already loading or loaded, marks it as loading and queues a creation coroutine.
 * Update advances only the head of m_createQueue each frame, so queued pages are built strictly in
 * order. The coroutine drains the bundle loader, loads the scene additively, asks every tracked
 * page to close, waits a frame, then finds the scene's root object and passes its MWGUIPageMobile
 * to the callback. Awake derives a virtual screen size and scale from the 1136x640 reference.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[AddComponentMenu("M/GUI/MWGUIManagerMobile")]
public class MWGUIManagerMobile : MonoBehaviour {
	// NO SPACE at the end of UIName_xxxxx
	public const string UIName_PVP = "UI_PVP";
	public const string UIName_PVPTeamEdit = "UI_PVPTeamEdit";
	public const string UIName_PVPResult = "UI_PVPResult";
	public const string UIName_CasinoMainPage = "UI_CasinoMainPage";
	public const string UIName_CasinoGameOne = "UI_CasinoMiniGameOne";
	public const string UIName_CasinoSelectCard = "UI_CasinoSelectCard";
	public const string UIName_mailBox = "UI_Mail";
	public const string UIName_friends = "UI_Friend";
	public const string UIName_Setting = "UI_Setting";
	public const string UIName_Battle_PVP_Test = "UI_PVPTest";
	public const string UIName_myCard_Upgrade = "Upgrade";
	public const string UIName_myCard_Evolution = "Evolution";
	public const string UIName_myCard_Refit = "Refit";
	public const string UIName_myCard_Repair = "Repair";
	public const string UIName_myCard_Sell = "Sell";
	public const string UIName_myCard_Skill = "Skill";
	public const string UIName_EvolutionProgressGUI = "UI_Evolution";
	public const string UIName_MainMenu_MyCard = "MyCard";
	public const string UIName_LoginModule = "UI_Loginv2";

	public const string UINAME_default = "UI_Default";
	public const string UINAME_Shop = "UI_Shop";
	public const string UIName_Login = "UI_Login";
	public const string UIName_Register = "UI_Register";
	public const string UIName_swichLogin = "UI_SwitchLogin";
	public const string UIName_GameStart = "UI_GameStart";
	public const string UIName_MainMenu = "UI_MainMenu";
	public const string UIName_Preloading = "UI_Preloading";
	public const string UIName_BattlePrepare = "UI_BattlePrepare";
	public const string UIName_BattleLanding = "UI_BattleLanding";
	public const string UIName_Battle = "Battle";
	public const string UIName_Award = "UI_Award";
	public const string UIName_SelectLogin = "UI_SelectLogin";
	public const string UIName_PlayNow = "UI_PlayNow";
	public const string UIName_SelectCharacterCard = "UI_SelectCharacter";
	public const string UIName_SelectServer = "UI_SelectServer";
	public const string UIName_TeamEdit = "UI_TeamEdit";
	public const string UIName_CardRelevant = "Card_Relevant";
	public const string UIName_CardRelevantSelectLeader = "Card_Relevant_SelectLeader";
	public const string UIName_MyCard = "UI_MyCard";
	public const string UIName_StoryCutScene = "UI_StoryCutScene";
	public const string UIName_StoryMode = "UI_Story";	
	public const string UIName_SpecialMode = "UI_Special";
	public const string UIName_TreasureMode = "UI_Treasure";
	public const string UIName_BossMode = "UI_Boss";
	/// <summary>
	/// Same value as UIName_PVP, so both names share one load-state entry in m_loadingInfo.
	/// </summary>
	public const string UIName_PVPMode = "UI_PVP";
	public const string UIName_Conscription = "UI_Conscription";
	public const string UIName_Gacha = "UI_Gacha";
	public const string UIName_TreasureMap = "UI_TreasureMap";

	GameObject m_3duiParent;
	/// <summary>
	/// Pending page-creation coroutines. Only the head is stepped, and it is removed once it
	/// finishes.
	/// </summary>
	private Queue<IEnumerator> m_createQueue = new Queue<IEnumerator>();
	/// <summary>
	/// Name of the last page whose creation succeeded through CreateUI.
	/// </summary>
	public string currentModule = "";

	private Camera m_guiCamera = null;

	/// <summary>
	/// Load state per page name. Entries are added by SetStartLoadUI and never removed.
	/// </summary>
	private Dictionary<string, UILoaingInfo> m_loadingInfo = new Dictionary<string, UILoaingInfo> ();

	public string CurrentModule {
		get {
			return currentModule;
		}
		set {
			currentModule = value;
		}
	}

	/// <summary>
	/// Set to each page created through CreateUI. While it is set, it is the parent of the loading
	/// view shown for the next page.
	/// </summary>
	public MWGUIPageMobile mMainScene;
	public MWGUIPageMobile MainScene {
		get {
			return mMainScene;
		}
		set {
			mMainScene = value;
		}
	}

	/// <summary>
	/// Reference layout resolution. Awake keeps one of its axes fixed and stretches the other to
	/// the device aspect ratio.
	/// </summary>
	public static Vector2 StandardScreenSize = new Vector2 (1136, 640);
	public static Vector2 ScreenSize;
	public static Vector2 StandardHalfScreenSize = StandardScreenSize / 2.0f;
	public static Vector2 ScreenHalfSize;
	public static Vector2 ScreenScale;

	/// <summary>
	/// Keeps the reference height when the screen is at least as wide as 1136:640, otherwise keeps
	/// the width. For 1920x1080 the ratio 1.778 is at least 1.775, so ScreenSize is (640*1920/1080,
	/// 640) = (1137.8, 640) and ScreenScale is about 0.593 on both axes. For 1024x768, ScreenSize
	/// is (1136, 852) and the scale is about 1.109.
	/// </summary>
	void Awake() {
		Debug.Log ("Screen Size: " + Screen.width + ", " + Screen.height);
		float screen_ratio = Screen.width / (float)Screen.height;
		if(screen_ratio >= StandardScreenSize.x / StandardScreenSize.y){
			Debug.Log ("wide screen");
			ScreenSize = new Vector2 (StandardScreenSize.y * Screen.width / Screen.height, StandardScreenSize.y);
		} else {
			Debug.Log ("normal screen");
			ScreenSize = new Vector2 (StandardScreenSize.x, StandardScreenSize.x * Screen.height / Screen.width);
		}
		Debug.Log("Screen Size: " + ScreenSize.ToString());
		ScreenHalfSize = ScreenSize / 2.0f;
		ScreenScale = new Vector2 (ScreenSize.x / Screen.width, ScreenSize.y / Screen.height);
	}

	private ISubscriber m_subBattleStart;
	private ISubscriber m_subSceneLoaded;
	private ISubscriber m_subSmallTipShow;

	public delegate void CreateGUICallback<T> (T guiPage);

	/// <summary>
	/// Only queues the work; nothing loads until Update steps the coroutine. If the page found is
	/// not a T, the cast in the wrapped callback throws.
	/// </summary>
	public void CreateGUIPage<T> (string name, bool showLoading, CreateGUICallback<T> callback) where T : MWGUIPageMobile {
		m_createQueue.Enqueue (DoCreateGUIPage (name, showLoading, callback));
	}

	public void CreateGUIPage (string name, bool showLoading, CreateGUICallback<MWGUIPageMobile> callback) {
		m_createQueue.Enqueue (DoCreateGUIPage (name, showLoading, callback));
	}

	IEnumerator DoCreateGUIPage<T> (string name, bool showLoading, CreateGUICallback<T> callback) where T : MWGUIPageMobile {
		return DoCreateGUIPageGeneric (name, showLoading, delegate(MWGUIPageMobile ui) {
			callback ((T)ui);
		});
	}

	/// <summary>
	/// The coroutine is stepped by Update rather than StartCoroutine, so each yield only means
	/// "continue next frame". The first MoveNext runs the loader up to its first yield within the
	/// same frame, and each further loader step costs one frame.
	/// </summary>
	IEnumerator DoCreateGUIPageGeneric(string name, bool showLoading, CreateGUICallback<MWGUIPageMobile> callback) {
		// Load before level loads so we can take advantage of the loading screen
		IEnumerator loader = Globals.Instance.BundleManager.GetUILoader(name, showLoading, null);
		if (loader.MoveNext()) {
			while (loader.MoveNext()) {
				yield return null;
			}
		}
		// Objects of an additively loaded level only become findable in a later frame. That is why
		// the yield below comes before the search.
		Application.LoadLevelAdditive(name);
		
		// The new page's entry still has a null m_ui here, so only the older pages are asked to
		// close.
		CloseAll();	
		yield return null;

		MWGUIPageMobile t = null;
		// The scene must contain a root object named exactly like the scene. If it is missing or
		// lacks the component, the callback receives null.
		GameObject go = GameObject.Find("/" + name);
		if (go != null) {
			t = go.GetComponent<MWGUIPageMobile>();
			if (t == null) {
				Debug.LogError("Can't find type: " + typeof(MWGUIPageMobile).Name);
			}
		}
		else {
			Debug.LogError("Can't find object: " + name);
		}
	
		callback(t);
	}

	/// <summary>
	/// Returns null for an unknown name, while the page is still loading, or when the page is not a
	/// T.
	/// </summary>
	public T GetUI<T>(string name) where T : MWGUIPageMobile {
		UILoaingInfo info = null;
		if(m_loadingInfo.TryGetValue(name, out info)) {
			return info.m_ui as T;
		}
		return null;
	}
	
	public void CreateUI(string uiname) {
		CreateUI (uiname, null);
	}

	/// <summary>
	/// A failed load leaves the entry with no page and not loading, so the same name can be
	/// requested again. After a page's object is destroyed, Unity's overloaded null check makes
	/// m_ui compare as null, which also frees the name.
	/// </summary>
	public void CreateUI(string uiname, Dictionary<string, object> datas) {
		
		if(IsUILoadingOrExist(uiname))
			return;

		// 开始加载UI
		SetStartLoadUI(uiname);

		if (mMainScene != null) {
			DefaultLoadingView loadView = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", mMainScene.gameObject);
			loadView.show();
		}
		CreateGUIPage(uiname, true, delegate(MWGUIPageMobile ui) {
			if (ui == null) {
				SetUILoadingFinished(uiname, null);
				return;
			}
			// The new page becomes the main scene before its data arrives. For a found page the
			// entry is marked finished only after pageDidLoad, and unused assets are released last,
			// after older pages were asked to close.
			currentModule = uiname;
			mMainScene = ui;
			
			ui.pageDidLoad (datas);

			SetUILoadingFinished(uiname, ui);

			// Sent after the entry is marked finished, so GetUI already returns the page to
			// anything reacting to this notice.
			NetReceiver.instance.LoadedModuleNotify(uiname);

			// Release unused assets
			Resources.UnloadUnusedAssets();
		});
	}
	
	/// <summary>
	/// Entries stay in m_loadingInfo. A page is only released once its own RequestClose actually
	/// destroys it.
	/// </summary>
	public void CloseAll() {
		foreach(KeyValuePair<string, UILoaingInfo> info in m_loadingInfo) {
			if(info.Value.m_ui != null) {
				info.Value.m_ui.RequestClose();
			}
		}

		EventManager.Notify("gui:close_all_window");
	}
	
	/// <summary>
	/// At most one MoveNext per frame. The next queued page starts in the frame after the previous
	/// one finishes.
	/// </summary>
	void Update() {
		if (m_createQueue.Count > 0) {
			IEnumerator co = m_createQueue.Peek();
			if (!co.MoveNext()) {
				m_createQueue.Dequeue();
			}
		}
	}

	/// <summary>
	/// A name that was never started is only logged.
	/// </summary>
	private void SetUILoadingFinished(string name, MWGUIPageMobile ui) {
		UILoaingInfo info = null;
		if(!m_loadingInfo.TryGetValue(name, out info)) {
			Debug.LogError("unknow ui loaded! " + name);
			return;
		}

		info.m_isLoading = false;
		info.m_ui = ui;
	}

	/// <summary>
	/// Reuses an existing entry for the name and clears any page it still references.
	/// </summary>
	private void SetStartLoadUI(string name) {
		UILoaingInfo info = null;
		if(!m_loadingInfo.TryGetValue(name, out info)) {
			info = new UILoaingInfo();
			info.m_name = name;
			m_loadingInfo.Add(name, info);
		}

		info.m_isLoading = true;
		info.m_ui = null;
	}

	// 界面加载过或者正在加载
	private bool IsUILoadingOrExist(string name) {
		if(!m_loadingInfo.ContainsKey(name))
			return false;

		UILoaingInfo info = m_loadingInfo[name];
		return info.m_isLoading || info.m_ui != null;
	}
}
