using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A scroll view of buttons (the main menu's mode list) that reports clicks to its delegate with the
/// button's index: the button's name when it is a number (e.g. "101"), otherwise its place among the
/// buttons.
/// </summary>
public class ScrollableList : FensalixBaseObject
{
	private ScrollViewDelegate mDelegate;

	void Start()
	{
		Button[] buttons = GetComponentsInChildren<Button>();
		for (int i = 0; i < buttons.Length; i++) {
			int idx;
			if (!int.TryParse(buttons[i].gameObject.name, out idx)) {
				idx = i;
			}
			buttons[i].onClick.AddListener(() => {
				if (mDelegate != null) {
					mDelegate.scrollViewItemDidClick(this, idx);
				}
			});
		}
	}

	public void setDelegate(ScrollViewDelegate d)
	{
		mDelegate = d;
	}
}
