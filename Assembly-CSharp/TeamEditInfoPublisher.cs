using UnityEngine;

/// <summary>
/// Team edit info publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class TeamEditInfoPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return BundleManager.WRAPUP_MODULES[4];
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "GetTeamEditSuccess" :
		case "GetTeamEditFailure" :
		case "onTeamEditSuccess" :
		case "onTeamEditFailure" :
			Notify(subName , obj);
			break;
		}
	}
}
