/*
 * Holds one link attack row: an id, a linked member count, a damage minimum and maximum, and float
 * values named attackAim, linkSingle and linkLast. Every property only stores and returns its
 * backing field, with no range checks.
 */
using UnityEngine;

public class LinkAttackData {
	
	private int _id;
	private int _linkedMemberCount;
	private float _damageMin;
	private float _damageMax;
	private float _attackAim;
	private float _linkSingle;
	private float _linkLast;
	
	public int id{
		get{ return _id;}
		set{_id = value;}
	}
	
	public int linkedMemberCount{
		get{ return _linkedMemberCount;	}
		set{ _linkedMemberCount = value;}
	}
	
	public float damageMin{
		get{ return _damageMin;}	
		set{ _damageMin = value; }
	}
	
	public float damageMax{
		get{ return _damageMax;}	
		set{ _damageMax = value; }
	}
	
	public float attackAim{
		get{ return _attackAim;}	
		set{ _attackAim = value; }
	}
	
	public float linkSingle{
		get{ return _linkSingle;}	
		set{ _linkSingle = value; }
	}
	
	public float linkLast{
		get{ return _linkLast;}	
		set{ _linkLast = value; }
	}
}
