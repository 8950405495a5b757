using UnityEngine;

/// <summary>
/// Refit publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class RefitPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "Refit";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "RefitFailure" :
		case "RefitSuccess" :
			Notify(subName , obj);
			break;
		}
	}
}
