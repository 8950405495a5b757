/*
 * Stores the rule strings for SystemConfig's id and value once, in the static constructor, keyed
 * by property name.
 */
using System;
using System.Collections.Generic;

namespace ixtador
{
    public class SystemConfig_ValidateInfo
    {
        static SystemConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        m_validateDefine.Add("id","Range(\"10001,100000\")");
m_validateDefine.Add("value","Or(Null(),Range(\"0,99\"))");
        }

        public static Dictionary<string, string> m_validateDefine;       
    }
}
