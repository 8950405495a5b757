/*
 * A test page that moves a UI object with iTween. Awake finds the object. Start computes
 * screen-to-layout ratios against 1136x640, turns a fixed world point and the object's position
 * into screen points, and attaches a pointer-down handler. Each press turns the stored screen
 * point back into a world point and tweens the object there.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class iTweenTest : MWGUIPageMobile
{
	public RectTransform target;
	private Vector3 screenPoint;
	private Vector3 selfScreenPoint;
	private float widhtRatio;
	private float heightRatio;
	
	public static readonly Vector3 TARGET = new Vector3 (-1.5F, 0.6f, 0.0F);
	public static readonly float GAME_WIDTH = 1136;
	public static readonly float GAME_HEIGHT = 640;
	
	
	void Awake(){
		
		
		target = this.GetComp<RectTransform>("/Canvas/BattleSelfObj");
		Debug.Log ("awake down is: "+target.transform.position+" / "+target.transform.name);
		
	}
	
	void Start ()
	{
		
		
		
		// GAME_WIDTH is a float, so this is float division; a 2272-pixel-wide screen gives 2.0.
		widhtRatio = Screen.width / GAME_WIDTH;
		heightRatio = Screen.height / GAME_HEIGHT;
		screenPoint = camera.WorldToScreenPoint (new Vector3 (TARGET.x, TARGET.y, TARGET.z));
		selfScreenPoint = camera.WorldToScreenPoint (new Vector3 (target.transform.position.x, target.transform.position.y, target.transform.position.z));
		
		
		
		EventTrigger _trigger = target.gameObject.AddComponent<EventTrigger> ();
		
		AddListener (_trigger, EventTriggerType.PointerDown, OnPointerDown);
		
		
		Debug.Log ("this world target place is: "+target.transform.position+" / "+target.transform.name);
		
		Debug.Log ("the screen point is: "+screenPoint.x+" / "+screenPoint.y+" / "+screenPoint.z);
		Debug.Log ("the objective is: "+target+" / "+Screen.width+" / "+Screen.height+" / "+widhtRatio+" / "+heightRatio);
		
	}
	
	public void AddListener (EventTrigger eventTrigger, EventTriggerType type, UnityEngine.Events.UnityAction<BaseEventData> action)
	{
		
		
		
		
		// A freshly added EventTrigger can have a null delegates list, so one is created before
		// searching it.
		if (eventTrigger.delegates == null) {
			
			eventTrigger.delegates = new List<EventTrigger.Entry> ();
		}
		
		// Find returns the first entry for this event type, or null when there is none.
		var entry = eventTrigger.delegates.Find ((e) => {
			
			return e.eventID == type;
			
		});
		
		
		
		if (entry == null) {
			
			entry = new EventTrigger.Entry ();
			
			entry.eventID = type;
			
			entry.callback = new EventTrigger.TriggerEvent ();
			
			entry.callback.AddListener (action);
			
		}
		
		// The found or newly built entry is appended to the trigger's list.
		eventTrigger.delegates.Add (entry);
		
	}
	
	
	
	
	
	
	
	
	public void OnPointerDown(BaseEventData eventData)
	{
		
		
		
		Debug.Log ("event data could be like this: "+eventData);

		// Converting the stored screen point back with the same camera gives roughly TARGET again.
		Vector3 worldScreen = camera.ScreenToWorldPoint(new Vector3(screenPoint.x,screenPoint.y, screenPoint.z));
		
		
		
		// iTween moves the object to that point over 2 seconds.
		iTween.MoveTo(target.gameObject, worldScreen, 2);
		
		
		
	}
	void FixedUpdate(){
		
	}
	void Update ()
	{
		
		// Logs the position every frame.
		Debug.Log ("pointer down is: "+target.transform.position+" / "+target.transform.name);
	}
	
}
