/*
 * Connects the game to the Android host activity and to a native library. Awake stores this
 * component and the current UnityPlayer activity in static fields. Every static wrapper then calls
 * a Java method on that activity, so none of them may run before Awake. Logout also resets the
 * cached user id, name and session. Charge runs DoCharge, which waits for a deposit id from the
 * network, calls the Java charge method, and then waits for either a charge_ok or a charge_error
 * platform event.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.InteropServices;

public class MWAndroidAgent : MonoBehaviour
{
	[DllImport("nativebridge")]
	private static extern void s(string k1, string k2);
	[DllImport("nativebridge")]
	static extern void initSRP();
	[DllImport("nativebridge")]
	static extern void endSRP();
	[DllImport("nativebridge")]
	static extern int getA(byte[] bytesA);
	[DllImport("nativebridge")]
	static extern void setS(byte[] bytesS, int lengthS);
	[DllImport("nativebridge")]
	static extern void setB(byte[] bytesB, int lengthB);
	[DllImport("nativebridge")]
	static extern int getK(byte[] bytesK, string k1, string k2);
	[DllImport("nativebridge")]
	static extern int gss(byte[] bytes, int len, byte[] outBytes);
	[DllImport("nativebridge")]
	static extern void r(byte[] bytes, int len, byte[] outBytes);

	private static AndroidJavaObject m_activity;
	private static MWAndroidAgent m_instance;

	void Awake()
	{
		MWAndroidAgent.s("aaa", "bbb");

		m_instance = this;

		// The Java class handle is disposed after use, but the activity it returns is kept until
		// OnDestroy disposes it.
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			m_activity = jc.GetStatic<AndroidJavaObject>("currentActivity"); 
		}
	}

	void OnDestroy()
	{
		m_activity.Dispose();
	}

	public static string getCPID() {
		return m_activity.Call<string>("getCPID");
	}

	public static void Login()
	{
		m_activity.Call("login");
	}

	public static void Logout()
	{
		m_activity.Call("logout");

		m_uid = 0;
		m_username = string.Empty;
		m_session = string.Empty;
	}

	public static void Modify()
	{
		m_activity.Call("modify");
	}

	public static void submitLogin()
	{
		m_activity.Call("submitLogin");
	}
	
	public static void submitNewRole()
	{
		m_activity.Call("submitNewRole");
	}

	public static bool IsGuest
	{
		get {
			return m_activity.Call<bool>("isGuest");
		}
	}

	public static string Version
	{
		get {
			return m_activity.Call<string>("getVersionString");
		}
	}

	public static void Charge(string name, int rmb)
	{
		// Stopping by name first ends any charge still waiting, so only one DoCharge runs at a
		// time.
		m_instance.StopCoroutine("DoCharge");
		m_instance.StartCoroutine("DoCharge", rmb);
	}

	private System.Collections.IEnumerator DoCharge(int rmb)
	{
		ixtador.DepositID depId = null;
		// The handler sets depId and then unsubscribes itself, so only the first deposit id event
		// is used.
		ISubscriber sub = EventManager.Subscribe("net:deposit_id");
		sub.Handler = (object[] args) => {
			depId = args[0] as ixtador.DepositID;
			sub.Unsubscribe();
			return;
		};

		while (depId == null) {
			yield return null;
		}

		//开始充值
		bool chargeEnd = false;
		string orderid = string.Empty;
		int uid = 0;
		bool err = false;
		// The success and error handlers both set chargeEnd, so either one ends the wait below;
		// each handler unsubscribes itself when it fires.
		sub = EventManager.Subscribe("platform:charge_ok");
		sub.Handler = (object[] args) => {
			Dictionary<string, string> data = args[0] as Dictionary<string, string>;
			orderid = data["orderid"];
			uid = int.Parse(data["uid"]);
			chargeEnd = true;
			sub.Unsubscribe();
			return;
		};
		ISubscriber subErr = EventManager.Subscribe("platform:charge_error");
		subErr.Handler = (object[] args) => {
			Dictionary<string, string> data = args[0] as Dictionary<string, string>;
			orderid = data["orderid"];
			uid = int.Parse(data["uid"]);
			err = true;
			chargeEnd = true;
			subErr.Unsubscribe();
			return;
		};

		Debug.Log("call java: charge(" + depId.depositID + " r: " + rmb.ToString() + ")");
		// The amount sent to Java is ten times rmb, so an rmb of 6 sends 60.
		m_activity.Call("charge", new object[] { depId.depositID, rmb * 10 });

		while (!chargeEnd)
		{
			yield return null;
		}
		
		// Unsubscribes both again, which also removes the handler that did not fire.
		sub.Unsubscribe();
		subErr.Unsubscribe();
	}

	private static string m_username = string.Empty;
	private static string m_session = string.Empty;
	
	public static void ChangeAccount()
	{
		m_instance.StopCoroutine("DoChangeAccount");
		m_instance.StartCoroutine("DoChangeAccount");
	}

	public static string getSessionString()
	{
		// The session string is encoded as ASCII and passed to gss with a 1024-byte output buffer;
		// the returned length decides how many output bytes are Base64-encoded.
		byte[] bytes = System.Text.Encoding.ASCII.GetBytes(m_session);
		byte[] out1 = new byte[1024];
		int len = gss(bytes, bytes.Length, out1);
		return System.Convert.ToBase64String(out1, 0, len);
	}

	private static int m_uid = 0;

	public static ixtador.PlatformUser.PlatformType GetPlatformType()
	{
		// Always reports Android.
		return ixtador.PlatformUser.PlatformType.PT_ANDROID;
	}

	public static string MOBILE_SERVER_NAME
	{
		get
		{return "entry.game.example";}
	}
}
