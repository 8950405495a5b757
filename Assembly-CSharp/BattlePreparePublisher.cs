/*
 * Relays "battlePreparation" messages. The first argument is cast to a sub-event name, and only
 * the four listed names reach Notify with all the arguments.
 */
using UnityEngine;

/// <summary>
/// Battle prepare publisher.
/// </summary>
class BattlePreparePublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "battlePreparation";
		}
	}
	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "onBattlePrepareSuccess" :
		case "onBattlePrepareFailure" :
		case "BattlePrepareRequestFriend_Succesful" :
		case "BattlePrepareRequestFriend_Failure" :
			Notify(subName , obj);
			break;
		}
	}
}
