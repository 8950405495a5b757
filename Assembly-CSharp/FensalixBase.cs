using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections.Generic;

/// <summary>
/// Base of touchable parts (team slots): while Dragable a drag moves the part with the pointer (in
/// the drag canvas's units), and the touch handlers added with addTouchEvent see every press,
/// release, drag and drop. Subclasses override the handlers and call the base first.
/// </summary>
public class FensalixBase : FensalixBaseObject, IDragHandler, IDropHandler, IPointerDownHandler, IPointerUpHandler, ITouchEventDelegate
{
	private List<FensalixLongPressHandler> touchEvents = new List<FensalixLongPressHandler>();
	private RectTransform dragCanvas;
	private bool _dragable;

	public bool Dragable {
		get { return _dragable; }
		set { _dragable = value; }
	}

	public void setDraggCanvas(RectTransform canvas)
	{
		dragCanvas = canvas;
	}

	public void addTouchEvent(FensalixLongPressHandler handler)
	{
		touchEvents.Add(handler);
	}

	public virtual void Update()
	{
		foreach (FensalixLongPressHandler h in touchEvents.ToArray()) {
			h.Update(this);
		}
	}

	public virtual void OnPointerDown(PointerEventData eventData)
	{
		foreach (FensalixLongPressHandler h in touchEvents) {
			h.PointerDown();
		}
	}

	public virtual void OnPointerUp(PointerEventData eventData)
	{
		cancelTouch();
	}

	/// <summary>
	/// A screen delta of d moves the part by d divided by the drag canvas's scale.
	/// </summary>
	public virtual void OnDrag(PointerEventData eventData)
	{
		cancelTouch();
		if (_dragable) {
			float scale = dragCanvas != null && dragCanvas.localScale.x != 0f ? dragCanvas.localScale.x : 1f;
			RectTransform r = GetComponent<RectTransform>();
			r.anchoredPosition = new Vector2(r.anchoredPosition.x + eventData.delta.x / scale,
			                                 r.anchoredPosition.y + eventData.delta.y / scale);
		}
	}

	public virtual void OnDrop(PointerEventData eventData)
	{
		cancelTouch();
	}

	public virtual void FensalixOnLongPressDelegate(FensalixBase b)
	{
	}

	private void cancelTouch()
	{
		foreach (FensalixLongPressHandler h in touchEvents) {
			h.Cancel();
		}
	}
}
