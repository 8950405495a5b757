using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[RequireComponent(typeof (Image))]
public class FDGUIitem : MonoBehaviour, IEventSystemHandler, IPointerDownHandler {
	public FDGUIitemdelegate mFdD;

	/// <summary>
	/// The last FDGUIitem to run Awake becomes the instance that getInstance returns.
	/// </summary>
	static FDGUIitem mFDGUI; //sigelton fd icon instance

	void Awake(){
		mFDGUI = this;
	}

	public void SetDelegate(FDGUIitemdelegate d) {
		mFdD = d;
	}

	public static FDGUIitem getInstance {
		get {
			return mFDGUI;
		}
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnPointerDown(PointerEventData data){
	
	}
}
