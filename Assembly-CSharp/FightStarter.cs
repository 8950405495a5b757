/*
 * Builds the two battle teams and passes them to BattleLoader.LoadBattleAsset with a random seed
 * and battle id. Start picks the source: in PvP mode it reads both teams from FightDataReceiver
 * and converts them in FightDataAdaptor; otherwise GetDataAndStart combines the receiver's lists
 * with the player profile, the chosen friend card and the mode's enemy table. Card stats are
 * level-scaled by CaculatePropertyByLv between the static card data's minimum and maximum, while
 * enemy stats are read from EnemyData as they are. Any loading exception becomes a
 * "Fighting_error" alert whose button 0 cancels the mission and returns to the main menu.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FightStarter :MonoBehaviour,AlertManagerDelegate
{
	/// <summary>
	/// Selects which min/max pair of the static card data CaculatePropertyByLv interpolates; SPEED
	/// reads the MinCd/MaxCd pair.
	/// </summary>
	public enum PropertyType
	{
		MAX_HP,SPEED,ATTACK,AIM,DODGE
	}
	// PvP data format: Faculty+Skill
    void FightDataAdaptor(List<PvP_BattleCardData> offenceTeam, List<PvP_BattleCardData> defenceTeam)
	{
		// Converts both PvP teams into faculties with fresh battle state: full HP, zero anger and
		// 1.0 action points, with every stat level-scaled from static card data. Only the card
		// whose position is 1 keeps its passive skill; all others get -1. PropertyBackup runs only
		// after every stat is assigned, and the two lists are then loaded with the receiver's
		// seed.
		List<SelfFaculty> aList = new List<SelfFaculty>();
		List<RivalFaculty> bList = new List<RivalFaculty>();
		for(int i = 0;i<offenceTeam.Count;++i)
		{
			SelfFaculty aSelf = new SelfFaculty();
			aSelf.CardID = offenceTeam[i].cardId.ToString();
			aSelf.CardTypeId = offenceTeam[i].cardId;
			aSelf.level = offenceTeam[i].cardLevel;
			aSelf.MaxHp = CaculatePropertyByLv(aSelf,PropertyType.MAX_HP);
            aSelf.CurrentHp = aSelf.MaxHp;
			aSelf.CurrentPosition = offenceTeam[i].position;
			aSelf.OriginalIndex = offenceTeam[i].position;
			aSelf.Occupation = StaticDataManager.shareManager.getCardStaticDataByID(aSelf.CardTypeId).ArmyType1;
			aSelf.Occupation2 = StaticDataManager.shareManager.getCardStaticDataByID(aSelf.CardTypeId).ArmyType2;
			aSelf.Speed = CaculatePropertyByLv(aSelf,PropertyType.SPEED);
			aSelf.Actionpoints = 1.0f;
			aSelf.AttachSkill = offenceTeam[i].attachSkill;
			aSelf.PassiveId = aSelf.OriginalIndex==1?offenceTeam[i].cardpassSkill:-1;
			aSelf.SkillId = offenceTeam[i].cardattackSkill;
			aSelf.Attack = (int)CaculatePropertyByLv(aSelf,PropertyType.ATTACK);
			aSelf.MaxAnger = StaticDataManager.shareManager.getCardStaticDataByID(aSelf.CardTypeId).MaxAnger;
			aSelf.Anger = 0;
			aSelf.AttackAccurancy = (int)CaculatePropertyByLv(aSelf,PropertyType.AIM);
			aSelf.DodgeAbility = (int)CaculatePropertyByLv(aSelf,PropertyType.DODGE);
			// update save property
			aSelf.PropertyBackup();
			aList.Add(aSelf);
		}
		
		for(int j = 0;j<defenceTeam.Count;++j)
		{
			RivalFaculty aRival = new RivalFaculty();
			aRival.CardID = defenceTeam[j].cardId.ToString();
			aRival.CardTypeId = defenceTeam[j].cardId;
			aRival.level = defenceTeam[j].cardLevel;
			aRival.MaxHp = CaculatePropertyByLv(aRival,PropertyType.MAX_HP);
			aRival.CurrentHp = aRival.MaxHp;
			aRival.CurrentPosition = defenceTeam[j].position;
			aRival.OriginalIndex = defenceTeam[j].position;
			aRival.Occupation = StaticDataManager.shareManager.getCardStaticDataByID(aRival.CardTypeId).ArmyType1;
			aRival.Occupation2 = StaticDataManager.shareManager.getCardStaticDataByID(aRival.CardTypeId).ArmyType2;
			aRival.Speed = CaculatePropertyByLv(aRival,PropertyType.SPEED);
			aRival.Actionpoints = 1.0f;
			aRival.AttachSkill = defenceTeam[j].attachSkill;
			aRival.PassiveId = aRival.OriginalIndex==1?defenceTeam[j].cardpassSkill:-1;
			aRival.SkillId = defenceTeam[j].cardattackSkill;
			aRival.Attack = (int)CaculatePropertyByLv(aRival,PropertyType.ATTACK);
			aRival.MaxAnger = StaticDataManager.shareManager.getCardStaticDataByID(aRival.CardTypeId).MaxAnger;
			aRival.Anger = 0;
			aRival.AttackAccurancy = (int)CaculatePropertyByLv(aRival,PropertyType.AIM);
			aRival.DodgeAbility = (int)CaculatePropertyByLv(aRival,PropertyType.DODGE);
			// update save property
			aRival.PropertyBackup();
			bList.Add(aRival);
		}
		
		ulong seed = FightDataReceiver.getInstance().randomSeed;
		Debug.Log("rand seed "+seed);
		BattleLoader.getInstance().LoadBattleAsset(aList, bList, seed,1); // pvp battle id is 1
	}
	
	/// <summary>
	/// Parses a team from text: entries are split on '|', and fields on ',' in the order noted
	/// below. An atkSkill or passSkill field equal to "1" picks skill slot 1 of the static card
	/// data, and any other value picks slot 2. An attachSkill of 0 becomes -1, and position is
	/// shifted from zero-based to one-based. Example: "12,5,1,2,0,0" gives card 12 at level 5 with
	/// AttackSkill1, PassiveSkill2, attachSkill -1, at position 1. An empty string, a non-integer
	/// field or fewer than six fields throws from int.Parse or the array index.
	/// </summary>
	List<PvP_BattleCardData> StringToTeam(string s)
	{
		List<PvP_BattleCardData> offlineTeam = new List<PvP_BattleCardData>();
		string[] aString = s.Split(new char[]{'|'});
		for(int i = 0;i<aString.Length;++i)
		{
			string[] bString = aString[i].Split(new char[]{','}); // bString = [cardId,cardLV,atkSkill,passSkill,attachSkill,position]
            PvP_BattleCardData datas;
			datas = new PvP_BattleCardData();
			datas.cardId = int.Parse(bString[0]);
			datas.cardLevel = int.Parse(bString[1]);
			datas.cardattackSkill = bString[2].Equals("1")?StaticDataManager.shareManager.getCardStaticDataByID(datas.cardId).AttackSkill1:StaticDataManager.shareManager.getCardStaticDataByID(datas.cardId).AttackSkill2;
			datas.cardpassSkill = bString[3].Equals("1")?StaticDataManager.shareManager.getCardStaticDataByID(datas.cardId).PassiveSkill1:StaticDataManager.shareManager.getCardStaticDataByID(datas.cardId).PassiveSkill2;
			datas.attachSkill = int.Parse(bString[4])==0?-1:int.Parse(bString[4]);
			datas.position = int.Parse(bString[5])+1;
			offlineTeam.Add(datas);
		}
		return offlineTeam;
	}
	// Use this for initialization
	void Start () {
        // Registers as alert delegate before loading so an error alert can report back here. PvP
        // mode needs both teams present and non-empty; a null or empty team throws and lands in
        // the catch below, as does any exception from FightDataAdaptor or GetDataAndStart.
        AlertMgr.getInstance.addDelegate(this);
		try
		{
		    if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PVP)
		    {
                Debug.Log("Hello PVP test");
                List<PvP_BattleCardData> offlineMyTeam = new List<PvP_BattleCardData>();
                List<PvP_BattleCardData> offlineEnemyTeam = new List<PvP_BattleCardData>();
                // PVP
                offlineMyTeam = FightDataReceiver.getInstance().GetPvPSelfTeam();
                offlineEnemyTeam = FightDataReceiver.getInstance().GetPvPRivalTeam();
		        if(offlineMyTeam == null ||offlineEnemyTeam==null)
		            throw new Exception("load PVP team error");
                if(offlineMyTeam.Count==0 || offlineEnemyTeam.Count==0)
                {
                    throw new Exception("load PVP team error");
                }
		        FightDataAdaptor(offlineMyTeam,offlineEnemyTeam); // change format
		    }
		    else
		    {
		        GetDataAndStart();
		    }
		}
		catch(Exception e)
		{
			// The alert is named "Fighting_error", the name AlertDidClickButton checks. Its
			// message appends the exception's lower-cased stack trace, source, message and full
			// text.
			GameObject alert = AlertMgr.getInstance.createAlert("Fighting_error","Error","Loading resources fail. Back to main menu "+e.StackTrace.ToLower()+e.Source+e.Message+e.ToString()
			                                                    , AlertMgr.AlertType.AlertType_Dialog
			                                                    ,this.gameObject);
			alert.GetComponent<AlertView>().show();
		}							  
        // Removal runs whether loading finished or failed; OnDestroy removes the delegate again.
        AlertMgr.getInstance.removeDelegate(this);
	}
    /// <summary>
    /// Handles only alerts named "Fighting_error". Buttons 1 and 2 return without action; button 0
    /// sends a mission cancel request, unregisters and opens the main menu UI. Other indices are
    /// ignored.
    /// </summary>
    public void AlertDidClickButton(AlertView d, int btnIdx) {  
		if(d.name == "Fighting_error"){
            if (btnIdx == 1 || btnIdx == 2 ) //2 is for legacy mode only
            {
                return;
            }
            else if (btnIdx == 0)
            {
                NetSender.Instance.sendMissionCancelRequest();
                AlertMgr.getInstance.removeDelegate(this);
                Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
            } 
		}
	}

    /// <summary>
    /// Unregisters on destruction as well, covering an object destroyed while still registered.
    /// </summary>
    void OnDestroy()
    {
        AlertMgr.getInstance.removeDelegate(this);
    }

	/// <summary>
	/// Builds both teams for non-PvP modes from FightDataReceiver's selfList and rivalList. Unlike
	/// the PvP path, allies keep the current HP and anger the receiver reports, while max HP and
	/// the other stats are level-scaled. Missing data surfaces as an exception, which Start turns
	/// into an error alert. The battle id comes from the receiver rather than being fixed.
	/// </summary>
	public static void GetDataAndStart()
	{
		List<SelfFaculty> aList = new List<SelfFaculty>();
		List<RivalFaculty> bList = new List<RivalFaculty>();
        List<StartBattleSelfStruct> allies = FightDataReceiver.getInstance().selfList;
        List<StartBattleRivalStruct> enemys = FightDataReceiver.getInstance().rivalList;


        for(int i=0;i<allies.Count;++i)
		{
			SelfFaculty f = new SelfFaculty();
			f.CardID = allies[i].cardUID;
			// A cardUID of "-1" marks the friend slot. Any other UID is the player's own card,
			// whose attach, passive and attack skills come from the profile entry with that UID.
			if(!f.CardID.Equals("-1"))	// card
			{
				f.CardTypeId = allies[i].cardId;
				f.level = allies[i].lv;
				f.MaxHp = CaculatePropertyByLv(f,PropertyType.MAX_HP);
                f.CurrentHp = allies[i].currentHp;
				f.CurrentPosition = allies[i].originalPosition;
				f.OriginalIndex = allies[i].originalPosition;
				f.Occupation = StaticDataManager.shareManager.getCardStaticDataByID(f.CardTypeId).ArmyType1;
				f.Occupation2 = StaticDataManager.shareManager.getCardStaticDataByID(f.CardTypeId).ArmyType2;
				f.Speed = CaculatePropertyByLv(f,PropertyType.SPEED);
				f.Actionpoints = 1.0f;
				f.AttachSkill = Profile.sharedProfile.PlayerInfoData.getCardByID(f.CardID).AttachSkill;
				// As in PvP, only the card at original position 1 gets a passive skill.
				f.PassiveId = f.OriginalIndex==1?Profile.sharedProfile.PlayerInfoData.getCardByID(f.CardID).GetPassiveSkillID():-1;
				f.SkillId = Profile.sharedProfile.PlayerInfoData.getCardByID(f.CardID).GetAttackSkillID();
				f.Attack = (int)CaculatePropertyByLv(f,PropertyType.ATTACK);
				f.MaxAnger = StaticDataManager.shareManager.getCardStaticDataByID(f.CardTypeId).MaxAnger;
				f.Anger = allies[i].currentAnger;
				f.AttackAccurancy = (int)CaculatePropertyByLv(f,PropertyType.AIM);
				f.DodgeAbility = (int)CaculatePropertyByLv(f,PropertyType.DODGE);
			}
			else	// friend
			{
				// The friend card comes from BattlePrepareManager rather than the profile and
				// never gets a passive skill. The card type check below runs only after all stats
				// were computed from that type id.
				PrepareCardEnity card = BattlePrepareManager.shareManager.GetFriend();
				if(card==null)
					throw new Exception("friend is null");
				f.CardTypeId = allies[i].cardId;
				f.level = allies[i].lv;
				f.MaxHp = CaculatePropertyByLv(f,PropertyType.MAX_HP);
				f.CurrentHp = allies[i].currentHp;
				f.CurrentPosition = allies[i].originalPosition;
				f.OriginalIndex = allies[i].originalPosition;
				f.Occupation = StaticDataManager.shareManager.getCardStaticDataByID(allies[i].cardId).ArmyType1;
				f.Occupation2 = StaticDataManager.shareManager.getCardStaticDataByID(allies[i].cardId).ArmyType2;
				f.Speed = CaculatePropertyByLv(f,PropertyType.SPEED);
				f.Actionpoints = 1.0f;
				f.AttachSkill = card.Card.AttachSkill;
				f.PassiveId = -1;
				f.SkillId = card.Card.GetAttackSkillID();
				f.Attack = (int)CaculatePropertyByLv(f,PropertyType.ATTACK);
				f.MaxAnger = StaticDataManager.shareManager.getCardStaticDataByID(f.CardTypeId).MaxAnger;
				f.Anger = allies[i].currentAnger;
				f.AttackAccurancy = (int)CaculatePropertyByLv(f,PropertyType.AIM);
				f.DodgeAbility = (int)CaculatePropertyByLv(f,PropertyType.DODGE);
                if(f.CardTypeId<1)
                    throw new Exception("friend cardType "+f.CardTypeId);
			}

			// update save property
			f.PropertyBackup();
			aList.Add(f);
		}

        for (int j = 0; j < enemys.Count; ++j)
		{
			EnemyData enemyData = null;
            // The enemy table depends on mission mode: story, treasure and per-day modes each have
            // their own lookup. In any other mode enemyData stays null, while the lines below need
            // a non-null result.
            if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_STORY)
            {
                enemyData = EnemyManager.shareManager.getStoryEnemyById(enemys[j].cardUID);
            }
            else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE)
            {
                enemyData = EnemyManager.shareManager.getTreasureEnemyById(enemys[j].cardUID);
            }
            else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY)
            {
                enemyData = EnemyManager.shareManager.getWeeklyEnemyById(enemys[j].cardUID);
            }

			RivalFaculty f = new RivalFaculty();
            f.CardID = enemys[j].cardUID.ToString();
            // The card type id is the CardImageID with its first character dropped and the rest
            // parsed as an integer; an image id of one letter followed by "1024" gives 1024.
            f.CardTypeId = int.Parse(enemyData.CardImageID.Substring(1, enemyData.CardImageID.Length - 1));
            f.level = enemyData.Level;
            // Enemy stats are taken straight from EnemyData without level scaling; Cd fills Speed,
            // matching the MinCd/MaxCd pair the card formula uses.
            f.MaxHp = enemyData.Hp;
            f.CurrentHp = enemyData.Hp;
            f.CurrentPosition = enemys[j].originalPosition;
            f.OriginalIndex = enemys[j].originalPosition;
            f.Occupation = enemyData.armyType1;
            f.Occupation2 = enemyData.armyType2;
            f.Speed = enemyData.Cd;
            f.Actionpoints = 1.0f;
            f.AttachSkill = enemyData.AttachSkill;
			f.PassiveId = enemyData.PassiveSkillID;
			f.SkillId = enemyData.ActiveSkillID;
            f.Attack = enemyData.Attack;
            f.MaxAnger = enemyData.Anger;
            f.Anger = 0;
            f.AttackAccurancy = enemyData.Ac;
            f.DodgeAbility = enemyData.Dodge;

			// update save property
			f.PropertyBackup();
            bList.Add(f);
       }
		BattleLoader.getInstance().LoadBattleAsset(aList, bList, FightDataReceiver.getInstance().randomSeed,FightDataReceiver.getInstance().battleId);
	}

	/// <summary>
	/// Interpolates linearly between the static card data's minimum and maximum for the chosen
	/// property: t = (level-1)/(MaxLevel-1), value = min + (max-min)*t, rounded with Math.Round,
	/// which by default rounds halves to even. Example: MaxLevel 50, level 25, MinAttack 100 and
	/// MaxAttack 200 give t = 24/49 ≈ 0.49 and 100 + 100*0.49 ≈ 148.98, returned as 149. Level 1
	/// yields the minimum and MaxLevel the maximum; levels outside that range are not clamped and
	/// extrapolate.
	/// </summary>
	public static float CaculatePropertyByLv(Faculty faculty,PropertyType type)
	{
		double level = 1.0;
		// When MaxLevel is 1 or less, t stays 1.0 so the maximum is used, which also avoids
		// dividing by zero.
		if(StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MaxLevel>1)
		{
			level = (double)(faculty.level-1)/(double)(StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MaxLevel-1);
		}
            // A type outside the five handled values leaves -1.0, returned as -1.
            double value = -1.0;
		if(type == PropertyType.AIM)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinAc+
                    (StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MaxAc-StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinAc)*level;
		}
		else if(type == PropertyType.ATTACK)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinAttack+
                    (StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MaxAttack-StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinAttack)*level;
		}
		else if(type == PropertyType.DODGE)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinDodge+
                    (StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MaxDodge-StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinDodge)*level;
		}
		else if(type == PropertyType.MAX_HP)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinHp+ 
                    (StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MaxHp-StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinHp)*level;
		}
		else if(type == PropertyType.SPEED)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinCd+ 
                    (StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MaxCd-StaticDataManager.shareManager.getCardStaticDataByID(faculty.CardTypeId).MinCd)*level;
		}
        return (float)Math.Round(value);
	}

	/// <summary>
	/// Same interpolation as the overload above, but keyed by the CardEntity's CardId with the
	/// level passed separately, so stats can be computed for any level without a faculty.
	/// </summary>
	public static float CaculatePropertyByLv(CardEntity card,int lv,PropertyType type)
	{
		double level = 1.0;
		if(StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MaxLevel>1)
		{
			level = (double)(lv-1)/(double)(StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MaxLevel-1);
		}
        double value = -1.0;
		if(type == PropertyType.AIM)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinAc+
                    (StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MaxAc-StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinAc)*level;
		}
		else if(type == PropertyType.ATTACK)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinAttack+
                    (StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MaxAttack-StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinAttack)*level;
		}
		else if(type == PropertyType.DODGE)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinDodge+
                    (StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MaxDodge-StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinDodge)*level;
		}
		else if(type == PropertyType.MAX_HP)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinHp+
                    (StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MaxHp-StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinHp)*level;
		}
		else if(type == PropertyType.SPEED)
		{
			value = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinCd+
                    (StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MaxCd-StaticDataManager.shareManager.getCardStaticDataByID(card.CardId).MinCd)*level;
		}
        return (float)Math.Round(value);
	}
	// Update is called once per frame
	void Update () 
    {
	}
}
