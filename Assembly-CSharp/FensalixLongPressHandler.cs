using UnityEngine;

/// <summary>
/// Long-press detection for a FensalixBase (added with addTouchEvent): a press held for
/// LONG_PRESS_TIME seconds without being released or dragged fires the object's
/// FensalixOnLongPressDelegate once.
/// </summary>
public class FensalixLongPressHandler
{
	public const float LONG_PRESS_TIME = 0.8f;

	/// <summary>
	/// Time of the press, or -1 while none is timed.
	/// </summary>
	private float pressTime = -1f;

	public void PointerDown()
	{
		pressTime = Time.time;
	}

	public void Cancel()
	{
		pressTime = -1f;
	}

	public void Update(FensalixBase target)
	{
		if (pressTime >= 0f && Time.time - pressTime >= LONG_PRESS_TIME) {
			pressTime = -1f;
			((ITouchEventDelegate)target).FensalixOnLongPressDelegate(target);
		}
	}
}
