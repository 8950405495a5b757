/*
 * Swaps scenario prefabs under this object one at a time, outside the frame in which they are
 * requested. replaceScenario only queues a name, and Update dequeues at most one per frame and
 * passes it to pushScenario. pushScenario loads the prefab from the bundle path built from the
 * static moduleName, instantiates it as a child, hooks button sounds and hides the loading view.
 * It destroys the previous UI last.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// 主界面模块，配合场景替换，保证整体界面不被替换(banner top down leftmenu)
/// </summary>
public class BaseModule:MWGUIPageMobile
{
	/// <summary>
	/// Shared by every BaseModule instance through moduleName, and used as the resource path prefix
	/// in pushScenario.
	/// </summary>
	private static string pModuleName;

	private GameObject _currentUI;
    public GameObject content;

	/// ！！！Queue的操作没有线程保护
	/// ！！！不能在主线程外进行Queue的所有操作!!!
	private Queue innerQueue = new Queue();
	// Use this for initialization
	void Awake () {
		base.Awake ();
	}
	// Use this for initialization
	void Start () {
	}

	public static string moduleName {
		get {
			return pModuleName;
		}
		set {
			pModuleName = value;
		}
	}
	
	/// <summary>
	/// !! 替换场景，与该界面的生命周期差不多。
	/// </summary>
	/// <param name="scenario">Scenario.</param>
	public void replaceScenario(string scenario){
		innerQueue.Enqueue (scenario);
	}

	/// <summary>
	/// !! 用于压入场景界面
	/// </summary>
	/// <param name="scenario">Scenario.</param>
	private void pushScenario(string scenario){
		// The old UI stays alive until the new one is parented, so it is destroyed only at the
		// end.
		GameObject _oldUI = _currentUI;

        GameObject prefab = Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + moduleName, scenario, false);
    
        _currentUI = Instantiate(prefab);

    

        // Passing false keeps the prefab's local layout relative to this object instead of its
        // world position.
        _currentUI.transform.SetParent (this.gameObject.transform, false);


		SoundMgr.shareMgr.SetButtonSoundListener (_currentUI.transform);
		Globals.Instance.NetManager.hideLoadingView();
		if (_oldUI) {
            Destroy(_oldUI);
		}

	}
    
    private void animationDone(){

	}

	protected void Update(){
		// Only one swap happens per frame, so two replaceScenario calls in one frame produce two
		// swaps over two frames.
		if (innerQueue.Count > 0) {
			String scenario = (String)innerQueue.Dequeue ();
			pushScenario (scenario);
		}
	}

	private void onClickButton(Button btn){

	}
}
