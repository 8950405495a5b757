using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds tab and page lists and a delegate; nothing fills them yet.
/// </summary>
public class CCViewPager : MonoBehaviour {
	ICCViewPageDelegate ICCViewPageDelegate;
	int numOfPage;
	List<CCTab> tabs = new List<CCTab>();
	List<CCPage> pages = new List<CCPage>();

	void Awake(){

	}
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnDestroy(){
		// Releases the delegate reference when the pager is destroyed.
		ICCViewPageDelegate = null;
	}
}
