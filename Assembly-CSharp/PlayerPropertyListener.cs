using UnityEngine;

/// <summary>
/// Player property publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class PlayerPropertyListener : EventManager.Publisher {
	
	public override string Name {
		get {
			return GameDefine.NOTICE_PLAYER_PROPERTY;
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "PlayerInfoChanged" :
			Notify(subName , obj);
			break;
		}
	}
}
