/*
 * Popup shown by activating its GameObject and destroyed entirely when a pointer presses on it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class FensalixUpgradePopup : FensalixPopupGUI, IPointerDownHandler {
	public void OnPointerDown(PointerEventData eventData) {
		Destroy(gameObject);
	}

	public override void show(){
		gameObject.SetActive (true);
	}
}
