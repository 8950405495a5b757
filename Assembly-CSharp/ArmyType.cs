/*
 * Declares an internal enum of army types, numbered from NONE = 1 up to BOAT = 7.
 */
using UnityEngine;

internal enum ArmyType
{
	NONE = 1,
	FIRE,
	WIND,
	WATER,
	LIGHT,
	DARK,
	BOAT,
}
