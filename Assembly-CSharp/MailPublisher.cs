using UnityEngine;

/// <summary>
/// Mail publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class MailPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "mail";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "MailReadFail" :
		case "MailReadSuccess" :
		case "MailListReceivedFail" :
		case "MailListReceivedSuccess" :
			Notify(subName , obj);
			break;
		}
	}
}
