/*
 * Returns true when list[0] passes the mode check, list[1] or the catch-all chapter 0 passes the
 * chapter check, and the DateTime in list[2] is at or after StartDate and before EndDate.
 */
using UnityEngine;

public class BattleEvent : FensalixEvent {
	public BattleEvent():base() {
		
	}
	public bool checkCondition(params object[] list){
		return check(KEventMode,(int)list[0] ) &&
				(	check(KEventChapterID,(int)list[1]) ||  check (KEventChapterID,0)) && 
				StartDate <= (System.DateTime)list[2] && EndDate > (System.DateTime)list[2];
	}
}
