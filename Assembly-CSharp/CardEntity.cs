/*
 * Holds one owned card's changing state and derives the rest from its type's CardStaticData, which
 * it looks up by cardId through StaticDataManager.shareManager, so cardId must be set first. The
 * level constructor and updateAttribute rebuild stats and exp from level, while the Exp setter
 * rebuilds level and stats from exp.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardEntity {
	private string id;

	private int cardId;

	private int starLevel;

	private int anger;

	private int damage;

	private int attackSkillEnable;

	private int passiveSkillEnable;

	private int level;

	private int exp;

	private int hp;

	private int attack;

	private int cd;

	private int ac;

	private int dodge;

	private int attachSkill;

	private int sellPrice;

	private bool isLock;

	public CardEntity() {
	}

	/// <summary>
	/// Sets cardId before level, then updateAttribute derives Hp, Attack, Cd, Ac, Dodge and exp
	/// from that level; id stays null.
	/// </summary>
	public CardEntity(int cid, int lv) {
		this.cardId = cid;
		this.level = lv;
		this.updateAttribute();
	}

	/// <summary>
	/// Seeds a fresh level-1 card with 0 exp from the type's minimum stats, its MaxAnger and
	/// DefaultDamage, unlocked, with skill selections taken from the caller.
	/// </summary>
	public CardEntity(string uid, CardStaticData data, int skillEnable, int passiveSkillEnable, int skillID) {
		this.id = uid;
		this.cardId = data.cardID;
		this.starLevel = data.StarLevel;
		this.cd = data.MinCd;
		this.damage = data.DefaultDamage;
		this.level = 1;
		this.exp = 0;
		this.anger = data.MaxAnger;
		this.hp = data.MinHp;
		this.dodge = data.MinDodge;
		this.attack = data.MinAttack;
		this.ac = data.MinAc;
		this.isLock = false;
		this.attackSkillEnable = skillEnable;
		this.passiveSkillEnable = passiveSkillEnable;
		this.attachSkill = skillID;
	}

	/// <summary>
	/// Maps the slot selector to a skill id: 1 gives AttackSkill1, 2 gives AttackSkill2, and any
	/// other value, such as 0, gives -1.
	/// </summary>
	public int GetAttackSkillID() {
		int skillEnable = this.attackSkillEnable;
		int result;
		if (skillEnable == 1) {
			result = StaticDataManager.shareManager.getCardStaticDataByID(this.cardId).AttackSkill1;
		}
		else if (skillEnable == 2) {
			result = StaticDataManager.shareManager.getCardStaticDataByID(this.cardId).AttackSkill2;
		}
		else {
			result = -1;
		}
		return result;
	}

	/// <summary>
	/// Same mapping as GetAttackSkillID for the passive slots: 1 or 2 picks PassiveSkill1 or
	/// PassiveSkill2, otherwise -1.
	/// </summary>
	public int GetPassiveSkillID() {
		int skillEnable = this.passiveSkillEnable;
		int result;
		if (skillEnable == 1) {
			result = StaticDataManager.shareManager.getCardStaticDataByID(this.cardId).PassiveSkill1;
		}
		else if (skillEnable == 2) {
			result = StaticDataManager.shareManager.getCardStaticDataByID(this.cardId).PassiveSkill2;
		}
		else {
			result = -1;
		}
		return result;
	}

	public string Id {
		get {
			return this.id;
		}
		set {
			this.id = value;
		}
	}

	public int CardId {
		get {
			return this.cardId;
		}
		set {
			this.cardId = value;
		}
	}

	public int StarLevel {
		// The getter returns the static data's StarLevel, not the starLevel field the setter
		// writes.
		get {
			return this.getStaticData().StarLevel;
		}
		set {
			this.starLevel = value;
		}
	}

	public int Anger {
		get {
			return this.anger;
		}
		set {
			this.anger = value;
		}
	}

	public int Damage {
		get {
			return this.damage;
		}
		set {
			this.damage = value;
		}
	}

	public int AttackSkillEnable {
		get {
			return this.attackSkillEnable;
		}
		set {
			this.attackSkillEnable = value;
		}
	}

	public int PassiveSkillEnable {
		get {
			return this.passiveSkillEnable;
		}
		set {
			this.passiveSkillEnable = value;
		}
	}

	public int Level {
		get {
			// A level of 0 is treated as not yet known: it is computed from exp and the type's
			// MaxExp and cached, so later reads skip the lookup.
			if (this.level == 0) {
				this.level = StaticDataManager.getLevelByExp(this.exp, StaticDataManager.shareManager.getCardStaticDataByID(this.cardId).MaxExp);
			}
			return this.level;
		}
		set {
			this.level = value;
		}
	}

	public int Exp {
		get {
			return this.exp;
		}
		set {
			// Recomputes level from the new exp, then reads keys 12 to 16 of that level's
			// attribute map into Hp, Attack, Cd, Ac and Dodge; exp keeps the given value.
			this.exp = value;
			this.level = StaticDataManager.getLevelByExp(this.exp, StaticDataManager.shareManager.getCardStaticDataByID(this.cardId).MaxExp);
			Dictionary<int, object> attributeByLevel = StaticDataManager.getAttributeByLevel(this.cardId, this.level, this.getStaticData().MaxLevel);
			this.Hp = (int)attributeByLevel[12];
			this.Attack = (int)attributeByLevel[13];
			this.Cd = (int)attributeByLevel[14];
			this.Ac = (int)attributeByLevel[15];
			this.Dodge = (int)attributeByLevel[16];
		}
	}

	public int Hp {
		get {
			return this.hp;
		}
		set {
			this.hp = value;
		}
	}

	public int Attack {
		get {
			return this.attack;
		}
		set {
			this.attack = value;
		}
	}

	public int Cd {
		get {
			return this.cd;
		}
		set {
			this.cd = value;
		}
	}

	public int Ac {
		get {
			return this.ac;
		}
		set {
			this.ac = value;
		}
	}

	public int Dodge {
		get {
			return this.dodge;
		}
		set {
			this.dodge = value;
		}
	}

	public int AttachSkill {
		get {
			return this.attachSkill;
		}
		set {
			this.attachSkill = value;
		}
	}

	public int SellPrice {
		get {
			int initalSellPrice = StaticDataManager.shareManager.getCardStaticDataByID(this.cardId).InitalSellPrice;
			int sellRatio = StaticDataManager.shareManager.getCardStaticDataByID(this.cardId).SellRatio;
			// Uses the level field, not Level: initial 100, ratio 10 and level 5 give 100 + 5*10 =
			// 150, and a level of 0 gives 100.
			return initalSellPrice + this.level * sellRatio;
		}
	}

	public bool IsLock {
		get {
			return this.isLock;
		}
		set {
			this.isLock = value;
		}
	}

	public CardStaticData getStaticData() {
		return StaticDataManager.shareManager.getCardStaticDataByID(this.cardId);
	}

	public void updateAttribute() {
		Dictionary<int, object> attributeByLevel = StaticDataManager.getAttributeByLevel(this.cardId, this.level, this.getStaticData().MaxLevel);
		this.Hp = (int)attributeByLevel[12];
		this.Attack = (int)attributeByLevel[13];
		this.Cd = (int)attributeByLevel[14];
		this.Ac = (int)attributeByLevel[15];
		this.Dodge = (int)attributeByLevel[16];
		// Writes the exp field, not the Exp property, so exp becomes the total for this level
		// without re-running the level and stat recalculation.
		this.exp = StaticDataManager.getTotalExpByLevel(this.level, this.getStaticData().MaxLevel, this.getStaticData().MaxExp);
	}

	public void setActiveSkillEnable(int v) {
		this.attackSkillEnable = v;
	}

	public void setPassiveSkillEnable(int v) {
		this.passiveSkillEnable = v;
	}
}
