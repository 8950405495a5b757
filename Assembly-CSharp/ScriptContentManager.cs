/*
 * Loads one chapter's story script table, turns each row into a ScriptDialog whose text goes
 * through a TextParser, and collects the dialogs in row order into a StoryScriptCollection. The
 * shared instance is handed to the parser as its callback object and answers tag replacements,
 * filling the user-name tag with the player's name from Profile. The collection's background music
 * and background file are overwritten by every row that sets them, so the last such row decides.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class ScriptContentManager: TextParser.ITextParserInterface {
    public enum CharacterDirection {
        Direction_Left,
        Direction_Right,
        Direction_Center
    };
    
    public enum CharacterEffect {
        None,
        Deem,
        FadeIn,
        FadeOut
    };
    
    private static ScriptContentManager mScriptContentManager=null;
    
    public ScriptContentManager()
    {
        
    }

    public static ScriptContentManager sharedManager
    {
        get
        {
              if (mScriptContentManager == null)
                mScriptContentManager = new ScriptContentManager();
            return mScriptContentManager;
        }
    }

    /// <summary>
    /// The file name is the fixed prefix, the event ID zero-padded to four digits, an underscore
    /// and the language prefix; eventID "7" gives storymode_storyscript_0007_ followed by the
    /// prefix. A non-numeric eventID makes Convert.ToInt32 throw FormatException.
    /// </summary>
    public static StoryScriptCollection laodDataFromChapter(string eventID)
    {
        TextParser    textParse = new TextParser(ScriptContentManager.sharedManager);
        StoryScriptCollection scriptCollection = new StoryScriptCollection();
        string assetBundleName = string.Format("{0}{1:D4}_{2}","storymode_storyscript_",System.Convert.ToInt32(eventID),MultiLanguage.getPrefix());
        Dictionary<int,ArrayList> dataTable = Utils.loadDataFromBundleAndFileName("ClientProto", assetBundleName);
        foreach(int key in dataTable.Keys)
        {
            Debug.Log(string.Format("read Story Script {0}/{1}",eventID,key));
            ArrayList row = dataTable[key];
            // Columns 0 and 7 are cast to string before conversion, so a non-string cell there
            // throws InvalidCastException; columns 8 to 10 go to Convert.ToInt32 directly.
            int ID = System.Convert.ToInt32((string)row[0]);
            string name = (string)row[1];
            string text = (string)row[2];
            string leftImage = (string)row[3];
            string centerImage = (string)row[4];
            string rightImage = (string)row[5];
            string speakerName = (string)row[6];
            int speakerRole = System.Convert.ToInt32((string)row[7]);
            int transitionIn = System.Convert.ToInt32(row[8]);
            int transitionOut = System.Convert.ToInt32(row[9]);
            
            int bgmIndex = System.Convert.ToInt32(row[10]);
            string bgfile =(string)row[11];
            ScriptDialog dialog = new ScriptDialog(ID,name,textParse.parse(text));
            dialog.LeftSideImage = leftImage;
            dialog.CenterSideImage = centerImage;
            dialog.RightSideImage = rightImage;
            dialog.SpeakerName = speakerName;
            dialog.SpeakerRole = speakerRole;
            dialog.TransitionIn = transitionIn;
            dialog.TransitionOut = transitionOut;
            
            // -1 means no change; with rows giving 3, -1 and 5 the collection ends with bgmId 5.
            if(bgmIndex!= -1)
                scriptCollection.bgmId = bgmIndex;
            
            // For the background file the no-change marker is the string "-1".
            if(!bgfile.Equals("-1"))
                scriptCollection.BGfile = bgfile;
            
            scriptCollection.addScript(dialog);
        }
        return scriptCollection;
    }
    
    
    #region text parse interface
    public string ParserDidContainsElement(string tag,string contentString)
    {
        return string.Empty;
    }
    
    public string ParserWillReplaceElement(string tag, string contentString)
    {
        // Only the user-name tag is replaced; every other tag turns into an empty string.
        if(tag.Equals (TextParser.TAGUSERNAME))
        {
            return Profile.sharedProfile.PlayerInfoData.Name;   
        }
        return string.Empty;
    }
    #endregion
}
