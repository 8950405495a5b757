using UnityEngine;

/// <summary>
/// Login publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class LoginPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "login";
		}
	}

	public void NotifyLogin(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "onLoginFailure" :
		case "onLoginSuccess" :
		case "onTalent_selected" :
		case "BindAcount_Successful" :
			Notify(subName , obj);
			break;
		}
	}
}
