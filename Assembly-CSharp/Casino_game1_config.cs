/*
 * Per-level card counts and dual card ids for three levels, plus a gold exchange value.
 */
using UnityEngine;

public class Casino_game1_config {
	public int ID;
	public int lv1_use_cards;
	public int lv2_use_cards;
	public int lv3_use_cards;
	public int use_gold_exchange;
	public int lv1_dual_cardid;
	public int lv2_dual_cardid;
	public int lv3_dual_cardid;
}
