/*
 * Shows server error alerts and keeps a table that maps error ids to messages. The instance
 * property creates the single object on first use and fills the table from the ErrorTypeList
 * config. The static showError does not use that table. It looks up localized text for the error
 * code instead and falls back to a generic string that shows the code.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class ErrorHandler
{
    Dictionary<int,string> errors = new Dictionary<int,string>();

    private static ErrorHandler mErrorHandler = null;

    public static ErrorHandler instance
    {
        get
        {
            if (mErrorHandler == null)
            {
                mErrorHandler = new ErrorHandler();
                mErrorHandler.init();
            }
            return mErrorHandler;
        }
    }

    public void init()
    {
        Dictionary<int,System.Collections.ArrayList> cfg = Utils.loadDataFromBundleAndFileName("ClientProto", "ErrorTypeList" );
		foreach(int key in cfg.Keys)
		{
			System.Collections.ArrayList configs = cfg[key];
			// Each config row holds the id in column 0 and the message in column 1.
			int id = System.Convert.ToInt32(configs[0]);
			string msgstr = (string)configs[1];
			// When an id appears more than once, only the first message is kept.
			if (!errors.ContainsKey(id))
			{
				errors.Add(id, msgstr);
			}
		}
    }

    public static void showError(int errorID, GameObject parent)
    {
       

        String title = "";
        String message = "";


        // Null or empty localized text falls back to the numeric message below.
        if (MultiLanguage.Format("server/response/" + errorID) != null && MultiLanguage.Format("server/response/" + errorID).Length > 0)
        {
            message = MultiLanguage.Format("server/response/" + errorID);
        }
        else
        {
            message = string.Format("Error code : ({0})", errorID);
        }
        
        // Without a parent, no alert is created and nothing is shown.
        if (parent != null)
        {
            AlertView alert = AlertMgr.getInstance.createAlert("ServerError" + errorID, title, message, parent).GetComponent<AlertView>();
            alert.show();
           
        }
       

    }

    private String getErrorMsg(int id)
    {
        if (errors.ContainsKey(id))
        {
            return errors[id];
        }
        else
        {
            // Ids missing from the config table get this fixed text.
            return "Unkown Error";
        }
    }
}
