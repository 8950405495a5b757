/*
 * Registers TalentConfig's rule strings once in the static constructor. Besides ranges and an enum
 * check, two entries use ID(...) with another config table's name, so those rules refer to rows of
 * SkillConfig and TalentConfig.
 */
using System;
using System.Collections.Generic;

namespace ixtador
{
    public class TalentConfig_ValidateInfo
    {
        static TalentConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        m_validateDefine.Add("id","Range(\"1,48\")");
m_validateDefine.Add("talentType","Enum(\"TalentType\")");
m_validateDefine.Add("line","Range(\"1,6\")");
m_validateDefine.Add("maxPoint","Or(Null(),Range(\"1,5\"))");
m_validateDefine.Add("skillID","Or(Null(),ID(\"SkillConfig\"))");
m_validateDefine.Add("preTalentID","Or(Null(),ID(\"TalentConfig\"))");
m_validateDefine.Add("rank","Range(\"0,4\")");
        }

        public static Dictionary<string, string> m_validateDefine;       
    }
}
