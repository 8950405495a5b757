/*
 * Holds a static table that maps string keys to rule expressions kept as text, built from Range,
 * FloatRange, ID, Null, Not and Or calls nested in one string. The static constructor fills the
 * table once, before the class is first used. Every reader of the public field then shares that
 * one table.
 */
using System;
using System.Collections.Generic;
using ixtador;

namespace ixtador
{
	///<summary> Validate
	///</summary>
	public class PetConfig_ValidateInfo
	{
        	/// <summary>
        	/// Because this is a public, non-readonly field, any code can read it or assign a new
        	/// table.
        	/// </summary>
        	public static Dictionary<string, string> m_validateDefine;
        	static PetConfig_ValidateInfo()
        	{
            		// Each Add throws on a repeated key, and that exception would make the type
            		// fail to initialize, so every key here must stay distinct.
            		m_validateDefine = new Dictionary<string, string>();
            		// In a verbatim string a doubled quote is one quote, so this value reads
            		// Range("300001,309999"), with both bounds in one quoted argument.
            		m_validateDefine.Add("id", @"Range(""300001,309999"")");
            		m_validateDefine.Add("petType", @"Range(""1,4"")");
            		// Rules can nest: this one puts Null() and ID("StageConfig") under Or.
            		m_validateDefine.Add("stageID", @"Or(Null(),ID(""StageConfig""))");
            		m_validateDefine.Add("normalAttack1", @"Not(Null())");
            		m_validateDefine.Add("isMagic", @"Range(""0,1"")");
            		m_validateDefine.Add("isLong", @"Range(""0,1"")");
            		m_validateDefine.Add("norAtk", @"ID(""NormalAttackConfig"")");
            		m_validateDefine.Add("norSkill", @"ID(""SkillConfig"")");
            		m_validateDefine.Add("norK", @"Not(Null())");
            		m_validateDefine.Add("norB", @"Not(Null())");
            		m_validateDefine.Add("backSkill", @"Or(Null(),ID(""SkillConfig""))");
            		m_validateDefine.Add("backK", @"Not(Null())");
            		m_validateDefine.Add("backB", @"Not(Null())");
            		m_validateDefine.Add("hit", @"FloatRange(""0,1"")");
            		m_validateDefine.Add("hitt", @"FloatRange(""0,999"")");
            		m_validateDefine.Add("cri", @"FloatRange(""0,1"")");
            		m_validateDefine.Add("crit", @"FloatRange(""0,999"")");
            		m_validateDefine.Add("pen", @"FloatRange(""0,1"")");
            		m_validateDefine.Add("pent", @"FloatRange(""0,999"")");
            		m_validateDefine.Add("criPer", @"FloatRange(""0,3"")");
            		m_validateDefine.Add("baseSpd", @"FloatRange(""0,2"")");
            		m_validateDefine.Add("speedt", @"FloatRange(""0,999"")");
            		m_validateDefine.Add("patk", @"Not(Null())");
            		m_validateDefine.Add("patkk", @"Not(Null())");
            		m_validateDefine.Add("patkb", @"Not(Null())");
            		m_validateDefine.Add("patkt", @"Not(Null())");
            		m_validateDefine.Add("matk", @"Not(Null())");
            		m_validateDefine.Add("matkk", @"Not(Null())");
            		m_validateDefine.Add("matkb", @"Not(Null())");
            		m_validateDefine.Add("matkt", @"Not(Null())");
            		m_validateDefine.Add("cp1", @"FloatRange(""0,9999"")");
            		m_validateDefine.Add("cp2", @"FloatRange(""0,9999"")");

        	}
	}
}
