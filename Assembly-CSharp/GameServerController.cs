using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Select-server page of the login module ("UI_SelectServer", which LoginModule opens once its
/// scene is loaded): it shows the game server of the web settings, and choosing it connects.
/// LoginModule then goes on when the connection is made ("net:connect"). The web links of the
/// settings are read through here too.
/// </summary>
public class GameServerController : MWGUIPageMobile {
	public const string KEY_LAST_SERVER = "KEY_LAST_SERVER";

	public class ServerRecord {
		public string serverIP;
	}

	private static GameServerController instance;

	public static GameServerController getInstance {
		get { return instance; }
	}

	private Button btnServer;

	void Awake() {
		base.Awake();
		instance = this;
		btnServer = GetComp<Button>("content/btnServer");
		GetComp<Text>("content/btnServer/Text").text = GameDefine.GetServer();
		btnServer.onClick.AddListener(() => { onClickServer(); });
	}

	void onClickServer() {
		Globals.Instance.NetManager.ConnectWithServer(GameDefine.GetServer(), GameDefine.GetPort());
	}

	/// <summary>
	/// The web link of the settings at that index; an empty address when the settings have none.
	/// </summary>
	public ServerRecord getWebLinkByIndex(int index) {
		ServerRecord record = new ServerRecord();
		record.serverIP = index < WebComm.m_webLinks.Length ? WebComm.m_webLinks[index] : string.Empty;
		return record;
	}

	/// <summary>
	/// Keeps the server the player logged in to.
	/// </summary>
	public void saveLastRecord() {
		PlayerPrefs.SetString(KEY_LAST_SERVER, GameDefine.GetServer());
	}
}
