using UnityEngine;

/// <summary>
/// Sell publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class SellPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "Sell";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "SellFailure" :
		case "SellSuccess" :
			Notify(subName , obj);
			break;
		}
	}
}
