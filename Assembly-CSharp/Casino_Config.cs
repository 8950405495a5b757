/*
 * Config row with an ID, a play count and a gold refill amount.
 */
using UnityEngine;

public class Casino_Config {
	public int ID;
	public int playcount;
	public int refillGold;
}
