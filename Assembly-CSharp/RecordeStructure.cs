/*
 * Three parameterless callback types, and a record of round, type, optional payload and one or
 * more source strings.
 */
using UnityEngine;
using System.Collections.Generic;


public delegate void BattleNextBattleAnimEnd();
public delegate void BCSkillPlayed();
public delegate void BCSkull();

public class RecordeStructure{
	public int r;
	public int t;
	public object c;
	public List<string> sf = new List<string>();
	public RecordeStructure(int roundNo, string from, int type, object p1 = null){
		r = roundNo;
		sf.Add(from);
		t = type;
		c = p1;
	}

	/// <summary>
	/// Keeps the caller's list itself, so later edits to it show in sf.
	/// </summary>
	public RecordeStructure(int roundNo, List<string> from, int type, object p1 = null){
		r = roundNo;
		sf = from;
		t = type;
		c = p1;
	}
}
