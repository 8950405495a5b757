/*
 * Login page. Awake finds the widgets by child path, fills the labels with localized text and
 * wires two buttons. Login copies the typed account and password into LoginModule's static fields,
 * sends a login with the encrypted password and shows the loading view, which LoginModule hides
 * when a reply comes. Back swaps the scenario to "UI_SwitchLogin".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class LoginGUIMobile : MWGUIPageMobile{
	
	private Image loginPanel;
	private Image registerPanel;
	private Button LoginBtn;
	private Button BackBtn;

	private InputField tf_account;
	private InputField tf_password;

	protected void Awake()
	{
		base.Awake();

		loginPanel = GetComp<Image>("LoginPanel");
		BackBtn = GetComp<Button>("btnBack");
		
		LoginBtn = GetComp<Button>("LoginPanel/LoginBtn");
		tf_account = GetComp<InputField>("LoginPanel/AC/tf_ac");
		tf_password = GetComp<InputField>("LoginPanel/PW/tf_pw");

		Text lbl_name = GetComp<Text> ("btnBack/Text");
		lbl_name.text = MultiLanguage.Format("com/button/Back");

		Text lbl_login = GetComp<Text> ("LoginPanel/LoginBtn/Text");
		lbl_login.text = MultiLanguage.Format("login/login");

		Text lbl_login_id = GetComp<Text> ("LoginPanel/AC/lblUsername");
		lbl_login_id.text = MultiLanguage.Format ("login/input/login");

		Text lbl_login_pw = GetComp<Text> ("LoginPanel/PW/lblPassword");
		lbl_login_pw.text = MultiLanguage.Format ("login/input/password");



		LoginBtn.onClick.AddListener(()=>
		             {      

	    		string username =tf_account.text.ToString();
				string password =tf_password.text.ToString();
				// LoginModule.onLoginSuccess reads these static fields to save the profile, so
				// they must be set before the reply arrives.
				LoginModule.usernname = username;
				LoginModule.password = password;
				NetSender.Instance.Login(LoginModule.usernname,FENSALIXSecurityUtils.Encrypt(LoginModule.password));

					LoginModule.instance.showLoadingView();
		             }); 
		
		
		
		BackBtn.onClick.AddListener(()=>
		                            {
			
			LoginModule.instance.replaceScenario ("UI_SwitchLogin");
		});
		
		
	}
	
	
	
	
	
	public void CookTest(string testString, int testInt)
	{
		Debug.Log (testString);
	}
	// Use this for initialization
	protected void Start () {

	}
	

	protected void Update () {
	}
	
	protected void OnDestroy()
	{
		
	}
}
