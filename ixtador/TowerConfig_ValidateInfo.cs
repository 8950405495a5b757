/*
 * Builds a static table that pairs tower config field names with validation rules written as text,
 * filled once when the class is first touched.
 */
namespace ixtador {

using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
    public class TowerConfig_ValidateInfo
    {
					/// <summary>
					/// Keys are field names and values are rule strings; this class only stores the
					/// strings and never parses or applies them.
					/// </summary>
					public static Dictionary<string,string> m_validateDefine;
        
			/// <summary>
			/// Runs once before first use; Add throws on a repeated key, so each field name can be
			/// listed only once.
			/// </summary>
			static TowerConfig_ValidateInfo()
			{
				
                    m_validateDefine = new Dictionary<string, string>();
                    m_validateDefine.Add("layer", "Range(\"1,5\")");
                    m_validateDefine.Add("stage", "Range(\"1,25\")");
                    m_validateDefine.Add("sceneId", "ID(\"StageConfig\")");
                    m_validateDefine.Add("exp", "Not(Null())");
                    m_validateDefine.Add("money", "Not(Null())");
                    m_validateDefine.Add("rmbRate", "Or(Null(),FloatRange(\"0,1\"))");
                    m_validateDefine.Add("crystalRate", "Or(Null(),FloatRange(\"0,1\"))");
                    // The same rule text is stored for each of the six fields from here down.
                    m_validateDefine.Add("FL", "Or(Null(),ID(\"MonsterConfig\")))");
                    m_validateDefine.Add("FM", "Or(Null(),ID(\"MonsterConfig\")))");
                    m_validateDefine.Add("FR", "Or(Null(),ID(\"MonsterConfig\")))");
                    m_validateDefine.Add("BL", "Or(Null(),ID(\"MonsterConfig\")))");
                    m_validateDefine.Add("BM", "Or(Null(),ID(\"MonsterConfig\")))");
                    m_validateDefine.Add("BR", "Or(Null(),ID(\"MonsterConfig\")))");
			}
		
    }
}
