/*
 * Public fields a card view reads: textures, star counts, name, level, army types and card id;
 * canClick defaults to true.
 */
using UnityEngine;

public class CardDisplayData {
	public Texture2D displayBk;

	public Texture2D displayFrame;

	public Texture2D displayName;

	public int stars;

	public int potentialStars;

	public string cardName;

	public int level;

	public int ArmyType;

	public int ArmyType2;

	public int cardId;

    public bool canClick = true;
}
