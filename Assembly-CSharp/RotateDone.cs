using UnityEngine;

/// <summary>
/// Put on a card's background to be told, by iTween's "oncomplete" message, that a card flip or its
/// revert has finished.
/// </summary>
public abstract class RotateDone : MonoBehaviour, IRotateDone
{
	public abstract void OnCardRotateRevertDone(int cardId);

	public abstract void OnCardRotateDone(int cardId);
}
