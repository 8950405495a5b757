/*
 * Plays a dialogue cut scene from a script collection, one line per tap. pageDidLoad loads the
 * script named in the bundle, starts its music and background, and shows the first line by calling
 * OnPointerDown itself. Each later tap either completes the typing text or fetches the next
 * dialog, rebuilds the portraits through insertCharacter and runs mask fades. When no dialog is
 * left, or Skip is pressed, sriptEnd runs once and opens the next UI, sends a battle prepare
 * request or closes the page. Awake registers with the alert manager and OnDestroy unregisters.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UI_StoryCutScene : MWGUIPageMobile, IPointerDownHandler, AlertManagerDelegate {

    private Image bg;
	private Button btnSkip;	
    private AutoFillText txtContent;
    private Text txtLeftRole, txtRightRole;
    private Transform characterRootTransform;

    private StoryScriptCollection scriptCollection;
    /// <summary>
    /// Dialog currently on screen. It stays null until the first line is fetched, which makes the
    /// first OnPointerDown skip the tap-to-complete branch.
    /// </summary>
    private ScriptDialog last;
    private Image imgIndicator;
    /// <summary>
    /// Portrait nodes keyed by image id. The map is destroyed and cleared on each new line, so it
    /// holds only the current dialog's portraits.
    /// </summary>
    private Dictionary<string, GameObject> charNodes = new Dictionary<string, GameObject>();
    private Image imgFadeMask;
    private CCLoadingView loadingview = null;

    /// <summary>
    /// Set by the first sriptEnd call, so later calls from Skip, the last tap or an invalid script
    /// id do nothing.
    /// </summary>
    private bool sendMsg = false;

	// Use this for initialization
	public override void pageDidLoad(Dictionary<string, object> bundleDatas)
	{
        // With a null bundle nothing is loaded and no line is shown.
        if (bundleDatas != null)
        {
            bundles = bundleDatas;

            // The cast and lookup throw if the bundle lacks Load:ScriptID or holds a non-string
            // under it.
            string id = (string)bundles["Load:ScriptID"];
            if (id.Equals(GameDefine.INVAILD_VALUE))
            {
                sriptEnd();
                return;
            }
            scriptCollection = ScriptContentManager.laodDataFromChapter(id);
            SoundMgr.shareMgr.playBGM(scriptCollection.bgmId);

            string bgName = scriptCollection.BGfile;
            // Keeps the text before the first dot: "room.png" becomes "room", and "a.b.png"
            // becomes "a".
            bgName = bgName.Split('.')[0];
            bg.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], bgName, false);
            // Both name panels start hidden; OnPointerDown later shows only the left one.
            txtRightRole.transform.parent.gameObject.SetActive(false);
            txtLeftRole.transform.parent.gameObject.SetActive(false);
            // Shows the first line with no tap. Since last is still null, the call goes straight
            // to fetching a dialog.
            this.OnPointerDown(null);
            // Starts the indicator loop, which then keeps itself going through iTween completion
            // callbacks.
            indicatorDown();
        }
	}
	
    private void Awake()
    {
        // Paired with removeDelegate in OnDestroy, so AlertDidClickButton reaches the page only
        // while it exists.
        AlertMgr.getInstance.addDelegate(this);

        imgFadeMask = this.GetComp<Image>("FadeMask");
        bg = this.GetComp<Image>("BG");
        txtContent = this.GetComp<AutoFillText>("Dialog/Text");
        txtLeftRole = this.GetComp<Text>("LeftRole/Text");
        txtRightRole = this.GetComp<Text>("RightRole/Text");
        // Parent for every portrait node that insertCharacter creates.
        characterRootTransform = transform.FindChild("CharacterNode");
        
        btnSkip = this.GetComp<Button>("btnSkip");
        // Skip jumps straight to the end of the scene; the sendMsg flag makes repeated presses do
        // nothing.
        btnSkip.onClick.AddListener(delegate()
        {
            sriptEnd();
        });
        this.GetComp<Text>("btnSkip/Text").text = MultiLanguage.Format("com/skip"); 
        imgIndicator = this.GetComp<Image>("Dialog/img_next");
    }
    private void Start()
    {
    }

	// Update is called once per frame
	void Update () {
	}
    /// <summary>
    /// Fades the portrait out and deactivates it once alpha reaches 0. Its entry stays in charNodes
    /// until the next line clears the map.
    /// </summary>
    public void removeCharacter(string charid)
    {
        if (charNodes.ContainsKey(charid))
        {
            GameObject img = charNodes[charid];
            CharacterFadeOut(img.GetComponent<Image>());
        }
    }
    /// <summary>
    /// On the first use of an id, creates a node holding a copy of that sprite from the story
    /// bundle at native size under CharacterNode. A repeated id reuses the existing node and only
    /// moves it. It then places the node for the given side and returns its Image so the caller can
    /// tint it.
    /// </summary>
    public Image insertCharacter(string charid, ScriptContentManager.CharacterDirection direction)
    {
        if (!charNodes.ContainsKey(charid))
        {
            GameObject img = new GameObject(charid, typeof(Image));
            Image image = img.transform.GetComponent<Image>();
            image.sprite = (Sprite) GameObject.Instantiate(Utils.getAssetInBundle(WraupList.STORY, charid));
            image.SetNativeSize();
            // Passing false keeps the local layout values instead of the world position, so the
            // anchoring below is relative to CharacterNode.
            img.transform.SetParent(characterRootTransform, false);
            charNodes.Add(charid, img);
        }

        GameObject node = charNodes[charid];
        switch (direction)
        {
            // Left: pivot and anchors at the bottom-left corner, then shifted 50 units right and
            // 13.5 down.
            case ScriptContentManager.CharacterDirection.Direction_Left:
                {
                    node.GetComponent<RectTransform>().pivot = new Vector2(0, 0);
                    node.GetComponent<RectTransform>().anchorMin = new Vector2(0, 0);
                    node.GetComponent<RectTransform>().anchorMax = new Vector2(0, 0);                    
                    node.GetComponent<RectTransform>().anchoredPosition = new Vector2(50, -13.5f);
                }
                break;
            // Center: pivot and anchors at the middle, with no offset.
            case ScriptContentManager.CharacterDirection.Direction_Center:
                {
                    node.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0.5f);
                    node.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
                    node.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 0.5f);
                    node.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
                }
                break;
            // Right mirrors left: bottom-right corner, 50 units in from the right edge and 13.5
            // down.
            case ScriptContentManager.CharacterDirection.Direction_Right:
                {
                    node.GetComponent<RectTransform>().pivot = new Vector2(1, 0);
                    node.GetComponent<RectTransform>().anchorMin = new Vector2(1, 0);
                    node.GetComponent<RectTransform>().anchorMax = new Vector2(1, 0);                    
                    node.GetComponent<RectTransform>().anchoredPosition = new Vector2(-50, -13.5f);
                }
                break;
        }

        return node.GetComponent<Image>();
    }


    /// <summary>
    /// Handles each tap and also the first line. If a line is still typing, the tap only reveals
    /// the full text, and the next tap advances. Advancing first runs the previous line's closing
    /// mask fade when its TransitionOut is 2, then fetches the next dialog. A null dialog ends the
    /// scene.
    /// </summary>
    public void OnPointerDown(PointerEventData data)
    {
        // When last is null this branch is skipped regardless of the text state, and the next line
        // is fetched.
        if (!txtContent.isDisplayEnd() && last != null)
        {            
            txtContent.showFullText();
        }
        else
        {
            if (last != null && last.TransitionOut == 2)
            {
                CharacterFadeIn(imgFadeMask);
            }

            ScriptDialog dialog = scriptCollection.dequee();
            if (dialog != null)
            {
                // TransitionIn 1 fades the mask from alpha 1 to 0 over one second as the new line
                // appears.
                if (dialog.TransitionIn == 1)
                {
                    CharacterFadeOut(imgFadeMask);
                }

                // Every portrait from the previous line is destroyed at once, so each line builds
                // its portraits fresh from its own image ids.
                foreach (string charid in charNodes.Keys){
                    GameObject.DestroyImmediate(charNodes[charid]);
                }
                charNodes.Clear();

                last = dialog;
                txtContent.setText(dialog.Content);
                // Only the left name panel is shown; the speaker name always goes to txtLeftRole,
                // whichever side is speaking.
                txtLeftRole.transform.parent.gameObject.SetActive(true);
                // SpeakerRole picks the highlight: white and brought to the front marks the
                // speaker, and gray marks the others. -1 grays every present side, 0 highlights
                // left, 1 shows only the center speaker, and 2 highlights right. Any other value
                // places no portraits. In cases -1, 0 and 2, sides whose id equals INVAILD_VALUE
                // are skipped.
                switch (dialog.SpeakerRole)
                {
                    case -1:
                        //left
                        if (dialog.LeftSideImage != GameDefine.INVAILD_VALUE)
                        {
                            Image imgLeft = insertCharacter(dialog.LeftSideImage, ScriptContentManager.CharacterDirection.Direction_Left);
                            imgLeft.color = Color.gray;
                        }
                        //right
                        if (dialog.RightSideImage != GameDefine.INVAILD_VALUE)
                        {
                            Image imgRight = insertCharacter(dialog.RightSideImage, ScriptContentManager.CharacterDirection.Direction_Right);
                            imgRight.color = Color.gray;
                        }
                        //center
                        if (dialog.CenterSideImage != GameDefine.INVAILD_VALUE)
                        {
                            Image imgRight = insertCharacter(dialog.CenterSideImage, ScriptContentManager.CharacterDirection.Direction_Center);
                            imgRight.color = Color.gray;
                        }                        
                        break;
                    case 0:
                        //left
                        if (dialog.LeftSideImage != GameDefine.INVAILD_VALUE)
                        {
                            Image imgLeft = insertCharacter(dialog.LeftSideImage, ScriptContentManager.CharacterDirection.Direction_Left);
                            imgLeft.color = Color.white;
                            // SetAsLastSibling draws the speaker above the other portraits under
                            // CharacterNode.
                            imgLeft.gameObject.transform.SetAsLastSibling(); 
                        }
                        //right
                        if (dialog.RightSideImage != GameDefine.INVAILD_VALUE)
                        {
                            Image imgRight = insertCharacter(dialog.RightSideImage, ScriptContentManager.CharacterDirection.Direction_Right);
                            imgRight.color = Color.gray;
                        }
                        break;
                    case 1:
                            // This case places only the center portrait and treats it as the
                            // speaker.
                            Image imgCenter = insertCharacter(dialog.CenterSideImage, ScriptContentManager.CharacterDirection.Direction_Center);
                            imgCenter.color = Color.white;
                            imgCenter.gameObject.transform.SetAsLastSibling(); 
                        break;
                    case 2:
                        //left
                        if (dialog.LeftSideImage != GameDefine.INVAILD_VALUE)
                        {
                            Image imgLeft = insertCharacter(dialog.LeftSideImage, ScriptContentManager.CharacterDirection.Direction_Left);
                            imgLeft.color = Color.gray;
                        }
                        //right
                        if (dialog.RightSideImage != GameDefine.INVAILD_VALUE)
                        {
                            Image imgRight = insertCharacter(dialog.RightSideImage, ScriptContentManager.CharacterDirection.Direction_Right);
                            imgRight.color = Color.white;
                            imgRight.gameObject.transform.SetAsLastSibling();
                        }
                        break;
                }
                // The TAGUSERNAME marker is replaced by the player's profile name; any other
                // speaker name is shown as written.
                txtLeftRole.text = dialog.SpeakerName == TextParser.TAGUSERNAME ? Profile.sharedProfile.PlayerInfoData.Name : dialog.SpeakerName;
            }
            else
            {
                sriptEnd();
            }
        }
    }

    //出場
    private void CharacterFadeIn(Image img)
    {
        // Activates the image, forces its alpha to 0 and tweens it to 1 over one second, keeping
        // the colour channels. Here it runs on the fade mask when a line closes with TransitionOut
        // 2.
        img.gameObject.SetActive(true);
        float startAlpha = 0;
        img.color = new Color(img.color.r, img.color.g, img.color.b, startAlpha);
        Hashtable ht = new Hashtable();
        ht.Add("name", "FadeIn");
        ht.Add("from", startAlpha);
        ht.Add("to", 1f);
        ht.Add("time", 1f);
        ht.Add("easetype", iTween.EaseType.easeInOutSine);
        ht.Add("onupdate", (System.Action<object>)((newVal) =>
        {
            // iTween passes the tweened float as object, so it is unboxed before alpha is written.
            float val = (float)newVal;
            img.color = new Color(img.color.r, img.color.g, img.color.b, val);
        }));
        iTween.ValueTo(img.gameObject, ht);
    }
    //離場
    private void CharacterFadeOut(Image img)
    {
        // Sets alpha to 1 and tweens it to 0 over one second; the image is deactivated when an
        // update reports exactly 0.
        float startAlpha = 1;
        img.color = new Color(img.color.r, img.color.g, img.color.b, startAlpha);
        Hashtable ht = new Hashtable();
        ht.Add("name", "FadeIn");
        ht.Add("from", startAlpha);
        ht.Add("to", 0f);
        ht.Add("time", 1f);
        ht.Add("easetype", iTween.EaseType.easeInOutSine);
        ht.Add("onupdate", (System.Action<object>)((newVal) =>
        {
            float val = (float)newVal;
            img.color = new Color(img.color.r, img.color.g, img.color.b, val);
            if (val == 0)
            {
                img.gameObject.SetActive(false);
            }
        }));
        iTween.ValueTo(img.gameObject, ht);
    }
     
    private void indicatorDown()
    {
        // Raises the indicator's anchored y by 20 over 0.3 s, starting from its current position.
        // iTween then calls indicatorUp on this object, which lowers it again. The two keep
        // calling each other, so the indicator bobs for as long as the page lives.
        Vector2 startPos = imgIndicator.rectTransform.anchoredPosition;
        Hashtable ht = new Hashtable();
        ht.Add("name", "indicatorDown");
        ht.Add("from", startPos);
        ht.Add("to", new Vector2(startPos.x, startPos.y+20));
        ht.Add("time", 0.3f);
        ht.Add("easetype", iTween.EaseType.easeInOutSine);
        ht.Add("onupdatetarget", this.gameObject);

        // oncomplete is a method name sent to oncompletetarget, so renaming indicatorUp would stop
        // the loop.
        ht.Add("oncomplete", "indicatorUp");
        ht.Add("oncompletetarget", this.gameObject);

        ht.Add("onupdate", (System.Action<object>)((newVal) =>
        {
            Vector2 val = (Vector2)newVal;
            imgIndicator.rectTransform.anchoredPosition = val;
        }));
        iTween.ValueTo(imgIndicator.gameObject, ht);
    }

    private void indicatorUp()
    {
        // Mirror of indicatorDown: lowers y by 20 over 0.3 s, then calls indicatorDown by name.
        Vector2 startPos = imgIndicator.rectTransform.anchoredPosition;
        Hashtable ht = new Hashtable();
        ht.Add("name", "indicatorUp");
        ht.Add("from", startPos);
        ht.Add("to", new Vector2(startPos.x, startPos.y - 20));
        ht.Add("time", 0.3f);
        ht.Add("easetype", iTween.EaseType.easeInOutSine);
        ht.Add("onupdatetarget", this.gameObject);

        ht.Add("oncomplete", "indicatorDown");
        ht.Add("oncompletetarget", this.gameObject);

        ht.Add("onupdate", (System.Action<object>)((newVal) =>
        {
            Vector2 val = (Vector2)newVal;
            imgIndicator.rectTransform.anchoredPosition = val;
        }));
        iTween.ValueTo(imgIndicator.gameObject, ht);
    }
   
    /// <summary>
    /// Ends the scene. With a bundle it shows a loading view and routes by NextUI: UI_Story and
    /// UI_MainMenu are opened directly. Any other value sends a battle prepare request for the
    /// selected mission, its mode and the prepared team. Without a bundle the page just closes.
    /// </summary>
    public void sriptEnd()
    {
       
        if(sendMsg)
        {
            return;
        }

        // Set before any work, so Skip pressed while the loading view is up cannot start a second
        // transition.
        sendMsg = true;


        if (bundles != null)
        {
            if (loadingview == null) {
                // Created only once and attached to this page's object; OnDestroy and the server
                // error alert hide it again.
                loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", gameObject);
            }
            
            loadingview.show();

            if ((string)bundles["NextUI"]=="UI_Story"){
					Globals.Instance.GUIManagerMobile.CreateUI((string)bundles["NextUI"]);
            }
            else if((string)bundles["NextUI"]=="UI_MainMenu")
            {
					Globals.Instance.GUIManagerMobile.CreateUI((string)bundles["NextUI"]);
            }
            else{

            // The page stays open with the loading view shown; nothing here closes it on this
            // path.
            NetSender.Instance.sendBattlePrepareRequest(
                1, 
                MissionManager.shareManager.getSelectedMission().ID, 
                (int)MissionManager.shareManager.SelectedMissionMode, 
                BattlePrepareManager.shareManager.getPrepareTeam());
            }
        }
        else
        {
            Close();
        }
    }

    private void OnDestroy()
    {
        // Unregistering and hiding the loading view keep neither from outliving the page.
        AlertMgr.getInstance.removeDelegate(this);        
        if (loadingview != null) {
            loadingview.hide(); 
        }        
    }

    #region AlertView Delegate
	public void AlertDidClickButton(AlertView d, int btnIdx)	
	{
		// Only button 0 of the alert named ServerError is handled, by hiding the loading view and
		// opening the main menu; other alerts and buttons are ignored.
		if (d.name.Equals("ServerError") && 
			btnIdx == 0)
		{ 
			loadingview.hide();
			Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");				
		}
	}
	#endregion
}
