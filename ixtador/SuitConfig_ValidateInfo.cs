/*
 * Keeps, in a static dictionary filled once, the rule strings for SuitConfig's id (1 to 20) and
 * suitNum. The TFloat stats get no entry.
 */
using System;
using System.Collections.Generic;

namespace ixtador
{
    public class SuitConfig_ValidateInfo
    {
        static SuitConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        m_validateDefine.Add("id","Range(\"1,20\")");
m_validateDefine.Add("suitNum","Or(Or(Range(\"2,2\"),Range(\"4,4\")),Range(\"6,6\"))");
        }

        public static Dictionary<string, string> m_validateDefine;       
    }
}
