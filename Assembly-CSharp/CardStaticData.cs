/*
 * Holds one card type's fixed table values: names and text ids, army types, skill ids for two
 * attack and two passive slots, stat minimums and maximums, level and exp limits, and sell and
 * repair costs. CardEntity reads it through StaticDataManager. The minimums seed a new level-1
 * card, MaxLevel and MaxExp drive the level curve, the skill properties back the slot selectors,
 * and InitalSellPrice plus SellRatio give the sell price. Apart from MaxExp and the image names,
 * every property stores and returns its field unchanged.
 */
using UnityEngine;

public class CardStaticData {
	/// <summary>
	/// Base of CardEntity.SellPrice; sellRatioPrice is added on top of it once per level.
	/// </summary>
	private int sellInitalPrice;

	private int sellRatioPrice;

	private float repairCost;

	private int repairFullCost;

	private int default_damage;

	private int country;

	private int starLevel;

	private int card_id;

	private string card_name;

	private int category;

	private int army_type1;

	private int army_type2;

	private string cardInfo;

	/// <summary>
	/// CardEntity uses this as the starting anger of a new card.
	/// </summary>
	private int max_anger;

	/// <summary>
	/// Returned by CardEntity.GetAttackSkillID when the card's attack selector is 1; attackSkill2
	/// answers selector 2.
	/// </summary>
	private int attackSkill1;

	private int attackSkill2;

	/// <summary>
	/// Same for passive selectors: passiveSkill1 for 1, passiveSkill2 for 2.
	/// </summary>
	private int passiveSkill1;

	private int passiveSkill2;

	private int attack_effect;

	private int filter_type;

	private int min_level;

	/// <summary>
	/// CardEntity passes MaxLevel to StaticDataManager when mapping a level to attributes and to
	/// total exp.
	/// </summary>
	private int max_level;

	/// <summary>
	/// Stored in units of 10000; see MaxExp.
	/// </summary>
	private int max_exp;

	/// <summary>
	/// Each min_* value is copied into a new CardEntity by its static-data constructor.
	/// </summary>
	private int min_hp;

	private int max_hp;

	private int min_attack;

	private int max_attack;

	private int min_cd;

	private int max_cd;

	private int min_ac;

	private int max_ac;

	private int min_dodge;

	private int max_dodge;

	private int max_cost;

	private int nameId;

	private int infoId;

	private string cardBgName;

	private int effectID;

	private string image_hd_name;

	private string image_half_name;

	private string image_icon_name;

	private string image_battle_name;

	/// <summary>
	/// Defaults to 0 until aiID is set.
	/// </summary>
	private int _aiId = 0;

	public int cardID {
		get {
			return this.card_id;
		}
		set {
			this.card_id = value;
		}
	}

	public string CardName {
		get {
			return this.card_name;
		}
		set {
			this.card_name = value;
		}
	}

	public int Category {
		get {
			return this.category;
		}
		set {
			this.category = value;
		}
	}

	public int ArmyType1 {
		get {
			return this.army_type1;
		}
		set {
			this.army_type1 = value;
		}
	}

	public int ArmyType2 {
		get {
			return this.army_type2;
		}
		set {
			this.army_type2 = value;
		}
	}

	public string CardInfo {
		get {
			return this.cardInfo;
		}
		set {
			this.cardInfo = value;
		}
	}

	public int MaxAnger {
		get {
			return this.max_anger;
		}
		set {
			this.max_anger = value;
		}
	}

	public int AttackSkill1 {
		get {
			return this.attackSkill1;
		}
		set {
			this.attackSkill1 = value;
		}
	}

	public int AttackSkill2 {
		get {
			return this.attackSkill2;
		}
		set {
			this.attackSkill2 = value;
		}
	}

	public int PassiveSkill1 {
		get {
			return this.passiveSkill1;
		}
		set {
			this.passiveSkill1 = value;
		}
	}

	public int PassiveSkill2 {
		get {
			return this.passiveSkill2;
		}
		set {
			this.passiveSkill2 = value;
		}
	}

	public int FilterType {
		get {
			return this.filter_type;
		}
		set {
			this.filter_type = value;
		}
	}

	public int AttackEffect {
		get {
			return this.attack_effect;
		}
		set {
			this.attack_effect = value;
		}
	}

