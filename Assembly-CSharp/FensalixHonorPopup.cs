/*
 * Shows a one-button message popup: Awake finds the OK button, its label and the content text by
 * child path, Start localizes the label and makes OK dismiss, and setContent fills the message.
 */
using UnityEngine;
using UnityEngine.UI;

public class FensalixHonorPopup : FensalixPopupGUI {

	private Text txtclose;
	private Text txtContent;
	private Button btnOK;
	public override void Awake (){
		base.Awake();

		txtclose = GetComp<Text> ("alertGroup/bgAlert/btnOK/Text");

		txtContent = GetComp<Text>("alertGroup/bgAlert/txtContent/Text");
		btnOK = GetComp<Button> ("alertGroup/bgAlert/btnOK/");
	}

	// Use this for initialization
	void Start () {
		txtclose.text = MultiLanguage.Format ("com/button/confirm");
		btnOK.onClick.AddListener (()=>{
			dismiss();
		});
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void setContent(string content){
		txtContent.text = content;
	}
}
