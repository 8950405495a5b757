/*
 * A popup page whose OK button, labelled with the localized confirm text, hides its own
 * GameObject; setText fills the message, which Awake must have looked up first.
 */
using UnityEngine;
using UnityEngine.UI;

public class InformationPopup : MWGUIPageMobile {

	private Text txt;
	private Button btnOK;

	public InformationPopup()
	{

	}

	void Awake()
	{
		txt = GetComp<Text> ("TNC/Text");
		btnOK = GetComp<Button> ("btnOK");

		Text t = GetComp<Text> ("btnOK/Text");
		t.text = MultiLanguage.Format ("com/button/confirm");

		btnOK.onClick.AddListener (
			() => {
				this.gameObject.SetActive(false);
			});
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void setText(string text)
	{
		txt.text = text;
	}
}
