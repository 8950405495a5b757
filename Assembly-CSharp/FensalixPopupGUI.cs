/*
 * Base behaviour for popups. show activates the object and uses iTween to grow it from a tenth of
 * its size to full size over 0.3 seconds, then calls the updatePopup hook. Dismissing, through
 * dismiss or any pointer press on the popup, goes through the event receiver, whose callback
 * destroys the object; with no receiver set, dismissing does nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class FensalixPopupGUI : FensalixBaseObject , IPointerDownHandler {
	public object bundles;
	public FensalixPopupEventReceiver eventReceiver;

	public override void Awake (){
		base.Awake ();
	}
	public void setEventReceiver(FensalixPopupEventReceiver recv){
		eventReceiver = recv;
	}
	
	public virtual void show(){
		gameObject.SetActive(true);
		transform.localScale = new Vector3 (0.1f, 0.1f, 0.1f);
		iTween.ScaleTo(gameObject, new Vector3 (1, 1, 1), 0.3f);
		this.updatePopup ();
	}
	public virtual void dismiss(){
		if (eventReceiver != null) {
			eventReceiver.Dismiss (
				delegate() {
					Destroy (gameObject);
				}
			);
		}
	}
	public void OnPointerDown(PointerEventData eventData){
		this.dismiss ();
	}

	public void setBundles(object obj){
		bundles = obj;
	}
	public virtual void updatePopup(){
		
	}
}
