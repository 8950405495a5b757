using UnityEngine;

/// <summary>
/// PVP info publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class PVPInfoPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "pvp";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "PVPProfileInfoDataChanged" :
		case "PVPRivalInfoChanged" :
		case "PVPHistoryCacheChanged" :
			Notify(subName , obj);
			break;
		}
	}
}
