/*
 * List cell for one mail. Awake caches the title and description texts, localizes the read
 * button's label and wires its click to gridViewItemInsideClickHandler with the name "btnRead".
 * MailGUIMobile assigns that handler when it binds the cell, and it is read at click time. setMail
 * copies a mail's title and description into the cell.
 */
using UnityEngine;
using UnityEngine.UI;

public class MailItemGUI : GridViewItem {

	Text txtTitle;
	Text txtDesc;
	Button btnRead;

	void Awake () {
		txtTitle = base.transform.Find ("InnerRect/Title").GetComponent<Text>();
		txtDesc = base.transform.Find ("InnerRect/Desc").GetComponent<Text> ();
		Text text = base.transform.Find("InnerRect/BtnRead/Text").GetComponent<Text>();
		text.text = MultiLanguage.Format ("mails/icon/open");
		btnRead = base.transform.Find ("InnerRect/BtnRead").GetComponent<Button>();
		btnRead.onClick.AddListener (delegate() {
			gridViewItemInsideClickHandler(this, "btnRead");
		});
		base.Awake ();
	}
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void setMail(Mail mail){
		txtTitle.text = mail.MailTitle;
		txtDesc.text = mail.MailDesc;
	}
}
