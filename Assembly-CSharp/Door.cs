using UnityEngine;

/// <summary>
/// A machine door of the draw screen. isOpen follows the last OpenDoor / CloseDoor, so each
/// subclass opens only a closed door and closes only an open one; ResetDoor snaps it shut.
/// </summary>
public abstract class Door : MonoBehaviour
{
	protected bool isOpen = false;

	public abstract void OpenDoor();

	public abstract void CloseDoor();

	public abstract void ResetDoor();
}
