using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A button of the casino screens: a tap calls the actions registered with OnClick, in order.
/// </summary>
public class CasinoButton : MonoBehaviour, IPointerClickHandler
{
	private Action clicked;

	public void OnClick(Action action)
	{
		clicked += action;
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		if (clicked != null) {
			clicked();
		}
	}
}
