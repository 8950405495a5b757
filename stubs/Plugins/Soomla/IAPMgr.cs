// Stand-in for the store plug-in's purchase manager (Soomla Store over the platform's in-app
// billing). No store exists here, so every purchase is answered unpaid: it is refused, nothing is
// granted and nothing is sent to the game server.
using UnityEngine;

namespace Soomla.Store
{
    public class IAPMgr
    {
        static IAPMgr mInstance;

        /// <summary>The item of the last purchase asked for, and whether it was paid (never, here).</summary>
        public string lastItem { get; private set; }
        public bool lastPaid { get; private set; }

        public static IAPMgr instance()
        {
            if (mInstance == null) mInstance = new IAPMgr();
            return mInstance;
        }

        public void initialSmoolaIAP() { Debug.Log("IAP: store ready (purchases are answered unpaid)"); }

        public void buyItem(string itemId)
        {
            lastItem = itemId;
            lastPaid = false;
            Debug.Log("IAP: purchase of " + itemId + " refused: unpaid");
        }
    }
}
