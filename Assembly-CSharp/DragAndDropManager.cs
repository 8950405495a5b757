using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Receives Unity drag callbacks, but as a plain class rather than a component, so the event system
/// only reaches it when something forwards events to it.
/// </summary>
public class DragAndDropManager : IBeginDragHandler, IDragHandler, IEndDragHandler, IDropHandler
{

	public class DragableObject
	{
	}
    private DragableObject _dragObject;

	public DragAndDropManager ()
	{
	}
	/// <summary>
	/// Holds the object whose drag is in progress; the drag handlers act only while it is non-null.
	/// </summary>
	public void setDragObject(DragableObject dragableObject) {
		_dragObject = dragableObject;
	}


	/// <summary>
	/// Raises the begin drag event.
	/// </summary>
	/// <param name="eventData">Event data.</param>
	public void OnBeginDrag(PointerEventData eventData) {
		Debug.Log ("DragAndDropManager" + eventData.position);
		if(_dragObject!=null){
		}
	}

	/// <summary>
	/// Raises the drag event.
	/// </summary>
	/// <param name="eventData">Event data.</param>
	public void OnDrag(PointerEventData eventData) {
		Debug.Log (eventData.position);
		if (_dragObject != null) {
			
		}
	}
	/// <summary>
	/// Raises the end drag event.
	/// </summary>
	/// <param name="eventData">Event data.</param>
	public void OnEndDrag(PointerEventData eventData) {
		Debug.Log (eventData.position);
		if (_dragObject != null) {

		}
    }
    public void OnDrop(PointerEventData eventData)
    {
        // A drop ends the drag, so any later drag events are ignored until a new object is set.
        _dragObject = null;
    }

    public interface IDragAndDropDelegate {
        void dragItemStartDrag(DragableObject obj);
        void dragItemDidDrop(DragableObject obj);
    }

}
