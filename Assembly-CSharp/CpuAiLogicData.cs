/*
 * Holds one AI profile row: an id, float values named skill, normalAttack, linkAttack and movePos,
 * and a targetStyle string with a float input. Every property only stores and returns its backing
 * field. The public test field has no property.
 */
using UnityEngine;

public class CpuAiLogicData {

	private int _id;
	private float _skill;
	private float _normalAttack;
	private float _linkAttack;
	private float _movePos;
	public string test;
	
	private string _targetStyle;
	private float _targetStyleInput;
	
	public int id{
		get{ return _id;}
		set{_id = value;}
	}
	
	public float skill{
		get{ return _skill;}	
		set{ _skill = value;}
	}
	
	public float normalAttack{
		get{ return _normalAttack;}	
		set{ _normalAttack = value;}
	}
	
	public float linkAttack{
		get{ return _linkAttack;}	
		set{ _linkAttack = value;}
	}
	
	public float movePos{
		get{ return _movePos;}	
		set{ _movePos = value;}
	}
	
	public string targetStyle{
		get{return _targetStyle;	}
		set{ _targetStyle = value;}
	}
	
	public float targetStyleInput{
		get{ return _targetStyleInput;	}
		set{_targetStyleInput = value;}
	}
}
