using UnityEngine;

/// <summary>
/// Casino publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class CasinoPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "casino";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "CasinoRefillFail" :
		case "CasinoRefillSuccess" :
			Notify(subName , obj);
			break;
		}
	}
}
