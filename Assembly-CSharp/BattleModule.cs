using UnityEngine;

/// <summary>
/// Empty battle-screen module; Start and Update do nothing.
/// </summary>
public class BattleModule : BaseModule {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
