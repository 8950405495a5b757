/*
 * Runs a popup's own dismissal callback, then notifies an optional listener.
 */
using UnityEngine;

public class FensalixPopupEventReceiver
{
	public FensalixPopupOnDismiss OnDismissDelegate;
	
	
	public void Dismiss(FensalixPopupOnDismiss dissmiss){
		dissmiss ();
		
		if (OnDismissDelegate != null) {
			OnDismissDelegate();
		}
	}
	
}
