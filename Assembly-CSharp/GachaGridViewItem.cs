using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A grid cell whose banner image is swapped by file name.
/// </summary>
public class GachaGridViewItem : GridViewItem {
	private Image banner;
	// Use this for initialization
	private void Awake () {
		banner = this.GetComponent<Image> ();
		base.Awake ();
	}
	private void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void setImage(string filename)
	{
		// Loads from the first wrap-up bundle module. The third argument is false.
		banner.sprite = Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [ 0] , filename, false);
	}
}
