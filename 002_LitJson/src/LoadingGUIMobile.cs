using UnityEngine;

/// <summary>
/// A component with empty lifecycle methods that holds no state.
/// </summary>
public class LoadingGUIMobile : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
