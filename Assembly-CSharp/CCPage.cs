/*
 * A MonoBehaviour with empty Start and Update methods and no state.
 */
using UnityEngine;

public class CCPage : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
