/*
 * Keeps one shared string-to-string map, which the static constructor creates empty before the
 * class is first used.
 */
using System.Collections.Generic;

namespace ixtador{
    public class VIPUpgradeConfig_ValidateInfo
    {
        static VIPUpgradeConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            
        }

        public static Dictionary<string, string> m_validateDefine;
    }
}
