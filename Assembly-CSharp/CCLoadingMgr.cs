/*
 * Builds loading views from Resources prefabs, parents them under a given GameObject, hides them
 * and records them in a dictionary keyed by GameObject name. Each view's loadingHandler event is
 * wired to LoadingViewDimss. When a view is destroyed, that handler removes the view from the
 * dictionary. If the destroyed view was the shared one from getLoadingView, it also clears that
 * reference and the showing flag. Callers create a view, then call show on it themselves.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class CCLoadingMgr : MonoBehaviour {

    private static CCLoadingMgr mCCLoadingMgr;

    private Dictionary<String,CCLoadingView> _loadingDictionary = new Dictionary<String,CCLoadingView>();

    private bool isShowing = false;
    private GameObject mainView;

    private CCLoadingView _mainLoadingView;

    void Awake(){
        mCCLoadingMgr = this;
    }

    /// <summary>
    /// Returns the instance set by Awake. When there is none, it adds this component to a new
    /// GameObject, whose Awake sets the same field, and keeps it across scene loads.
    /// </summary>
    public static CCLoadingMgr Instance{
        get{
            if(mCCLoadingMgr == null){
                mCCLoadingMgr = new GameObject("CCLoadingMgr").AddComponent<CCLoadingMgr>();
                DontDestroyOnLoad(mCCLoadingMgr);
            }
            return mCCLoadingMgr;  
        }
    }


    public CCLoadingView createLoadingUI(String classname,GameObject parent) {
        // The tag is the literal "classname" plus the current view count, e.g. "classname2" with
        // two views registered, and it becomes the GameObject name. The count falls as views are
        // destroyed, so a tag can repeat, and a repeated tag is not added again.
        return createLoadingUI("classname" + _loadingDictionary.Count, classname, parent);
    }

    private CCLoadingView createInGameLoadingUI(float parentage,GameObject parent) {
        GameObject mGameObject = (GameObject) Instantiate(Resources.Load("Loading_page"));
        CCLoadingView ccLoadingView = mGameObject.AddComponent (typeof(CCLoadingView)) as CCLoadingView;
        mGameObject.transform.SetParent (parent.transform, false);
        ccLoadingView.loadingHandler += LoadingViewDimss;
        mGameObject.SetActive (false);
        if (!_loadingDictionary.ContainsKey (this.tag)) {
            _loadingDictionary.Add (this.tag, ccLoadingView);
        }
        return ccLoadingView;
	}

    public CCLoadingView createLoadingUI(String tag,String classname,GameObject parent) {
        // Passing true makes GetType throw when the name does not resolve, and the same name is
        // also the Resources prefab path, so class and prefab share one name.
        Type type = Type.GetType (classname, true);
        GameObject mGameObject = (GameObject) Instantiate(Resources.Load(classname));
        mGameObject.name = tag;
        CCLoadingView ccLoadingView = mGameObject.AddComponent (type) as CCLoadingView;
        mGameObject.transform.SetParent (parent.transform, false);
        mGameObject.transform.SetAsLastSibling();
        ccLoadingView.loadingHandler += LoadingViewDimss;
        mGameObject.SetActive (false);
        if (!_loadingDictionary.ContainsKey (tag)) {
            _loadingDictionary.Add (tag, ccLoadingView);
        }
        return ccLoadingView;
    }



    public CCLoadingView getLoadingView(GameObject parent) {
        if (_mainLoadingView != null) {
            return _mainLoadingView;
        }
        _mainLoadingView = createLoadingUI("DefaultLoadingView", parent);
        return _mainLoadingView;
    }

    public bool LoadingIsShow{
        set{ isShowing = value;}
        get{ return isShowing;}
    }

    /// <summary>
    /// Runs from the view's OnDestroy. It clears the shared view and the showing flag only when the
    /// shared view went away.
    /// </summary>
    private void LoadingViewDimss(object sender) {
        if (ReferenceEquals(sender, _mainLoadingView)) {
            _mainLoadingView = null;
            isShowing = false;
        }
        // The key is the GameObject name, which createLoadingUI set to the tag.
        if (_loadingDictionary.ContainsKey (((CCLoadingView)sender).gameObject.name)) {
            _loadingDictionary.Remove (((CCLoadingView)sender).gameObject.name);
        }
    }
}
