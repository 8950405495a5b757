/*
 * A friend-ID search panel whose Awake sets localised labels and looks up its child controls by
 * path. Button clicks forward this node to the owner's submit or cancel delegate. The owner can
 * then read the entered ID with getString or reset it with clearContent.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewFriendInputNodeGUI : MWGUIPageMobile
{
	private InputField txtFriendID;
	private Button btnCancel;
	private Button btnSubmit;
	private Text txtFriendIDTitle;

	public delegate void OnClickSubmit(NewFriendInputNodeGUI node);
	public delegate void OnClickCancel(NewFriendInputNodeGUI node);

	public OnClickSubmit onSubmitDelegate;
	public OnClickCancel onCancelDelegate;


	// Use this for initialization
	void Awake()
	{
		txtFriendIDTitle = this.GetComp<Text> ("Text");
		txtFriendIDTitle.text = MultiLanguage.Format("comm_rom/text/search_friend_id");

		Text txtBtnSubmit = this.GetComp<Text> ("btnSubmit/Text");
		txtBtnSubmit.text = MultiLanguage.Format("comm_rom/icon/search");

		btnSubmit = this.GetComp<Button> ("btnSubmit");
		btnCancel = this.GetComp<Button> ("btnCancel");
		txtFriendID = this.GetComp<InputField> ("InputField");

		// The delegate fields are read at click time, so they may be assigned after Awake. An
		// unassigned one throws when clicked.
		btnSubmit.onClick.AddListener (delegate() {
			onSubmitDelegate.Invoke(this);

		});

		btnCancel.onClick.AddListener (delegate() {
			onCancelDelegate.Invoke(this);
		});
	}

	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnDestroy(){}

	public void clearContent(){

		txtFriendID.text = string.Empty;
	}

	public string getString()
	{
		return txtFriendID.text;
	}

}
