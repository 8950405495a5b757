using UnityEngine;

/// <summary>
/// Repair publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class RepairPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "Repair";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "RepairFailure" :
		case "RepairSuccess" :
			Notify(subName , obj);
			break;
		}
	}
}
