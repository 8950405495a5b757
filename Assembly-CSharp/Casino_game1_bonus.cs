/*
 * Row of public fields: ID, points, pair id, star and level values, a straight level and bonus
 * text.
 */
using UnityEngine;

public class Casino_game1_bonus {
	public int ID;
	public int gamepoint;
	public int id_pair1;
	public int id_pair2;
	public int star_pair1;
	public int star_pair2;
	public int level_pair1;
	public int level_pair2;
	public int level_straight;
	public string bonus;
}
