/*
 * Builds a mobile settings page that sends each of its six content buttons to one dispatcher,
 * which acts by which button was clicked. Awake runs first: it points the page's Canvas at the
 * main camera, labels the buttons from localization keys, caches the buttons, the shared popup and
 * the card holder, and registers with MultiLanguage. Start then hides the popup and the holder.
 * Later clicks show the popup in settings or text mode, open the card holder, open a web view or
 * show an alert. Language changes relabel the page, and OnDestroy ends the MultiLanguage
 * registration that Awake began.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Implementing iLanguageChanged lets this page be passed to MultiLanguage.addListener in Awake and
/// removed in OnDestroy; OnLanguageChanged is the callback that interface requires.
/// </summary>
public class SettingGUIMobile : MWGUIPageMobile, iLanguageChanged
{
	/// <summary>
	/// These six fields hold the buttons cached in Awake and also serve as identity keys: onClick
	/// compares its argument against each field by reference to pick a branch, so a field must be
	/// assigned before its button can be clicked.
	/// </summary>
	Button btnPrivacy;
	Button btnTerms;
	Button btnLinks;
	Button btnSetting;
	Button btnGuide;
	Button btnCardViewer;

	/// <summary>
	/// Kept apart from the six content buttons because its listener never goes through onClick; it
	/// asks the GUI manager for the main menu page directly.
	/// </summary>
	Button btnBack;

	/// <summary>
	/// One popup is shared by three branches of onClick (game settings, privacy policy, terms) and
	/// by OnLanguageChanged. It is switched between modes with setContentType rather than having
	/// one popup per button, so whichever branch ran last decides what it shows.
	/// </summary>
	SettingPopup settingPopup;
	/// <summary>
	/// Panel behind the card viewer button. It is cached in Awake, hidden in Start, and shown and
	/// reloaded only from the card viewer branch of onClick.
	/// </summary>
	CardHolder holder;

	SettingBindAccount settingBindAc;
	// Use this for initialization
	void Awake ()
	{
		// The base page initialization runs before anything here, so any state it sets up is in
		// place before the lookups and listeners below are added.
		base.Awake();

		// GetComponent returns null when this object has no Canvas, and the next line would then
		// throw. The page therefore has to sit on a Canvas object.
		Canvas canvasComp = GetComponent<Canvas>();
		// Screen Space Camera mode draws the canvas through a camera instead of as an overlay.
		// Camera.main is the first enabled camera tagged MainCamera, and Unity draws a camera-mode
		// canvas with no camera as an overlay.
		canvasComp.renderMode = RenderMode.ScreenSpaceCamera;
		canvasComp.worldCamera = Camera.main;

		// Each label is filled from a localization key through MultiLanguage.Format.
		// OnLanguageChanged repeats these six paths and keys, so a renamed child or key must be
		// changed in both places or the two will disagree after a language switch.
		GetComp<Text>("content/BtnPrivacy/Text").text = MultiLanguage.Format("setting/icon/privacy_policy");
		GetComp<Text>("content/BtnTerms/Text").text = MultiLanguage.Format("setting/icon/game_terms");
		GetComp<Text>("content/BtnLink/Text").text = MultiLanguage.Format("setting/icon/cs_links");
		GetComp<Text>("content/BtnSetting/Text").text = MultiLanguage.Format("setting/icon/game_settings");
		GetComp<Text>("content/BtnGuide/Text").text = MultiLanguage.Format("setting/icon/game_guides");
		GetComp<Text>("content/BtnCardViewer/Text").text = MultiLanguage.Format("setting/icon/card_illustrations");

		// The back button bypasses onClick. Its listener asks the mobile GUI manager to create the
		// page named UI_MainMenu and does nothing else to this page itself.
		btnBack = GetComp<Button>("TopBar/backBtn");
		btnBack.onClick.AddListener(() =>{
			Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
		});

		// Each content button follows the same pattern: cache it in its field, then add a listener
		// that passes that field to onClick. The lambda reads the field when clicked, so for
		// example clicking the privacy button passes btnPrivacy, which equals btnPrivacy in
		// onClick and selects the privacy branch.
		btnPrivacy = GetComp<Button>("content/BtnPrivacy");
		btnPrivacy.onClick.AddListener(() =>{
			onClick(btnPrivacy);
		});
		// Same caching and forwarding as the privacy button. The field value passed at click time
		// matches btnTerms and so reaches the terms branch.
		btnTerms = GetComp<Button>("content/BtnTerms");
		btnTerms.onClick.AddListener(() =>{
			onClick(btnTerms);
		});
		// Note that the child path here is BtnLink (singular) while the field is btnLinks. This
		// button reaches the branch that opens web link index 1.
		btnLinks = GetComp<Button>("content/BtnLink");
		btnLinks.onClick.AddListener(() =>{
			onClick(btnLinks);
		});
		// Forwards to onClick, where matching btnSetting opens the shared popup in settings mode.
		btnSetting = GetComp<Button>("content/BtnSetting");
		btnSetting.onClick.AddListener(() =>{
			onClick(btnSetting);
		});
		// Forwards to onClick, where matching btnGuide opens web link index 2 in a web view.
		btnGuide = GetComp<Button>("content/BtnGuide");
		btnGuide.onClick.AddListener(() =>{
			onClick(btnGuide);
		});
		// Forwards to onClick, where matching btnCardViewer shows and reloads the card holder.
		btnCardViewer = GetComp<Button>("content/BtnCardViewer");
		btnCardViewer.onClick.AddListener(() =>{
			onClick(btnCardViewer);
		});

		// The popup and holder are looked up here while Awake runs, and Start hides them only
		// afterwards. Every later use goes through these cached references instead of a fresh
		// lookup.
		settingPopup = GetComp<SettingPopup>("Popup");
		holder = GetComp<CardHolder>("CardHolder");

		// Registering here pairs with removeListener in OnDestroy. From now on MultiLanguage can
		// call OnLanguageChanged on this page whenever the language changes.
		MultiLanguage.getInstance().addListener(this);
	}

	/// <summary>
	/// Dispatches on button identity with a reference-equality chain instead of separate handlers.
	/// The first branch whose field equals btn runs and the rest are skipped. A button matching
	/// none of the six checked fields falls through to the final alert branch.
	/// </summary>
	void onClick(Button btn)
	{
		// Settings mode: the popup title comes from the same localization key as the button label.
		// The popup is then activated and switched to CONTENT_SETTING.
		if (btn == btnSetting)
		{
			// In this branch the title is set before the popup is activated, while the text
			// branches below activate first and set the title last.
			settingPopup.setTitle(MultiLanguage.Format("setting/icon/game_settings"));
			// SetActive(true) undoes the hiding done in Start. It is needed on every open because
			// nothing in this class hides the popup again after a click.
			settingPopup.gameObject.SetActive(true);
			// The popup decides what to display from this content type. Because the popup is
			// shared, this call is what replaces any text-mode content left by a previous privacy
			// or terms click.
			settingPopup.setContentType(SettingPopup.SettingPopupContentType.CONTENT_SETTING);
		}
		else if (btn == btnPrivacy)
		{
			// The policy body is a fixed English verbatim string literal, rebuilt each time this
			// branch runs. Inside a verbatim string a doubled quote yields one quote character and
			// line breaks are kept as typed. The text is not passed through MultiLanguage, so only
			// the popup title follows the current language.
			string privacyPolicy = @"Valletix Limited Personal Information (Privacy) Policy (hereinafter""Privacy Policy"")
The following describes the policy of Valletix Limited (hereinafter ""Valletix"") on customers' personal information.
1.    Personal Data (Privacy) Ordinance
Valletix is committed to protecting the privacy, confidentiality and security of the personal information we hold by complying with the requirements of Personal Data (Privacy) Ordinance, Chapter 486 of the laws of Hong Kong, (hereinafter ""the Ordinance"") with respect to the management of your personal information. We strive to ensure compliance by our employees and agents with the strictest standard of security and confidentiality.
2.    What this Privacy Policy covers
This Privacy Policy covers:
what personal information we collect;
why we collect it; and
how we collect, use, disclose, transfer, retain and safeguard your personal information.
3.    Collection of your personal information
3.1 Personal information is information that is practicable for the identity of the individual to be 
directly or indirectly ascertained.
3.2 Valletix collects your personally identifiable information such as your name, email address 
and/or other information in connection with the operation of our services.
3.3 Valletix collects your billing and account information for credit cards, payment cards or other payment systems from you, when payment for our products, services and mobile applications are required, and shares this information with Valletix's billing and payment processor(s). Valletix does not store credit card or payment card numbers after we have forwarded the relevant information to its billing and payment processor(s).
3.4 Valletix may collect information about your transactions with us and/or with our business partners. This information may include information necessary to process payments, such as billing information and your credit card number.
3.5 Valletix may receive information about you from our business partners with which you have an account, service relationship or transaction history.
3.6 Valletix may obtain information about you from service providers engaged in the business of marketing data.
3.7 Valletix may combine your personal information in our possession with information we obtained from our business partners or others.
3.8 Valletix may collect your other personal information voluntarily provided by you through posts, surveys and/or site registrations.
3.9 Valletix collects anonymous demographic information, which is not unique to you, such as your ZIP code, current location, time zone, age, gender, preferences, interests and favourites.
3.10 There is also information about your computer hardware(s) and software(s) and mobile device(s) that is automatically collected by us. This information may include your IP address, browser type, domain name, access time and referring website addresses. This information is used by our company for the operation and quality maintenance of our services. This information is also used for the provision of the general statistics regarding the use of our service.
4.    Use of your personal information
4.1 Valletix collects and uses your personal information for the operation of our company's website and/or mobile applications. We use your personal information for purposes including identification and authentication, account access and account management, contact, provision of products, provision of maintenance, guarantee and other services you have requested, provision of information relevant to your products and services, provision of advertising and promotional materials by our company, improvement of services, conduction of surveys, researches and analysis and reporting.
4.2 When you have submitted your email address to Valletix for the purpose of receiving optional email, Valletix will use your email address to send you optional email messages. Valletix may also contact you and send you transactional or relationship messages in relation to your account status, security updates and notifications of changes by this email address or any email addresses that you have provided us.
4.3 Valletix does not sell, rent or lease our customer lists to third parties. We may contact you on behalf of external business partners about a particular offer that may be of interest to you. Your unique personally identifiable information such as name and email address will not be transferred to the third parties. In addition, Valletix may share your personal information with trusted partners to help us perform statistical analysis, send you email or postal mail, provide customer support, or arrange for deliveries. All such third parties are prohibited from using your personal information except to provide these services to our company, and they are required to maintain the confidentiality of your information.
4.4 Valletix will disclose your personal information, without notice, only if we are required to do so by law or in the good faith belief that such action is necessary to:
(a)  conform to the edicts of the law or comply with legal process served on our company's website or mobile applications;
(b)  protect and defend the rights or property of our company;
(c)  act under exigent circumstances to protect the personal safety of users of our company, or the public;
(d)  provide to our company's parent company or any other company forming part of our company's group;
(e)  provide to any other person or corporation under a duty of confidentiality to our company which has undertaken to keep such information confidential; or
(f)  provide to other third parties which assist in our company's operation.
4.5 Valletix does not collect, use or disclose sensitive personal information, such as race, religion, or political affiliations, without your explicit consent.
4.6 Any personal information collected from you will only be used for the specific purposes mentioned at the time of collection or for purposes directly related to those specific purposes. We will ask for your consent before using your personal information for a purpose other than those that are set out in this Privacy Policy.
4.7 Valletix keeps track of the websites and pages our customers visit within the website of our company, in order to determine what services of our company are the most popular. This information is used to deliver customized content and advertisements within our company to customers whose behavior indicates that they are interested in a particular subject area.
4.8 The web page of Valletix is hosted in Singapore. If you use our services outside of Hong Kong, you acknowledge that you are voluntarily transferring information, including personal information, to Hong Kong and agree that the collection, use, storage and sharing of your information by Valletix is exclusively subject to the laws of Hong Kong, not of the jurisdiction in which you are located.
5.    Use of cookies
5.1 Valletix uses ""cookies"" to help personalize your online and gaming experience. A cookie is a text file that is placed on your hard disk by a web server. Cookies may store user preferences and other information. Cookies cannot be used to run programs or deliver viruses to your computers or mobile devices. Cookies are uniquely assigned to you, and can only be read by the web server in the domain that issued the cookies to you. Valletix will not disclose the information we have collected by cookies to others.
5.2 Valletix may automatically receive and record information on our server logs from your browser, including your IP address, cookies and the pages you request, when you use our products, services and/or mobile applications. This information may be used for purposes including to:
(a) identify you as an account holder;
(b) require you to re-enter your password after a certain period of time has elapsed to protect your account information and contents from being accidentally accessed by others;
(c) keep track of your preferences you specify when you are using our websites and applications;
(d) diagnose and prevent service or technology problems reported by our users or engineers that are associated with the IP addresses controlled by a specific web company or ISP;
(e) estimate and report the total number of users using the products, services and applications provided by Valletix from specific geographical regions; and/or
(f) conduct research to improve our services.
5.3 You have the ability to accept or decline cookies. You can configure your browser to accept all cookies, reject all cookies or notify you when a cookie is set. If you choose to decline all cookies, or specifically reject cookies set by Valletix, you may not be able to fully experience the interactive features of the services provided by our company.
5.4 Valletix's vendors, service providers and business partners may set and access their own cookies on and through Valletix's website and software applications. How parties other than Valletix use their own cookies and the information they collected is subject to their own companies' privacy policies.
6.    Collection and use of personal information from minors
6.1 We do not knowingly collect or solicit personal information from minors under the age of 18 If you are a minor under 18, we recommend you to register or attempt to register for any of our products, services, websites and applications or send any of your personal information to us if and only if you have acquired prior consent from a person with parental responsibility for you, such as your parents. Valletix does not take any steps to verify the age you have provided us.
6.2 If you believe that we might have collected personal information from your minor under the age of 18 whom you have parental responsibility with and would like to request us to delete the personal information of your minor, please contact us by email at info@support-desk.example
7.    Disclosure of your personal information to third parties
7.1 Generally, Valletix will not share your personal information collected from your use of our products, services, websites and mobile applications with others, except as described in this Privacy Policy.
7.2 Valletix may share your personal information when you have authorized us to do so or when it is necessary for the provision and improvement of our products, services, websites, mobile applications and advertisements and completion of transactions.
For external processing:
7.3 In the course of operating our business, Valletix may provide your personal information to our affiliates or other trusted businesses or persons such as our service providers, contractors, credit card companies and selected vendors to provide the necessary hardware, software, networking, storage and related technology and services required to run our services. We may seek to obtain confidentiality agreements that are consistent with this Privacy Policy and that limit others' use or disclosure of your personal information if it is commercially practicable for us to do so.
7.4 Valletix will not share your personal information with third parties for their marketing purposes without your express and voluntary written consent.
7.5 As we continue to develop our business, we may involve in a merger, acquisition or asset sale. In such transactions, personal information we have collected from our users is generally one of the business assets that will be transferred to the purchasing party/parties. Valletix will continue to ensure the confidentiality of the personal information we have collected and transferred. Valletix will give affected users notice if their personal information becomes subject to a different privacy policy.
For legal reasons:
7.6 We may share your personal information with companies, organizations or individuals outside of Valletix if we have a good-faith belief that access, use, preservation or disclosure of the information is reasonably necessary to:
enforce our Terms of Service, including investigation of potential violations,
detect, prevent or otherwise address suspected fraud, security or technical issues;
meet any applicable laws, regulations, legal processes or enforceable governmental requests
establish or exercise our legal rights, to defend against legal claims; andprotect against harm to the rights, property or safety of Valletix, our users or the public as required or permitted by law.
8.    Third-party sites and services
8.1 The websites and applications of Valletix may contain links to third-party websites and/or applications. Our products, services, websites and applications may use products or services from third parties or offer products or services to third parties. Information collected by third parties, which may include your personal information, is governed by their privacy practices.
8.2 Valletix encourages you to review the privacy policies of the websites or applications you choose to link to from our websites or applications so that you can understand how those websites or applications collect, use and share your personal information. We are not responsible for the privacy statements or other contents on the websites or applications outside of the websites or applications provided by our company.
9.    Security of your personal information
9.1 Valletix will use reasonable commercial endeavors, including administrative and technical measures, to safeguard your personal information from unauthorized access, use, alteration, disclosure or destruction. In particular,
we review our information collection, storage and processing practices, including physical security measures, to guard against unauthorized access to systems;
we provide relevant training to the employees to handle personal information properly;
we restrict access to personal information in order to process it for us, and who are subject to strict contractual confidentiality obligations and may be disciplined or terminated if they fail to meet these obligations.
9.2 Please keep in mind that if you directly disclose your personally identifiable information through the public message boards, discussion forum, chat room, social networking services or other places, the personal information you share is visible to other users and can be viewed, collected and/or used by them. You are responsible for the personal information you choose to provide in these instances.
10.  Retention of your personal information and other information
10.1 Valletix reserves the right to retain your personal information, other information collected about you and contents you submit to or through our services to the extent required by applicable laws, rules and regulations and as reasonably necessary to protect our legal interests and operate our business.
10.2 Valletix will retain your personal information for the period necessary to fulfill the purposes outlined in this Privacy Policy unless a longer retention period is required or permitted by law. We will take all practicable steps to ensure that your personal information is not kept longer than is necessary.
11.  Access and correction of your personal information
11.1 Your personal information will be kept in our database for a reasonable period. If you are the subject of the personal information, under the Ordinance, you have the right to check whether we hold your personal information, to obtain a copy of such information and to correct any related information which is inaccurate or outdated.
11.2 You may also request to delete your personal information. However, Valletix aims to maintain our services in a manner that protects your personal information from accidental or malicious destruction. Because of this, after you have deleted your personal information from our services, we may not immediately delete residual copies from our active servers and remove information from our backup systems. Valletix will remove the information you have deleted within reasonable time if such information is no longer necessary for the fulfillment of the purposes for which the information is used.
11.3 Such requests should be in writing by email at info@support-desk.example.
11.4 When updating or deleting your personal information, we may ask you to verify your identity before we can act on your request.
11.5 Valletix may reject requests that are unreasonably repetitive, require disproportionate technical effort (for example, developing a new system or fundamentally changing an existing practice), risk the privacy of others, or would be extremely impractical (for instance, requests concerning information residing on backup tapes).
12.  Changes and updates to this Privacy Policy
Valletix will occasionally update this Privacy Policy to reflect the change of our company's service and customers' feedback. We reserve the right to change the terms, conditions and notices under this Privacy Policy, with or without notifications to you. We encourage you to periodically review this Privacy Policy to be informed of how we are protecting your information. You are responsible to read and abide by the latest version of the Privacy Policy. Your continued use of the products, services, websites and mobile applications provided by our company constitutes your agreement to this Privacy Policy and any updates.
13.  Language
In the event of inconsistency or discrepancy between the version in English and version of any other language, the version in English shall prevail.
14.  Contact information
If you have any enquiries or concerns about Valletix's personal information privacy policy or practice, please contact us by email at info@support-desk.example.
This statement was last updated on 09 June 2015.
Copyright(c)2015, VALLETIX Limited. All rights reserved.";
			
			// Unity runs Awake and OnEnable on a GameObject during SetActive(true). Activating the
			// popup first means that setup has happened before setContentType and setTNC configure
			// it.
			settingPopup.gameObject.SetActive(true);
			// CONTENT_TNC is the text-content mode, shared by this branch and the terms branch.
			// Only the string passed to setTNC and the title differ between the two.
			settingPopup.setContentType(SettingPopup.SettingPopupContentType.CONTENT_TNC);
			// Hands the popup the literal built above. Because the popup is shared, this replaces
			// any text set by an earlier terms click.
			settingPopup.setTNC(privacyPolicy);
			// The title is set last and uses the same key as the privacy button label, so it
			// matches the button that was clicked.
			settingPopup.setTitle(MultiLanguage.Format("setting/icon/privacy_policy"));
		}
		else if (btn == btnTerms)
		{
			// The terms body is another fixed English verbatim literal, written with the same
			// doubled-quote escaping as the policy text. It too bypasses MultiLanguage, so
			// switching language changes only the surrounding labels.
			string terms = @"Terms of service 
1. ACCEPTANCE OF THE TERMS OF SERVICES 
 1.1 Welcome to Valletix Limited (""we"" ""us"" ""our"" or ""Valletix"").
 1.2 Your use of any of Valletix services, facebook applications, or software (collectively, the ""Valletix Service"") is subject to these terms of service (the ""Terms of Service"") in effect at the time of your use. Valletix reserves the right to update and change these Terms of Service from time to time without notice or acceptance by you, so please check this page frequently for updates and changes. However, changes made to these Terms of Service will not apply to you to the extent that (i) the changes concern matters which are the subject of an actual dispute between you and Valletix as of the date the changes take effect and (ii) Valletix has actual notice of the dispute as of the date the changes take effect.
1.3 Your use of the Valletix Service is also subject to the Valletix Privacy Policy in effect at the time of your use, which is incorporated herein as though set forth in full. You can review the most current version of the Valletix Privacy Policy.
1.4 Your use of the Valletix Service may also be subject to additional terms, conditions, policies and/or agreements applicable to a specific Web site, service, software, service level or version. In the event of any conflict between these Terms of Service and such additional terms, conditions, policies and/or agreements, the additional terms, conditions, policies and/or agreements will control. For the avoidance of doubt, if there are terms and conditions in these Terms of Service regarding subjects on which the additional terms, conditions, policies and/or agreements are silent, such silence will not constitute a conflict and the terms and conditions in these Terms of Service will control.
1.5 By signifying your acceptance of these Terms of Service or making any use of the Valletix Service, you signify your irrevocable acceptance of these Terms of Service in effect at the time of your use. If you are an individual acting as a representative of a corporation or other legal entity which wishes to use the Valletix Service, then you represent and agree that you have the authority to accept these Terms of Service on behalf of such corporation or other legal entity and that all provisions of these Terms of Service will bind that corporation or other legal entity as if it were named in these Terms of Service in place of you.

2. YOUR ACCOUNT 
2.1 The Valletix Service is not intended for users under the age of fourteen (14). By signifying your acceptance of these Terms of Service or making any use of the Valletix Service, you represent and warrant that you are at least fourteen (14) years of age. 
2.2 Valletix can refuse registration of, or cancel, any account in its sole discretion, at any time. 
2.3 Your account will be accessed through your facebook user ID. You are responsible for maintaining the confidentiality of your Credentials and you are fully and solely responsible for all activities that occur under your Credentials, whether authorized by you or not. It is your responsibility to take adequate precautions with your Credentials and to immediately notify facebook and Valletix of any unauthorized use of your Credentials. 
2.4 Using your facebook account, you may access and participate in the Valletix Service, including viewing, posting and responding to communications on and through the Valletix Service.

3. CONTECT & INTELLECTUAL PROPERTY 
3.1 Your own text, images, audiovisual media and any other form of intellectual property, including the data, ideas, inventions, designs, patterns and processes in such material (collectively, ""Content"") that you post on or through the Valletix Service belongs to you and you may use it in any other way without restriction. But by using the Valletix Service, you are granting Valletix and certain third parties permission to use your Content as described in these Terms of Service. 
3.2 By using the Valletix Service, you are granting Valletix a nonexclusive, worldwide, royalty-free, transferable right and license to use, reproduce, create derivative works of distribute, publicly perform and publicly display your Content on and through the Valletix Service and on and through services affiliated with Valletix, regardless of the form of media used or of whether such services now exist or are developed in the future. If you post Content on or through the Valletix Service, you represent and warrant that you have the right to post that Content and to grant the above rights to Valletix. 
3.3 Valletix may preserve your Content and may also disclose such Content, with or without notice to you, if required to do so by law or in the good faith belief that such preservation or disclosure is reasonably necessary to: (a) comply with legal process; (b) enforce these Terms of Service; (c) respond to claims that your Content violates the rights of any third party; or (d) protect the rights, property, or personal safety of Valletix, its users and the public. 
3.4 You understand that posting your Content on or through the Valletix Service is entirely voluntary and will expose your Content to public display in a non-confidential manner. You understand that Valletix and/or any past, present or future client of Valletix (each, a ""Client"") may view your Content and may develop or have developed Content which is identical or similar to yours, may already know of such Content from other sources or may have taken or will take some other action with respect to such Content. Therefore, you represent and agree to all of the following and acknowledge that Valletix and its Clients are explicitly relying on such representations and agreement with regard to your Content: 
3.4.1 The Content represents your own original work and you have all necessary rights to disclose the Content. In doing so, you are not violating the rights of any third party and you know of no other individual or entity whose rights will be infringed by the Content being viewed and used as described in these Terms of Service. 
3.4.2 Your disclosure of the Content does not violate a confidential relationship with any third party, establish a confidential relationship with Valletix or any of its Clients or obligate Valletix or any of its Clients to treat your Content (or any related materials) as secret or confidential. 
3.4.3 Valletix and/or any of its Clients may give your Content such consideration as is warranted by their respective judgments. Review of your Content shall not be construed as any recognition of the novelty or originality of the Content. Neither Valletix nor any of its Clients is obligated to give reasons for making use of or rejecting your Content or to reveal its activities that are related to your Content. 
3.4.4 Neither Valletix nor any of its Clients has any obligation, either express or implied, to make any use of your Content. However, if Valletix and/or any of its Clients do make use of your Content, whether such use is intentional or inadvertent, no compensation will be due to you or anyone else for the use of your Content or the use of any data, ideas, inventions, designs, patterns and/or processes similar to, related to or derived from your Content. 
3.4.5 Neither Valletix nor any of its Clients assumes any obligation with respect to any of your Content except as set forth in these Terms of Service, unless and until it enters into a separate written contract with you, and then only as expressed in that separate written contract. In the absence of a separate written contract, your rights with regard to Valletix or any of its Clients' user of your Content shall be as described in these Terms of Service and as existing under the patent laws of Hong Kong. 
3.4.6 If your Content is the subject of a pending or issued patent, you have disclosed or will disclose that fact in connection with posting your Content on or through the Valletix Service. To the extent you hold a patent in the Content, no license under any patent is herein granted. Any license to use patented Content shall be in the form of a separate written contract, in which event your, Valletix's and/or any of its Clients' respective obligations shall be only those expressed in such separate written contract. 
3.4.7 Neither the discussion or negotiations between you, on the one hand, and Valletix and/or any of its Clients, on the other hand, relating to the possible purchase or license of your Content, nor the making of any offer for the purchase or license of your Content, shall prejudice Valletix and/or any of its Clients in any way, or be construed as recognition of the novelty, originality, priority, other rights or value of your Content. Further, Valletix's and/or any of its Clients' consideration, discussions or negotiations with you will not in any way impair Valletix's and/or any of its Clients' right to contest the validity or infringement of your rights in and to the Content. 
3.4.8 You hereby irrevocably release and forever discharge Valletix and its Clients and their affiliates and subsidiaries (together, the ""Released Parties"") from any and all actions, causes of actions, claims, damages, liabilities and demands, whether absolute or contingent and of any nature whatsoever, which you now have or hereafter can, shall or may have against the Released Parties or their respecting successors and assigns with respect to the Content, including without limitation in respect of how the Released Parties, directly or indirectly, use the Content, with the sole exception that the foregoing release and discharge does not apply to your right to bring a claim of patent infringement arising from use of your Content. 
3.5 Content posted by another person or company on or through the Valletix Service belongs to the poster. Except as expressly permitted in these Terms of Service, you do not have the right to use, reproduce, create derivative works of, distribute, publicly perform or publicly display any Content that does not belong to you, other than viewing of the Content on or through the Valletix Service as Valletix may make available. 
3.6 Valletix owns the Valletix Service as a whole, including all computer code, graphics, user interfaces and audiovisual content used to provide the Valletix Service, and the combination of all the elements on the Valletix Service. The Valletix Service as a whole, the computer code of the Valletix Service, the user interface and graphic elements are all copyrighted works of Valletix. Various other aspects of the Valletix Service may be protected by intellectual property laws including laws of copyright, trademark, service mark, patent and trade secret. 
3.7 Valletix owns all right, title and interest in and to the Valletix Service. Valletix reserves all rights to the Valletix Service that are not expressly granted herein. By way of example only, and not limitation, you do not have the right to modify, adapt, translate, or reverse engineer any portion of the Valletix Service and you do not have the right to index or aggregate any portion of the Valletix Service (either by hand or by means of a robot, spider, or other device). Nothing in this Agreement will be construed as granting you any property rights in the Valletix Service or to any invention or any patent, copyright, trademark or other intellectual property right that has been issued, or that may issue, based on the Valletix Service.

4. CODE OF CONDUCT 
4.1 Valletix has the right, but not the obligation, to remove or block Content from the Valletix Service that it determines in its sole discretion to be in violation of these Terms of Service, to be unlawful, offensive, threatening, libelous, defamatory, obscene or otherwise objectionable, that violates any party's intellectual property or that is detrimental to the quality or intended spirit of the Valletix Service. Valletix also has the right, but not the obligation, to limit or revoke the use privileges of the account of anyone who posts such Content or engages in such behavior. 
4.2 Valletix will use common sense and business sense regarding Content or behavior allowed on or through the Valletix Service. Examples of unacceptable Content or behavior include: 
4.2.1 Abuse, harassment, threats, flaming or intimidation of any person or organization.
4.2.2 Engaging in or contributing to any illegal activity or activity that violates others' rights. 
4.2.3 Use of derogatory, discriminatory or excessively graphic language. 
4.2.4 Providing information that is false, misleading or inaccurate. 
4.2.5 Hacking or modifying the Valletix Service or another Web site to falsely imply an association with Valletix. 
4.2.6 Implying or pretending to be affiliated with a company or organization with which you are not affiliated, or misrepresenting the extent of your affiliation or role with an affiliated company or organization. 
4.2.7 Transmitting worms, viruses or harmful software. 
4.2.8 Sending unwanted messages to other users (aka ""spam""). 
4.2.9 Disclosing personal or proprietary information of another person or organization. 
4.3 Valletix cannot and need not control all Content posted by third parties on or through the Valletix Service, and does not guarantee the accuracy, integrity or quality of such Content. You understand that by using the Valletix Service you may be exposed to Content that you may find offensive, indecent, incorrect or objectionable and you agree that under no circumstances will Valletix be liable in any way for any Content, including any errors or omissions in any Content, or any loss or damage of any kind incurred as a result of your use of any Content. You understand that you must evaluate and bear all risks associated with the use of any Content, including any reliance on the content, integrity, and accuracy of such Content. If you would like to report objectionable materials, you may use the flagging feature by clicking the ""Inappropriate"" link attached to every topic post and reply. Urgent issues can be reported to info@support-desk.example.

5. INTERNATIONAL USE 
5.1 The Valletix Service is hosted in Hong Kong. If you use the Valletix Service from outside of Hong Kong, you acknowledge that you are voluntarily transferring information (potentially including personally-identifiable information) and Content to Hong Kong and agree that Valletix's collection, use, storage and sharing of your information and Content is exclusively subject to the laws of Hong Kong, not of the jurisdiction in which you are located. 
5.2 You will comply with all Hong Kong laws, rules and regulations applicable to the export of products, services, software and technical data regardless of the jurisdiction in which you are located.

6. COPYRIGHT INFRINGMENT 
6.1 Copyright Infringement Notices. If you believe that any material available on or through the Valletix Service violates your copyright, you may send Valletix a copyright infringement notice. Your notice must be in writing and must include substantially all of the following: A physical or electronic signature of a person authorized to act on behalf of the owner of an exclusive right that is allegedly infringed. Identification of the copyrighted work claimed to have been infringed, or, if multiple copyrighted works at a single online site are covered by a single notification, a representative list of such works at that site. Identification of the material that is claimed to be infringing or to be the subject of infringing activity and that is to be removed or access to which is to be disabled, and information reasonably sufficient to permit Valletix to locate the material. Valletix requests that complete URLs for each instance of the allegedly infringing material be provided. Information reasonably sufficient to permit Valletix to contact you, such as an address, telephone number, and, if available, an electronic mail address at which you may be contacted. A statement that you have a good faith belief that use of the material in the manner complained of is not authorized by the copyright owner, its agent, or the law. A statement that the information in the copyright infringement notice is accurate, and under penalty of perjury, that you are authorized to act on behalf of the owner of an exclusive right that is allegedly infringed. Your written copyright infringement notice must be sent to Valletix's designated copyright agent via mail or email. Please be aware that any person who knowingly materially misrepresents that material or activity is infringing may be subject to liability. 
6.2 Copyright Abuse Policy. Valletix will terminate, in appropriate circumstances, account holders of Valletix's system or network who are repeat copyright infringers. 
6.3 Designated Copyright Agent. Copyright Agent Valletix By email: info@support-desk.example

7. CANCELLATION AND TERMINATION 
7.1 Valletix, in its sole discretion, may terminate your account and remove and discard any Content within the Valletix Service for any reason, including and without limitation lack of use, or if Valletix believes that you have violated or acted inconsistently with the letter or spirit of these Terms of Service. In such event, any contracts, verbal or written or assumed, in conjunction with your account and all its parts, at Valletix's discretion, will be terminated as well. 
7.2 Valletix, in its sole discretion and at any time, may discontinue providing the Valletix Service, or any part thereof, with or without notice. Any termination of your access to the Valletix Service under any provision of these Terms of Service may be effected without prior notice. Valletix may immediately deactivate or delete your account, as applicable, and all related information and Content and bar any further access to such information, Content or to the Valletix Service. Valletix will not be liable to you or any third party for any termination of your access to the Valletix Service. 
7.3 After cancellation or termination of your account for any reason, you will no longer have access to your account and all information and Content in your account or that you have stored on the Valletix Service may be, but is not required to be, deleted by Valletix. Valletix will have no liability for information or Content that is deleted due to the cancellation or termination of your account for any reason. 7.4 If you are a member of a private community, and that private community is cancelled or terminated, Content posted to that private community will no longer be available to you. Such Content may be, but is not required to be, deleted by Valletix. Valletix will have no liability for information or Content that is deleted due to the cancellation or termination of a private community.

8. ADDITIONAL TERMS APPLICABLE ONLY TO CLIENTS 
8.1 If you are a Client of the Valletix Service, the following terms also apply to you. 
8.2 Subscriptions to the Valletix Service may be made available in free or paid versions and/or in different service levels. Not all of the features and functionality of the Valletix Service may be available in each version or service level. The features and functionality of each version or service level may be changed from time to time at Valletix's discretion. 
8.3 In order to subscribe to the Valletix Service, you may be required to provide Valletix with billing and account information (""Billing Information"") for a credit card, payment card or another payment system for which you are authorized to approve charges (each, a ""Payment Source"") to allow Valletix to collect payment from you for your use of the Valletix Service. You must provide Valletix with true, accurate, current and complete Billing Information and maintain and promptly update your Billing Information to keep it true, accurate, current and complete. 
8.4 Unless other payment arrangements have been made in advance and confirmed by Valletix, you authorize Valletix to automatically and immediately bill your Payment Source when charges for your use of the paid version of the Valletix Service are due, without any further action on your part or other prior notice on the part of Valletix. You assume full responsibility for such charges, even if such charges are declined or not paid by your Payment Source. 8.5 If you register to use a paid version of the Valletix Service on a free-trial basis and you do not cancel the trial before the expiration of the trial period, then, upon the expiration of the trial period, your account will be automatically converted to a paid account and, unless other payment arrangements have been made in advance and confirmed by Valletix, your Payment Source will be billed for that paid Valletix Service. 
8.6 If your Payment Source is invalid, if charges billed to your Payment Source are declined or not paid or if you fail to pay charges for a paid version of the Valletix Service when due, your account may be downgraded, suspended or cancelled, at Valletix's discretion. If your account is suspended, Valletix may, but is not obligated to, maintain your account and/or related content and information, in order to allow you pay the past-due charges and restore your account. If the charges are not paid, your account may be cancelled. 
8.7 Unless stated to the contrary, all charges for paid versions of the Valletix Service are non-refundable, even if your use of the paid version of the Valletix Service is cancelled before the end of your current billing period. 
8.8 Unless stated to the contrary, all currency references in paid versions of the Valletix Service are in U.S. dollars. 
8.9 In addition to any other remedies available to Valletix, you will pay a late fee of one percent (1%) per month (or the maximum amount permitted by applicable law, whichever is less) for any late payments hereunder. 
8.10 You are solely responsible for any and all taxes, levies, charges and fees incurred or that may be payable to any taxing authority in connection with the transactions hereunder, other than any income tax incurred by Valletix. All fees stated for use of the Valletix Service are net of any applicable taxes. 
8.11 Valletix grants to you, commencing on the effective date of your subscription to the Valletix Service (the ""Effective Date"") and continuing thereafter for the term of your subscription (unless terminated earlier pursuant to these Terms of Service), a non-exclusive, non-transferable (except as permitted below), world-wide, limited license to make use of the then-current versions of the Valletix Service to which you have subscribed for the purposes of creating, maintaining and administering an online community (the ""Client Community""). The Valletix Service is licensed hereby, not sold. 
8.12 ""Client Content"" means any content owned, controlled or licensed by you. You hereby grant to Valletix a non-exclusive, transferable, worldwide, royalty-free, limited license to reproduce, create derivative works from, distribute, perform, display and otherwise use the Client Content for the sole purpose of providing the Client Community. 
8.13 ""User Content"" means any content uploaded to the Client Community by any user of the Client Community. To the extent of your rights in and to the User Content, you hereby grant to Valletix a non-exclusive, transferable, worldwide, royalty-free, perpetual license to reproduce, create derivative works from, distribute, perform, display, and otherwise use the User Content (i) for the sole purpose of providing the Client Community, (ii) for use in and through Valletix's APIs to the extent authorized by the user of the Client Community who made the User Content available to Valletix, (iii) for syndicating the User Content to third parties to the extent authorized by the user of the Client Community who made the User Content available to Valletix and (iv) to retain the User Content to the extent authorized by the user of the Client Community who made the User Content available to Valletix. 
8.14 As between you and Valletix, you are solely responsible for the acts and omissions of the users of the Client Community and you are solely responsible for managing the interaction of each user of the Client Community with the Client Community, with other users of the Client Community and with other third parties. 
8.15 You will not store or transmit, nor allow any user of the Client Community to store or transmit, any Client Content or User Content on or through the Client Community that violates these Terms of Service, that violates any acceptable use policy applicable to the Client Community or that is, is alleged to be or, in Valletix's sole discretion, may be in violation of any law, rule or regulation or of any third party's rights, or otherwise exposes Valletix to any liability. 
8.16 To comply with applicable laws and lawful governmental requests, to protect Valletix's systems and customers, or to ensure the integrity and operation of Valletix's business and systems, Valletix may access, store and/or disclose any information stored or transmitted on or through the Client Community which Valletix considers necessary or appropriate, including, without limitation, user information, IP address and traffic information, usage history, Client Content and User Content. Valletix also reserves the right to report any activity that it suspects violates any law, rule or regulation to appropriate law enforcement officials, regulators or other appropriate third parties. 
8.17 You may not assign your subscription to the Valletix Service, and such any assignment by you will be null and void; provided, however, that you may assign your subscription to the Valletix Service to its successor in interest in connection with the sale of your business as a going concern or in connection with the sale of all, or substantially all, of your assets. Limitation of Liability.
UNDER NO CIRCUMSTANCES SHALL Valletix OR ITS LICENSORS BE LIABLE TO YOU ON ACCOUNT OF THAT USER'S USE OR MISUSE OF OR RELIANCE ON THE SERVICES OR Valletix SITE ARISING FROM ANY CLAIM RELATING TO THIS AGREEMENT OR THE SUBJECT MATTER HEREOF. SUCH LIMITATION OF LIABILITY SHALL APPLY TO PREVENT RECOVERY OF DIRECT, INDIRECT, INCIDENTAL, CONSEQUENTIAL, SPECIAL, EXEMPLARY, AND PUNITIVE DAMAGES WHETHER SUCH CLAIM IS BASED ON WARRANTY, CONTRACT, TORT (INCLUDING NEGLIGENCE), OR OTHERWISE, (EVEN IF Valletix OR ITS LICENSORS HAVE BEEN ADVISED OF THE POSSIBILITY OF SUCH DAMAGES). SUCH LIMITATION OF LIABILITY SHALL APPLY WHETHER THE DAMAGES ARISE FROM USE OR MISUSE OF AND RELIANCE ON THE SERVICES OR Valletix SITE, FROM INABILITY TO USE THE SERVICES OR Valletix SITE, OR FROM THE INTERRUPTION, SUSPENSION, OR TERMINATION OF THE SERVICES OR Valletix SITE (INCLUDING SUCH DAMAGES INCURRED BY THIRD PARTIES). THIS LIMITATION SHALL ALSO APPLY, WITHOUT LIMITATION, TO THE COSTS OF PROCUREMENT OF SUBSTITUTE GOODS OR SERVICES, LOST PROFITS, OR LOST DATA. SUCH LIMITATION SHALL FURTHER APPLY WITH RESPECT TO THE PERFORMANCE OR NON-PERFORMANCE OF THE SERVICES OR Valletix SITE OR ANY INFORMATION OR MERCHANDISE THAT APPEARS ON, OR IS LINKED OR RELATED IN ANY WAY TO Valletix. SUCH LIMITATION SHALL APPLY NOTWITHSTANDING ANY FAILURE OF ESSENTIAL PURPOSE OF ANY LIMITED REMEDY AND TO THE FULLEST EXTENT PERMITTED BY LAW.
General These Terms of Service will be governed by and construed in accordance with the laws of the Hong Kong Special Administrative Region, without giving effect to its conflict of laws provisions or your actual state or country of residence. If for any reason a court of competent jurisdiction finds any provision or portion of the Terms of Service to be unenforceable, the remainder of the Terms of Service will continue in full force and effect. These Terms of Service constitute the entire agreement between the parties with respect to the subject matter hereof and supersedes and replaces all prior or contemporaneous understandings or agreements, written or oral, regarding such subject matter (including, but not limited to, any prior versions of the Terms of Service). Any waiver of any provision of the Terms of Service will be effective only if in writing and signed by an authorized representative of Valletix.";
			// Same steps as the privacy branch: activate so the popup's Unity callbacks have run,
			// switch to text mode, load the text, then set the title.
			settingPopup.gameObject.SetActive(true);
			// Uses the same CONTENT_TNC mode as the privacy branch. What the popup shows depends
			// entirely on the setTNC call that follows.
			settingPopup.setContentType(SettingPopup.SettingPopupContentType.CONTENT_TNC);
			// Replaces whatever text the shared popup held, including the policy text if privacy
			// was opened before.
			settingPopup.setTNC(terms);
			// The title key is the one used for the terms button label, so title and button stay
			// in the same language.
			settingPopup.setTitle(MultiLanguage.Format("setting/icon/game_terms"));
		}
		else if (btn == btnCardViewer)
		{
			// The holder is activated before reloadData, so the reload runs on an active object
			// that Start had hidden. Each click reloads again and does not reuse earlier data.
			holder.gameObject.SetActive(true);
			// Runs on every card viewer click, including when the holder is already showing. The
			// holder's data is rebuilt each time the button is pressed.
			holder.reloadData();
		}
		else if (btn == btnGuide)
		{
			// Reads entry 2 of the server controller's web link list and passes its serverIP value
			// to WebviewHelper.openurl as the first element of an object array. The page does not
			// check that value, so what opens depends entirely on what that entry holds.
			WebviewHelper.openurl(new object[] { GameServerController.getInstance.getWebLinkByIndex(2).serverIP });
		}
		else if ( btn == btnLinks)
		{
			// Same as the guide branch but with link index 1. Swapping the two indices would swap
			// the pages the links and guide buttons open.
			WebviewHelper.openurl(new object[] { GameServerController.getInstance.getWebLinkByIndex(1).serverIP });
		}
		else
		{			
			// Fallback for a button none of the checks above matched. It asks AlertMgr for an
			// alert with the message from the com/commingsoon key and passes this page's game
			// object as the last argument, then takes the AlertView component from the returned
			// object.
			AlertView alert = AlertMgr.getInstance.createAlert("error", string.Empty, MultiLanguage.Format("com/commingsoon") , this.gameObject).
				GetComponent<AlertView>();
			// createAlert returns the alert object, but it appears only once show is called on it.
			alert.show();
		}
	}

	/// <summary>
	/// Start runs after Awake, so the popup and holder are already cached by the time they are
	/// hidden here. They stay hidden until onClick activates them.
	/// </summary>
	void Start ()
	{
		// Hidden here, not in Awake, so the GetComp lookups in Awake happen while these objects
		// are still active. Only onClick makes the popup visible again.
		settingPopup.gameObject.SetActive(false);
		// The card holder starts hidden. The card viewer branch is the only place that shows it,
		// and it reloads the data at the same moment.
		holder.gameObject.SetActive(false);
	}

	void Update ()
	{
		
	}

	/// <summary>
	/// Called through the iLanguageChanged listener registered in Awake. It reapplies the six
	/// button labels with the same paths and keys Awake used.
	/// </summary>
	public void OnLanguageChanged()
	{
		GetComp<Text>("content/BtnPrivacy/Text").text = MultiLanguage.Format("setting/icon/privacy_policy");
		GetComp<Text>("content/BtnTerms/Text").text = MultiLanguage.Format("setting/icon/game_terms");
		GetComp<Text>("content/BtnLink/Text").text = MultiLanguage.Format("setting/icon/cs_links");
		GetComp<Text>("content/BtnSetting/Text").text = MultiLanguage.Format("setting/icon/game_settings");
		GetComp<Text>("content/BtnGuide/Text").text = MultiLanguage.Format("setting/icon/game_guides");
		GetComp<Text>("content/BtnCardViewer/Text").text = MultiLanguage.Format("setting/icon/card_illustrations");
		// The popup title is always set to the game-settings key here, whichever content the popup
		// is showing, so after a language change a popup showing the policy or terms gets the
		// settings title. The literal policy and terms bodies are not changed.
		settingPopup.setTitle(MultiLanguage.Format("setting/icon/game_settings"));
	}

	/// <summary>
	/// Undoes the addListener call in Awake, so the language service does not keep a destroyed page
	/// in its listener set.
	/// </summary>
	void OnDestroy()
	{
		// Must pass the same instance that was added in Awake.
		MultiLanguage.getInstance().removeListener(this);
	}
}
