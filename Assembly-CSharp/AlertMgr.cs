/*
 * Keeps one scene-wide alert manager that builds alert dialogs and popups from prefabs and passes
 * their button clicks on to registered listeners. Awake stores the instance in a static field that
 * getInstance reads, so Awake must run before any caller uses getInstance. createAlert and
 * createAlertView instantiate the alert prefab under a given parent in a hidden state, set this
 * manager as the view's delegate and track the view in alertArray. When a view reports a click
 * through onClick, pushClickEvent calls every listener, drops the view from the tracked list and
 * starts its dismissal.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class AlertMgr : MonoBehaviour, AlertViewDelegate
{
    public enum AlertType
    {
        AlertType_Dialog,
        AlertType_TrueFalse,
        AlertType_ThreeButton,
		
        TOTAL_ALERTTYPE
    };
    
    public enum ButtonType
    {
        ButtonType_OK,
        ButtonType_YES,
        ButtonType_NO,
        
        ButtonType_Custom1,
    }

    public enum PopUpType
    {
        POPUP_CHAR_DETAIL,
        POPUP_Congratulation,
        POPUP_Rename,
        POPUP_FIRST_LOGIN_PERDAY
    }

    /// <summary>
    /// Integer aliases of PopUpType values, usable where createPopup takes an int popup type.
    /// </summary>
    public static class Popup { public const int card = (int)PopUpType.POPUP_CHAR_DETAIL; public const int congratulate = (int)PopUpType.POPUP_Congratulation; }

    public static class ALERT_TYPE { public const int Alert_CharPopend = (int)PopUpType.POPUP_CHAR_DETAIL; }
	
    /// <summary>
    /// Set in Awake; if several AlertMgr components wake, the last one to run is the one
    /// getInstance returns.
    /// </summary>
    private static AlertMgr mAlertMgr;
	/// <summary>
	/// Views made by createAlert or createAlertView that have not yet had a button clicked; popups
	/// from createPopup never enter this list.
	/// </summary>
	private List<AlertView> alertArray;
	private GameObject palertView;
    /// <summary>
    /// AlertManagerDelegate listeners without duplicates, notified in the order they were added.
    /// </summary>
    private ArrayList handlerArray;
	/// <summary>
	/// Resources path of the alert prefab that createAlert loads.
	/// </summary>
	private string alertPrefab = "common/UI_Alert";
    
    void Awake()
    {
        mAlertMgr = this;
        handlerArray = new ArrayList();
        alertArray = new List<AlertView>();
    }
	
    public static AlertMgr getInstance
    {
		get
        {
			return mAlertMgr;
		}
	}
	
	public int getCurrentAlertCount()
    {
		return alertArray.Count;
	}
    
    /// <summary>
    /// A listener that is already registered is not added again, so each listener is called once
    /// per click.
    /// </summary>
    public void addDelegate(AlertManagerDelegate d)
    {
        if (!handlerArray.Contains(d))
        {
            handlerArray.Add(d);
        }
    }

    public void removeDelegate(AlertManagerDelegate d)
    {
        if (handlerArray.Contains(d))
        {
            handlerArray.Remove(d);
        }
    }
        
    /// <summary>
    /// Listeners run before the view is removed and dismissed, so they can still read its state;
    /// btnIdx is 0 for OK, 1 for YES and 2 for NO, as AlertView sends them. Null entries are
    /// skipped.
    /// </summary>
    public void pushClickEvent(AlertView alert, int btnIdx)
    {
        foreach (AlertManagerDelegate handler in handlerArray)
        {
            if (handler != null)
            {
                handler.AlertDidClickButton(alert, btnIdx);
            } 
        }
        alertArray.Remove(alert);
        alert.dismiss();
    }
    
    /// <summary>
    /// AlertViewDelegate callback that AlertView buttons invoke once this manager is their
    /// delegate.
    /// </summary>
    public void onClick(AlertView alert, int btnIdx)
    {
        pushClickEvent(alert, btnIdx);
    }

    /// <summary>
    /// Shorthand for a dialog with a single OK button.
    /// </summary>
    public GameObject createAlert(string tag, string title, string content, GameObject parent)
    {
		return createAlert(tag, title, content, AlertType.AlertType_Dialog, parent);
	}
	
    /// <summary>
    /// The returned object is inactive and named after the tag; callers must call show on its
    /// AlertView to display it, as createAndshow does.
    /// </summary>
    public GameObject createAlert(string tag, string title, string content, AlertType type, GameObject parent)
    {
		// load alert prefab
		var alertFab = (GameObject) Resources.Load(alertPrefab, typeof(GameObject));
                
		// create alert object
        GameObject alert = Instantiate(alertFab);
        
		// set alert name
		alert.name = tag;
             
        alert.GetComponent<AlertView>().setContent(title, content);
        
        alert.GetComponent<AlertView>().setAlertType(type);
        // Passing false keeps the prefab's local layout relative to the new parent instead of
        // keeping its world position.
        alert.transform.SetParent(parent.transform, false);
        alert.GetComponent<AlertView>().setDelegate(this);
        // Hidden until AlertView.show, which only plays its pop-in when the object is inactive.
        alert.SetActive(false);
        
        alertArray.Add(alert.GetComponent<AlertView>());
        return alert;
    }
    /// <summary>
    /// Same steps as createAlert, but the title text is left empty and the AlertView component is
    /// returned instead of its GameObject.
    /// </summary>
    public AlertView createAlertView(string tag, string title, string content, AlertType type, GameObject parent)
    {
	// load alert prefab
		const string alertPrefab = "common/UI_Alert";
		var alertFab = (GameObject) Resources.Load(alertPrefab, typeof(GameObject));
	
		// create alert object
		var alert = Instantiate(alertFab);
	
		// set alert name
		alert.name = tag;
             
        alert.GetComponent<AlertView>().setContent(string.Empty, content);
        
        alert.GetComponent<AlertView>().setAlertType(type);
        alert.transform.SetParent(parent.transform, false);
        alert.GetComponent<AlertView>().setDelegate(this);
        alert.SetActive(false);
        
        alertArray.Add(alert.GetComponent<AlertView>());
        return alert.GetComponent<AlertView>();
    }

    /// <summary>
    /// Builds a popup from the first wrap-up bundle module for the given PopUpType value and
    /// returns null for any other value. Only the Rename and first-login popups get this manager as
    /// their delegate, so only their clicks reach pushClickEvent. Popups are centred on the parent
    /// but are not added to alertArray.
    /// </summary>
    public GameObject createPopup(int poptype, GameObject parent)
    {
        if(poptype == (int)PopUpType.POPUP_CHAR_DETAIL)
        {
            // load popup prefab
            GameObject popFab = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "UI_CharPopup", false));
            
            popFab.transform.SetParent(parent.transform, false);
            popFab.transform.localPosition = Vector3.zero;
            
            return popFab;
        }
        else if(poptype == (int)PopUpType.POPUP_Congratulation)
        {
            GameObject popFab = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "UI_Congratulation", false));
            
            popFab.transform.SetParent(parent.transform, false);
            popFab.transform.localPosition = Vector3.zero;
            
            return popFab;
        }
        else if(poptype == (int)PopUpType.POPUP_Rename)
        {
            GameObject popFab = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "UI_Rename", false));
            popFab.transform.SetParent(parent.transform, false);
            popFab.GetComponent<AlertView>().setDelegate(this);
            popFab.transform.localPosition = Vector3.zero;
            return popFab;
        }
        else if(poptype == (int)PopUpType.POPUP_FIRST_LOGIN_PERDAY)
        {
            GameObject popFab = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "UI_FirstLogin", false));
            popFab.name = "POPUP_FIRST_LOGIN_PERDAY";
            popFab.transform.SetParent(parent.transform, false);
            popFab.GetComponent<AlertView>().setDelegate(this);
            popFab.transform.localPosition = Vector3.zero;
            return popFab;
        }
        
        return null;
    }    
    
    /// <summary>
    /// Creates and shows a one-button dialog at once, named "alert:" plus the text, so desc "Saved"
    /// gives the object name "alert:Saved".
    /// </summary>
    public void createAndshow(string desc, GameObject obj)
    {
        AlertView createalert = getInstance.createAlert("alert:" + desc, string.Empty, desc, obj).GetComponent<AlertView>();
        createalert.show();
    }
}
