/*
 * Relays "battle" messages. The first argument is cast to a sub-event name, and only the four
 * continue/checkout names reach Notify with all the arguments.
 */
using UnityEngine;

/// <summary>
/// Battle publisher.
/// </summary>
public class BattlePublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "battle";
		}
	}
	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "BattleContinueSuccess" :
		case "BattleContinueFail" :
		case "MissionCheckOutFail" :
		case "MissionCheckOutSuccess" :
			Notify(subName , obj);
			break;			
		}		
	}
}
