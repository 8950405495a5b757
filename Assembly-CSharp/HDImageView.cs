using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Full-size view of a card image; a tap dismisses it and tells onDismissDelegate, which owns the
/// view and destroys it.
/// </summary>
public class HDImageView : MonoBehaviour, IPointerClickHandler
{
	public OnDismiss onDismissDelegate;

	public void OnPointerClick(PointerEventData eventData)
	{
		dismiss();
	}

	public void dismiss()
	{
		if (onDismissDelegate != null) {
			onDismissDelegate(this);
		}
	}
}
