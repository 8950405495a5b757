using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Select-character page of the login module ("UI_SelectCharacter", which LoginModule opens when
/// the login answers that the account is new): the player picks one of the starter characters.
/// The pick goes to the server (1017), and the login module is told the talent was selected, which
/// starts the game as a new player.
/// </summary>
public class SelectCharacterGUIMobile : MWGUIPageMobile {
	private const int CHARACTER_COUNT = 3;

	void Awake() {
		base.Awake();
		for (int i = 0; i < CHARACTER_COUNT; i++) {
			int index = i;
			GetComp<Button>("content/btnCharacter" + i).onClick.AddListener(() => { onSelect(index); });
		}
	}

	void Start() {
		LoginModule.instance.hideLoadingView();
	}

	void onSelect(int index) {
		NetSender.Instance.sendCardSelection(index);
		NetReceiver.instance.LoginModuleNotify("onTalent_selected");
	}
}
