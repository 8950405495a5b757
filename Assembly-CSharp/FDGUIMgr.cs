using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Handler for the FD icon's pointer events.
/// </summary>
public class FDGUIMgr : MonoBehaviour, FDGUIitemdelegate {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void PointerDown_FD(FDGUIitem d, PointerEventData data){

	}
}
