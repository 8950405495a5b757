using UnityEngine;

/// <summary>
/// The boot scene's GUI root. It carries the MWGUIManagerMobile that Globals takes in its Awake,
/// so it has to wake first, and it stays through every scene load.
/// </summary>
public class PreLoad : MonoBehaviour {
	private static PreLoad ms_instance;

	public static PreLoad Instance {
		get {
			return ms_instance;
		}
	}

	void Awake() {
		ms_instance = this;
		DontDestroyOnLoad(gameObject);
	}
}
