/*
 * Maps StoneConfig property names to rule expression strings, built once by the static constructor
 * before the first use of m_validateDefine. The strings are only stored here; whatever reads the
 * dictionary interprets them.
 */
using System;
using System.Collections.Generic;

namespace ixtador
{
    public class StoneConfig_ValidateInfo
    {
        static StoneConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        // Dictionary.Add throws on a repeated key, so a duplicate entry would make the type
        // initializer fail and leave the class unusable.
        m_validateDefine.Add("id","Range(\"91001,91998\")");
m_validateDefine.Add("quality","Range(\"1,7\")");
m_validateDefine.Add("eatExp","Or(Null(),Range(\"0,99999\"))");
m_validateDefine.Add("needExp","Or(Null(),Range(\"1,99999\"))");
m_validateDefine.Add("sellPrice","Range(\"0,999999999\")");
m_validateDefine.Add("sellClip","Or(Null(),Range(\"0,999\"))");
m_validateDefine.Add("needClip","Or(Null(),Range(\"1,999999\"))");
m_validateDefine.Add("attrType1","Enum(\"AttrType\")");
m_validateDefine.Add("attrValue1","Or(Null(),FloatRange(\"0,999999\"))");
m_validateDefine.Add("attrType2","Enum(\"AttrType\")");
m_validateDefine.Add("attrValue2","Or(Null(),FloatRange(\"0,999999\"))");
        }

        public static Dictionary<string, string> m_validateDefine;       
    }
}
