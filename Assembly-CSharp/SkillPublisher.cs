using UnityEngine;

/// <summary>
/// Skill publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class SkillPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "Skill";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "Skill_Renew_Failure" :
		case "Skill_Renew_Succesful" :
			Notify(subName , obj);
			break;
		}
	}
}
