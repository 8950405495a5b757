using UnityEngine;

/// <summary>
/// Upgrade publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class UpgradePublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "Upgrade";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "UpgradeFailure" :
		case "UpgradeSuccess" :
			Notify(subName , obj);
			break;
		}
	}
}
