using UnityEngine;

/// <summary>
/// Treasure publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class TreasurePublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "Treasure";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "ShowTreasureFail" :
		case "ShowTresasureSuccess" :
			Notify(subName , obj);
			break;
		}
	}
}
