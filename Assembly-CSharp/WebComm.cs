using UnityEngine;

/// <summary>
/// The web settings of the boot scene: where the version list, the bundles and the game server
/// are, and the web pages the setting screens link to. The values are this component's fields, as
/// the scene sets them; BundleManagerOnLine sends doWebSetting upwards before its first download,
/// and from then on GameDefine reads them from the static fields.
/// </summary>
public class WebComm : MonoBehaviour {
	public static string m_versionUrl = string.Empty;
	public static string m_bundleBase = string.Empty;
	public static string m_bundleCache = string.Empty;
	public static string m_gameServer = string.Empty;
	public static int m_gamePort = 7071;
	public static string[] m_webLinks = new string[0];

	public string versionUrl = string.Empty;
	public string bundleBase = string.Empty;
	public string bundleCache = string.Empty;
	public string gameServer = string.Empty;
	public int gamePort = 7071;
	public string[] webLinks = new string[0];

	void doWebSetting() {
		m_versionUrl = versionUrl;
		m_bundleBase = bundleBase;
		m_bundleCache = bundleCache;
		m_gameServer = gameServer;
		m_gamePort = gamePort;
		m_webLinks = webLinks;
		Debug.Log("web setting: version " + m_versionUrl + " / bundles " + m_bundleBase + " / game server " + m_gameServer + ":" + m_gamePort);
	}
}
