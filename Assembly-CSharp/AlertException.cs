/*
 * Declares two callback interfaces that pass an AlertView and the index of its clicked button.
 */
using UnityEngine;

public interface AlertManagerDelegate {
	void AlertDidClickButton(AlertView d,int btnIdx);
}

public interface AlertViewDelegate
{
	void onClick(AlertView d,int btnIdx);
}
