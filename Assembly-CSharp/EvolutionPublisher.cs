using UnityEngine;

/// <summary>
/// Evolution publisher. obj[0] names the sub-event; only the names listed are passed on, with the
/// whole array, name included.
/// </summary>
public class EvolutionPublisher : EventManager.Publisher {
	
	public override string Name {
		get {
			return "Evolution";
		}
	}

	public void NotifyReceived(params object[] obj) {
		string subName = (string)obj[0];

		switch(subName) {
		case "Evolution_Failure" :
		case "Evolution_Succesful" :
			Notify(subName , obj);
			break;
		}
	}
}