	public int MinLevel {
		get {
			return this.min_level;
		}
		set {
			this.min_level = value;
		}
	}

	public int MaxLevel {
		get {
			return this.max_level;
		}
		set {
			this.max_level = value;
		}
	}

	public int MaxExp {
		get {
			// Multiplies by 10000 on each read; this scaled value is what CardEntity passes to
			// StaticDataManager's level curve.
			return this.max_exp * 10000;
		}
		set {
			// Negative input is stored as 0, and other values are stored unscaled, so setting 5
			// and reading back gives 50000.
			if (value < 0) {
				value = 0;
			}
			this.max_exp = value;
		}
	}

	public int MinHp {
		get {
			return this.min_hp;
		}
		set {
			this.min_hp = value;
		}
	}

	public int MaxHp {
		get {
			return this.max_hp;
		}
		set {
			this.max_hp = value;
		}
	}

	public int MinAttack {
		get {
			return this.min_attack;
		}
		set {
			this.min_attack = value;
		}
	}

	public int MaxAttack {
		get {
			return this.max_attack;
		}
		set {
			this.max_attack = value;
		}
	}

	public int MinCd {
		get {
			return this.min_cd;
		}
		set {
			this.min_cd = value;
		}
	}

	public int MaxCd {
		get {
			return this.max_cd;
		}
		set {
			this.max_cd = value;
		}
	}

	public int MinAc {
		get {
			return this.min_ac;
		}
		set {
			this.min_ac = value;
		}
	}

	public int MaxAc {
		get {
			return this.max_ac;
		}
		set {
			this.max_ac = value;
		}
	}

	public int MinDodge {
		get {
			return this.min_dodge;
		}
		set {
			this.min_dodge = value;
		}
	}

	public int MaxDodge {
		get {
			return this.max_dodge;
		}
		set {
			this.max_dodge = value;
		}
	}

	public int MaxCost {
		get {
			return this.max_cost;
		}
		set {
			this.max_cost = value;
		}
	}

	/// <summary>
	/// The image names are built from card_id with string.Format on each read and have no setter.
	/// </summary>
	public string ImageHdName {
		get {
			return string.Format("hd/C{000:1}_full_hk", this.card_id);
		}
	}

	public string ImageHalfName {
		get {
			return string.Format("C{000:0}/C{000:1}_halt", this.card_id, this.card_id);
		}
	}

	public string ImageIconName {
		get {
			return string.Format("C{000:0}/C{000:1}_icon", this.card_id, this.card_id);
		}
	}

	public string ImageBattleName {
		get {
			return string.Format("C{000:0}/C{000:1}_battle", this.card_id, this.card_id);
		}
	}

	/// <summary>
	/// CardEntity.StarLevel's getter returns this value.
	/// </summary>
	public int StarLevel {
		get {
			return this.starLevel;
		}
		set {
			this.starLevel = value;
		}
	}

	public int Country {
		get {
			return this.country;
		}
		set {
			this.country = value;
		}
	}

	/// <summary>
	/// Copied into a new CardEntity's damage field.
	/// </summary>
	public int DefaultDamage {
		get {
			return this.default_damage;
		}
		set {
			this.default_damage = value;
		}
	}

	public int SellRatio {
		get {
			return this.sellRatioPrice;
		}
		set {
			this.sellRatioPrice = value;
		}
	}

	public int InitalSellPrice {
		get {
			return this.sellInitalPrice;
		}
		set {
			this.sellInitalPrice = value;
		}
	}

	public float RepairCost {
		get {
			return this.repairCost;
		}
		set {
			this.repairCost = value;
		}
	}

	public int FullRepairCost {
		get {
			return this.repairFullCost;
		}
		set {
			this.repairFullCost = value;
		}
	}

	public int NameId {
		get {
			return this.nameId;
		}
		set {
			this.nameId = value;
		}
	}

	public int InfoId {
		get {
			return this.infoId;
		}
		set {
			this.infoId = value;
		}
	}

	public string CardBgName {
		get {
			return this.cardBgName;
		}
		set {
			this.cardBgName = value;
		}
	}

	public int EffectID {
		get {
			return this.effectID;
		}
		set {
			this.effectID = value;
		}
	}

	public int aiID {
		get {
			return this._aiId;
		}
		set {
			this._aiId = value;
		}
	}
}
