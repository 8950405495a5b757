/*
 * Builds the mobile registration page. Awake finds the e-mail, password and confirm inputs, two
 * toggles and two buttons by hierarchy path, fills their labels with localized strings and wires
 * the buttons. Back asks LoginModule to switch to the "UI_PlayNow" scenario. Register runs
 * doRegister, which either sends the account through NetSender or calls checkInternal to show an
 * alert.
 */
using UnityEngine;
using UnityEngine.UI;

	public class RegisterGUIMobile : MWGUIPageMobile {

		private Toggle cbx_opt;
		private Toggle cbx_tnc;

		private Button btnBack;
		private Button btnRegister;
		private InputField tfpw;
		private InputField tfrepw;
		private InputField tfmail;
		
		private void Awake(){
			base.Awake();



			tfmail = GetComp<InputField> ("content/Email/tf");
			tfpw = GetComp<InputField> ("content/PW/tf");
			tfrepw = GetComp<InputField> ("content/PWconfirm/tf");

			btnRegister = GetComp<Button> ("content/RegisterBtn");
			
			btnBack = GetComp<Button> ("content/btnBack");

			cbx_opt = GetComp<Toggle> ("content/cbx_opt");
			cbx_tnc = GetComp<Toggle> ("content/cbx_tnc");

			var topBackBtnText = GetComp<Text> ("content/btnBack/Text");
			topBackBtnText.text = MultiLanguage.Format("com/button/Back");

			var usernameLabel = GetComp<Text> ("content/Email/lblUsername");
			usernameLabel.text = MultiLanguage.Format("login/input/mail");


			var pwLabel = GetComp<Text> ("content/PW/lblPw");
			pwLabel.text = MultiLanguage.Format("login/input/password");

			var repwLabel = GetComp<Text> ("content/PWconfirm/Confirm Password");
			repwLabel.text = MultiLanguage.Format("login/input/confirm_pw");

			var takcLabel = GetComp<Text> ("content/cbx_tnc/Label");
			takcLabel.text = MultiLanguage.Format("login/checkbox/subscription");

			var takcRLabel = GetComp<Text> ("content/RegisterBtn/Text");
			takcRLabel.text = MultiLanguage.Format("login/button/register");

			var userRight1Label = GetComp<Text> ("content/cbx_opt/Text1");
			userRight1Label.text = MultiLanguage.Format("login/checkbox/accept_user_right1");

			var userRight2Label = GetComp<Text> ("content/cbx_opt/Text2");
			// Text2 gets the accept_user_right3 string and Button1 the right2 string, so the key
			// numbers do not follow child order.
			userRight2Label.text = MultiLanguage.Format("login/checkbox/accept_user_right3");

			var userRight3Label = GetComp<Text> ("content/cbx_opt/Button1/Text");
			userRight3Label.text = MultiLanguage.Format("login/checkbox/accept_user_right2");

			var userRight4Label = GetComp<Text> ("content/cbx_opt/Button2/Text");
			userRight4Label.text = MultiLanguage.Format("login/checkbox/accept_user_right4");


			// Leaves registration without reading or clearing any field.
			btnBack.onClick.AddListener (() => {
				LoginModule.instance.replaceScenario("UI_PlayNow");
			});

			btnRegister=GetComp<Button>("content/RegisterBtn");
			btnRegister.onClick.AddListener(()=>{
				
				doRegister();
			});
			
		}

		private void doRegister(){

			bool ckRight= cbx_opt.isOn;
			// Submits only when the three fields are non-empty, the e-mail is valid, the password
			// is 6-20 characters, the passwords match and cbx_opt is on; otherwise checkInternal
			// reports the failing rule.
			if(tfmail.text.Length>0 && tfpw.text.Length>0 && tfrepw.text.Length>0 && Utils.isVaildEmail(tfmail.text) && tfpw.text.Length>=6 && tfpw.text.Length<=20 &&(tfpw.text.Equals(tfrepw.text)) && ckRight){
				string name=tfmail.text;
				string password=tfpw.text;
				string deviceId=SystemInfo.deviceUniqueIdentifier;
				
				// LoginModule keeps the untrimmed e-mail and password, while the request below
				// sends trimmed copies.
				LoginModule.usernname = name;
				LoginModule.password = password;
				
				// Only the password is encrypted before sending; the e-mail goes as plain trimmed
				// text, and deviceId is passed unchanged.
				NetSender.Instance.register(name.Trim(),FENSALIXSecurityUtils.Encrypt(password.Trim()),deviceId); 

			}else{
				checkInternal();
			}
		}

		/// <summary>
		/// Checks run in a fixed order and only the first failure is reported. For example, a
		/// 4-character password with a mismatched confirm yields only the 6-to-20 message.
		/// </summary>
		private void checkInternal(){

			// The title is a fixed English string, unlike the localized message.
			string title = "Error";
				
			// If none of the four branches match, msg stays empty and the alert still opens.
			string msg = string.Empty;

			if (!Utils.isVaildEmail (tfmail.text)) {
				msg = MultiLanguage.Format("login/mail_error");
			} else if (tfpw.text.Length < 6 || tfpw.text.Length >20) {
				msg = MultiLanguage.Format("login/password_must_6to20");
			} else if (!(tfrepw.text.Equals(tfpw.text))) {
				msg = MultiLanguage.Format("login/confirm_pw_incorrect");
			} else if (!cbx_opt.isOn) {
				msg = MultiLanguage.Format("login/confirm_tnc");
			}

			// The alert is created with this page's GameObject, then shown straight away.
			GameObject infoDialog = AlertMgr.getInstance.createAlert ("testingContent",title,msg,gameObject);
			AlertView infoView = infoDialog.GetComponent<AlertView> ();
			infoView.show ();
		}
		

		void Start () {

		}
		

		void Update () {

		}

	}
