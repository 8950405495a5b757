using UnityEngine;

/// <summary>
/// My card publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class MyCardPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "MyCard";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "LeaderChangeFail" :
		case "LeaderChangeSuccess" :
			Notify(subName , obj);
			break;
		}
	}
}
