/*
 * Lazily creates one shared IAPManager on first access and keeps a list of IAPManagerDelegate
 * listeners, adding each listener at most once and removing it only when present.
 */
using UnityEngine;
using System.Collections.Generic;
using System;



public class IAPManager
{
	private static IAPManager mIAPManager = null;

	List<IAPManagerDelegate> delegates = new List<IAPManagerDelegate> ();

	public static IAPManager instance {
		get {
			if (mIAPManager == null) {
				mIAPManager = new IAPManager ();
			}
			return mIAPManager;
		}
	}

	public void addDelegate (IAPManagerDelegate d)
	{
		if(!delegates.Contains (d))
		{
			delegates.Add(d);
		}
	}
	
	public void removeDelegate(IAPManagerDelegate d)
	{
		if(delegates.Contains(d))
		{
			delegates.Remove(d);
		}
	}
}
