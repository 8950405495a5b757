/*
 * On Awake, puts each MWGUIPageMobile on this object or its children into a Hashtable keyed by
 * GameObject name, and Hashtable.Add throws if two pages share a name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NavigationController : MWGUIPageMobile {

	Hashtable pages = new Hashtable();
	List<MWGUIPageMobile> displayHirarchy = new List<MWGUIPageMobile>();

	public NavigationController ()
	{
	}

	void Awake() {
		MWGUIPageMobile[] list = GetComponentsInChildren<MWGUIPageMobile>();
		foreach (MWGUIPageMobile mwpages in list) {
			pages.Add(mwpages.name, mwpages);
		}

	}
}
