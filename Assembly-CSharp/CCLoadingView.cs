/*
 * Base for loading views: show and hide toggle the GameObject and dismiss calls Close. Destruction
 * raises loadingHandler so the manager can forget the view.
 */
using UnityEngine;

public class CCLoadingView :MWGUIPageMobile{

    private void Awake(){
    
    }

    // Use this for initialization
    void Start () {
    
    }
    
    // Update is called once per frame
    void Update () {
    
    }


	public event LoadingHandler loadingHandler;

	public delegate void LoadingHandler(object sender);

	public virtual void show(){
        gameObject.SetActive (true);
    }

    public virtual void hide() {
        gameObject.SetActive (false);
    }

    public virtual void dismiss() {
        this.Close();
	}

    void OnDestroy()
	{
		loadingHandler(this);
	}
}
