using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// One cell of a GridView. The grid sets idx to the item index each time it places the cell, and
/// the cell reports presses back to the grid: a short press as a click, a press held for
/// LONG_PRESS_TIME seconds as a long press. Buttons inside the cell report through
/// gridViewItemInsideClickHandler with the button's key.
/// </summary>
public class GridViewItem : FensalixBaseObject, IPointerDownHandler, IPointerUpHandler
{
	public delegate void IGridViewItemClickHandler(GridViewItem item, string key);

	public const float LONG_PRESS_TIME = 0.8f;

	public int idx;
	public IGridViewItemClickHandler gridViewItemInsideClickHandler;

	/// <summary>
	/// The grid that placed this cell; set by GridView.
	/// </summary>
	internal GridView gridView;

	/// <summary>
	/// Time the pointer went down, or -1 while no press is being timed.
	/// </summary>
	private float pressTime = -1f;

	public override void Awake()
	{
		base.Awake();
		pressTime = -1f;
	}

	/// <summary>
	/// Clears what the cell showed for its last item, before it is filled again.
	/// </summary>
	public virtual void reset()
	{
		pressTime = -1f;
	}

	/// <summary>
	/// Called by the grid every frame with the time left in its animation cycle (counting down from
	/// the grid's animation duration; it passes below 0 once before the cycle restarts).
	/// </summary>
	public virtual void UpdateTime(float time)
	{
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		pressTime = Time.time;
	}

	/// <summary>
	/// A release reports a click unless the press already fired a long press or the grid was
	/// dragged meanwhile.
	/// </summary>
	public void OnPointerUp(PointerEventData eventData)
	{
		bool pressed = pressTime >= 0f;
		pressTime = -1f;
		if (pressed && gridView != null && !gridView.isSrolling) {
			gridView.itemClicked(this);
		}
	}

	/// <summary>
	/// A drag of the grid drops the press, so neither click nor long press fires.
	/// </summary>
	internal void cancelPress()
	{
		pressTime = -1f;
	}

	/// <summary>
	/// The grid calls this every frame for its cells; a press held long enough fires once.
	/// </summary>
	internal void checkLongPress()
	{
		if (pressTime >= 0f && Time.time - pressTime >= LONG_PRESS_TIME) {
			pressTime = -1f;
			if (gridView != null) {
				gridView.itemLongPressed(this);
			}
		}
	}
}
