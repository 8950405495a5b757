/*
 * Mobile GUI page that hides its own game object when it first starts.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CharStateGUI :  MWGUIPageMobile
{
	public CharStateGUI()
	{
	}
	
	private void Awake()
	{
	}

	private void Start()
	{
		// Once inactive, Unity stops calling Update until the object is reactivated.
		this.gameObject.SetActive(false);
	}

	private void Update()
	{
	}
}
