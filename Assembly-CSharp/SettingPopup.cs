/*
 * A popup page that shows either a terms text panel or a settings panel under a shared title, with
 * a back button that hides it. Awake finds the child components by their paths under the popup and
 * wires the button, so setTNC, setTitle and setContentType rely on Awake having filled those
 * fields first.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingPopup : MWGUIPageMobile {

    public enum SettingPopupContentType {
        CONTENT_TNC,
        CONTENT_SETTING,
    };

    private Image img_centerBound;
    private Text textTNC;
    private SettingPanel setting;
    private Button btnBack;
    private Text txtTitle;

    public SettingPopup() {
    }

    private void Awake() {
        setting = GetComp<SettingPanel> ("Bg/Setting");
        textTNC = GetComp<Text> ("Bg/TNC/Text");

        GetComp<Text> ("btnBack/Text").text = MultiLanguage.Format ("com/button/Back");

        btnBack = GetComp<Button> ("btnBack");
        btnBack.onClick.AddListener (delegate() {
            // Back only deactivates the popup, keeping the object and its found references for the
            // next time it is shown.
            gameObject.SetActive(false);
        });

        txtTitle = GetComp<Text> ("Bg/Title");

        img_centerBound = GetComp<Image> ("Bg/CenterBar");

        SoundMgr.shareMgr.SetButtonSoundListener (transform);
    }

    private void Start () {
    }
	
	private void Update () {
    }

    public void setTNC(string text) {
        textTNC.text = text;
    }

    public void setContentType(SettingPopupContentType content) {
        if (content == SettingPopupContentType.CONTENT_TNC) {
            // The text's parent container is what gets toggled, not the text itself; the center
            // bar appears only with the settings panel.
            textTNC.gameObject.transform.parent.gameObject.SetActive (true);
            setting.gameObject.SetActive (false);
            img_centerBound.gameObject.SetActive (false);
        } else {
            textTNC.gameObject.transform.parent.gameObject.SetActive (false);
            setting.gameObject.SetActive (true);
            img_centerBound.gameObject.SetActive (true);
        }
    }

    public void setTitle(string title) {
        txtTitle.text = title;
    }
}
