using UnityEngine;

/// <summary>
/// Player info publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class PlayerInfoPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "mainmenu";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "playerInfoRequestInfoFail" :
		case "playerInfoRequestInfoSuccess" :
		case "onReceivedItemListFail" :
		case "onReceivedItemListSuccess" :
			Notify(subName , obj);
			break;
		}
	}
}
