/*
 * Builds a static lookup from buff field names to validation rules written as strings, filled once
 * by the static constructor before the class is first used. Each rule nests calls such as Or,
 * Null, Range and FloatRange around a quoted "lower,upper" bound pair.
 */
using System;
using System.Collections.Generic;

namespace ixtador
{
    public class BuffConfig_ValidateInfo
    {
        static public Dictionary<string, string> m_validateDefine;
        static BuffConfig_ValidateInfo()
        {
            // Entries go in with Add, so a repeated key would throw during static initialization.
            m_validateDefine = new Dictionary<string, string>();
            // id must lie between 80001 and 89999 and, unlike the fields below, has no Null
            // alternative.
            m_validateDefine.Add("id", "Range(\"80001,89999\")");
            m_validateDefine.Add("isDebuff", "Range(\"0,1\")");
            m_validateDefine.Add("strBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("dexBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("intBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            // hpBuff uses Range rather than FloatRange, unlike the other stat fields.
            m_validateDefine.Add("hpBuff", "Or(Null(),Range(\"0,99999\"))");
            m_validateDefine.Add("atkBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("matkBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("defBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("mdefBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("hitBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("criBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("parBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("dodBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("resBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            m_validateDefine.Add("penBuff", "Or(Null(),FloatRange(\"0,99999\"))");
            // These three fields are bounded to 0..1, far narrower than the stat fields above.
            m_validateDefine.Add("aspdBuff", "Or(Null(),FloatRange(\"0,1\"))");
            m_validateDefine.Add("damBuff", "Or(Null(),FloatRange(\"0,1\"))");
            m_validateDefine.Add("healBuff", "Or(Null(),FloatRange(\"0,1\"))");
            m_validateDefine.Add("damReviseBuff", "Or(Null(),FloatRange(\"0,10\"))");
            m_validateDefine.Add("dotTime", "Or(Null(),FloatRange(\"0,9999\"))");
        }
    }
}
