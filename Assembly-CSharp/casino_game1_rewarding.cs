/*
 * Reward row: game level, point value and three reward item id and count pairs.
 */
using UnityEngine;

public class casino_game1_rewarding {
	public int ID;
	public int game_lv;
	public int game_point;
	public int reward_item1_id;
	public int reward_item1_count;
	public int reward_item2_id;
	public int reward_item2_count;
	public int reward_item3_id;
	public int reward_item3_count;
}
