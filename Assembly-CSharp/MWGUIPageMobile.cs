/*
 * Base class for pages built by MWGUIManagerMobile. It starts a fade-in on Awake, keeps the data
 * passed to pageDidLoad in bundles, and turns Escape, Menu or F presses into onPressPause each
 * frame. The manager's CloseAll calls RequestClose, which by default destroys the page's object.
 */
using UnityEngine;
using System.Collections.Generic;

public class MWGUIPageMobile : PackableStub {

	public Dictionary<string,object> bundles;

	protected virtual void Awake() {
		TransitionManager.createTransitionFadeIn (gameObject);
	}
	
	protected virtual void OnDestroy() {
	}

	protected virtual void Start () {
	}

	public virtual void pageDidLoad(Dictionary<string, object> bundleDatas){
		bundles = bundleDatas;
	}

	public virtual void onTransitionStart() {
	}
	
	public virtual void onTransitionEnd() {
	}
	
	public virtual void Update() {
		if (Input.GetKeyDown (KeyCode.Escape) || Input.GetKeyDown (KeyCode.Menu)	// For Android
		    || Input.GetKeyDown(KeyCode.F)	// For PC
		    ) {
			onPressPause();
		}
	}
		
	/// <summary>
	/// Looks up a child by path relative to this page. Returns null when the path does not exist.
	/// </summary>
	public T GetComp<T>(string path) where T : Component {
		Transform t = transform.Find(path);
		if (t == null) {
			return null;
		}
		return t.GetComponent<T>();
	}
	
	public virtual void Close() {
		Destroy(gameObject);
	}
	
	/// <summary>
	/// 非强制调入界面关闭, 子类重载时如果有条件可以阻止关闭
	/// </summary>
	public virtual void RequestClose() {
		Close();
	}

	public virtual void onPressPause() {
	}
}
