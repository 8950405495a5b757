using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the loaded bundles by name (BundleManagerOnLine hands them over once downloaded) and
/// loads the client's assets out of them: module prefabs and art from "PRE_FAB_" + module, the
/// static tables from "ClientProto", a scene's own bundle from "GUI_" + scene.
/// </summary>
public class BundleManager : MonoBehaviour {
	public static readonly string PRE_FAB = BundleManagerOnLine.PRE_FAB;
	public static readonly string SCENE_GUI = BundleManagerOnLine.SCENE_GUI;
	public static readonly string[] WRAPUP_MODULES = BundleManagerOnLine.WRAPUP_MODULES;
	public static string BUND_VERSION = BundleManagerOnLine.BUND_VERSION;

	/// <summary>
	/// Modules by their index in WRAPUP_MODULES.
	/// </summary>
	public enum WRAPUP_MODULES_ID {
		UICORE = 0,
		CASINO_MINI_GAME_01 = 13,
	};

	public delegate void LoaderCallback(Object obj);

	[HideInInspector]
	public Dictionary<string, AssetBundle> m_mBundle;
	public Queue<DownloadTask> downloadingList;
	public Queue<DownloadTask> finishTaskList;

	void Awake() {
		m_mBundle = new Dictionary<string, AssetBundle>();
		downloadingList = new Queue<DownloadTask>();
		finishTaskList = new Queue<DownloadTask>();
	}

	/// <summary>
	/// 0 once a bundle version is recorded (VersionController keeps it under BUND_VERSION), so
	/// downloads may come from the cache; 1 while nothing is cached yet.
	/// </summary>
	public static int CheckLoadCache() {
		return PlayerPrefs.HasKey(BUND_VERSION) ? 0 : 1;
	}

	public T LoadResource<T>(string bundleName, string name, bool bInstantiate = false) where T : Object {
		return LoadResource(bundleName, name, bInstantiate, typeof(T)) as T;
	}

	public Object LoadResource(Bundle bundle, string name, bool bInstantiate, System.Type type) {
		return LoadResource(PRE_FAB + WRAPUP_MODULES[(int)bundle], name, bInstantiate, type);
	}

	/// <summary>
	/// Null (and an error in the log) when the bundle is not loaded.
	/// </summary>
	private Object LoadResource(string bundleName, string name, bool bInstantiate, System.Type type) {
		AssetBundle bundle;
		if (!m_mBundle.TryGetValue(bundleName, out bundle)) {
			Debug.LogError("bundle not loaded: " + bundleName + " (" + name + ")");
			return null;
		}
		Object asset = bundle.LoadAsset(name, type);
		return bInstantiate && asset != null ? Instantiate(asset) : asset;
	}

	/// <summary>
	/// Makes sure the scene's own bundle ("GUI_" + scene) is loaded before the scene is: one step a
	/// frame while it downloads. The callback, if any, gets the bundle.
	/// </summary>
	public IEnumerator GetUILoader(string name, bool showLoading, LoaderCallback callback) {
		string bundleName = SCENE_GUI + name;
		if (!m_mBundle.ContainsKey(bundleName)) {
			string url = GameDefine.GetUrlBase() + bundleName + ".assetbundle";
			WWW www = WWW.LoadFromCacheOrDownload(url, int.Parse(PlayerPrefs.GetString(BUND_VERSION, "0")));
			while (!www.isDone && www.error == null)
				yield return null;
			if (www.error != null) {
				Debug.LogError("bundle Error: " + www.error + " / " + url);
				yield break;
			}
			m_mBundle[bundleName] = www.assetBundle;
			www.Dispose();
		}
		if (callback != null)
			callback(m_mBundle[bundleName]);
	}
}
