/*
 * Fills a shared static table once, before first use, mapping three string keys to Range rule
 * strings that each give two bounds in one quoted argument.
 */
using System;
using System.Collections.Generic;
using ixtador;

namespace ixtador
{
	///<summary> Validate
	///</summary>
	public class PetFosterConfig_ValidateInfo
	{
        	public static Dictionary<string, string> m_validateDefine;
        	static PetFosterConfig_ValidateInfo()
        	{
            		m_validateDefine = new Dictionary<string, string>();
            		m_validateDefine.Add("id", @"Range(""1,6"")");
            		m_validateDefine.Add("needRmb", @"Range(""0,9999"")");
            		m_validateDefine.Add("needMoneyByLevel", @"Range(""0,99999"")");

        	}
	}
}
