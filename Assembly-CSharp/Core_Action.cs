/*
 * Declares the types shared across a card battle game: enums for attack kinds, buffs, fight
 * phases, win conditions, items and sort orders, plus small structs for per-card and per-character
 * numbers. It also holds delegate types for callbacks, and interfaces through which UI, network,
 * battle and data components reach each other. There is no logic here, only declarations. Most
 * enums number their members implicitly, so the order of the lines is part of each value and
 * inserting a member renumbers everything after it. Several enums start at 1, and
 * FightSkillDataType spells out every value.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Implicit numbering runs from NORMAL = 0 to NONE = 5.
/// </summary>
public enum AttackType
{
	NORMAL = 0,
	SKILL,            
	GROUP,            
	EXCHANGE,        
	GROUP_ATTACK,
	NONE
};
/// <summary>
/// Starts at 1, with AWARD_HIT_AIDBOX = 1 through NOTHING = 5, so default(AwardType), which is 0,
/// matches no member.
/// </summary>
public enum AwardType
{
	AWARD_HIT_AIDBOX= 1,
	AWARD_HIT_MONEY,
	AWARD_DIE_AIBOX,
	AWARD_DIE_MONEY,
    NOTHING
}

/// <summary>
/// Story = 0 through Raid = 4.
/// </summary>
public enum AwardUIMode
{
	Story = 0,
	BigBoss,
	Treasure,
	Weekly,
	Raid,
}
/// <summary>
/// TOTAL = 2 equals the count of the members before it, NONE and MODE_1.
/// </summary>
public enum BattleBG_ShakeMode
{
	NONE = 0,
	MODE_1,
	TOTAL
}
/// <summary>
/// Values are mixed: one pair shares 0, the next member follows on from it, and two members are set
/// explicitly to negative numbers.
/// </summary>
public enum BattlePrepareStage
{
	Stage_SelectFriend=0,
	/// <summary>
	/// Aliases Stage_SelectFriend, so both names are 0 and a switch cannot hold separate case
	/// labels for them.
	/// </summary>
	Stage_SelectUserCards = Stage_SelectFriend,
	/// <summary>
	/// Numbered from the member just before it, so Stage_totalLevel = 1.
	/// </summary>
	Stage_totalLevel,
	/// <summary>
	/// Negative values sit outside the 0-based run above; BATTLE_NULL is -2.
	/// </summary>
	Stage_selectTeam = -1,
	BATTLE_NULL = -2,
}
/// <summary>
/// SELF_T1 = 1, SELF_T2 = 2, RIVAL_T1 = 3 and RIVAL_T2 = 4, followed by TOTAL_TEAM = 5 and NONE =
/// 6.
/// </summary>
public enum BattleTeam
{
	SELF_T1 = 1,
	SELF_T2,
	RIVAL_T1,
	RIVAL_T2,
	TOTAL_TEAM,
	NONE
};

/// <summary>
/// A struct, so assigning or passing it copies all four fields.
/// </summary>
public struct BeforeBattlePlayerCardInfo
{
	public string cardUID;
	public int damage;
	public int exp;
	public int lv;
};
public struct BeforeBattlePlayerInfo
{
	public int playerLv;
	public int playerExp;
};
//個人buff表示種類
public enum BuffCategory
{
	/// <summary>
	/// FIRE = 1 through PROPERTY_DODGE_DOWN = 23; the PROPERTY_ members take 16 to 23 in UP/DOWN
	/// pairs, with UP on the even value.
	/// </summary>
	FIRE = 1,
	SCAVENGERS,
	POSION,
	SIGHT_DISORDERS,
	OIL,
	OXIDATION,
	HEAVY_ARMOR,
	SPEED_UP,
	PROTECTION,
	AIM_UP,
	ANGER_UP,
	BLOCK_SKILL,
	BLOCK_NORMAL,
	BLOCK_MOVE,
	BLOCK_GROUPLINK,
	PROPERTY_ATK_UP,
	PROPERTY_ATK_DOWN,
	PROPERTY_SPEED_UP,
	PROPERTY_SPEED_DOWN,
	PROPERTY_AIM_UP,
	PROPERTY_AIM_DOWN,
	PROPERTY_DODGE_UP,
	PROPERTY_DODGE_DOWN,
};
/// <summary>
/// Parameterless void callback. BuffRemove below has the same signature but is a distinct delegate
/// type, so an instance of one cannot be assigned directly to a variable of the other.
/// </summary>
public delegate void BuffEmited();
/// <summary>
/// none = 1 through Both_Cancel_50 = 11; the two _50 variants come last, at 10 and 11.
/// </summary>
public enum BuffHandle
{
	none = 1,
	Invalid,
	Both_Cancel,
	Substituted,
	Both_exist,
	Level_Rise,
	Level_fell,
	Duration_Increased_one_Round,
	Duration_Decreased_one_Round ,
	Substituted_50 ,
	Both_Cancel_50 ,
};
/// <summary>
/// NONE = 0 is the default value; POSITIVE = 1, NEGATIVE = 2 and PROPERTY = 3.
/// </summary>
public enum BuffIconPosition
{
	NONE = 0,
	POSITIVE= 1,
	NEGATIVE,
	PROPERTY
}

/// <summary>
/// A class, unlike the structs around it, so variables hold references and share one instance of
/// buffID and tex.
/// </summary>
public class BuffIconStruct
{
	public int     buffID;
	public Texture2D tex;
}
public delegate void BuffRemove();
/// <summary>
/// NEGATIVE = 1 and POSITIVE = 2, the reverse of BuffIconPosition, where POSITIVE = 1 and NEGATIVE
/// = 2, so casting a value between the two enums changes its meaning.
/// </summary>
public enum BuffType
{
	NEGATIVE = 1,
	POSITIVE,
};
/// <summary>
/// Hands the implementer a Button together with a Text.
/// </summary>
public interface ButtonBackDelegate
{
	void SetBackBtn(UnityEngine.UI.Button b , UnityEngine.UI.Text t );
}
/// <summary>
/// Internal; Horizontal = 0 and Vertical = 1, the reverse of GridViewDirection below, where
/// Vertical = 0.
/// </summary>
internal enum CCTableViewDirection
{
	UIDirectionHorizontal = 0,
	UIDirectionVertical,
}
/// <summary>
/// Supplies a CCTableView with an item count, a size per index, a new cell GameObject per index, a
/// hook for filling an existing cell, and click handling, all keyed by item index.
/// </summary>
public interface CCTableViewDelegate

{
	void                   tableViewItemDidClick(CCTableView tableview ,int idx );
	UnityEngine.GameObject tableViewDidCreateCell(CCTableView tableview ,int idx );
	void                   tableViewDidUpdateCell(CCTableView tableview, UnityEngine.GameObject cell ,int idx  );
	int                    tableViewItemCount(CCTableView tableview);
	UnityEngine.Vector2    tableViewCellWithSize(CCTableView tbv , int idx );
}
/// <summary>
/// A single callback that carries a List of CardEntity.
/// </summary>
public interface CardManagerDelegate
{
	void cardListDidChange(System.Collections.Generic.List<CardEntity> list);
}
/// <summary>
/// Internal; BK = 1 up to ARMYTYPE = 5, in declaration order.
/// </summary>
internal enum CardVisibilityLevel
{
	BK = 1,
	FRAME,
	STARS,
	LEVEL,
	ARMYTYPE,
};
public delegate void CasinoButtonCallback();
/// <summary>
/// Unlike the parameterless casino callbacks, this one passes the CasinoGame01CardObj it concerns.
/// </summary>
public delegate void CasinoCardClickedCallback( CasinoGame01CardObj obj );
/// <summary>
/// 賭場小遊戲卡牌資料
/// </summary>
public struct CasinoCardData
{
	public int cardID;		//角色ID
	public int lv;			//等級
	public int star;			//星等
};
public delegate void CasinoCardFlipCallback();
public delegate void CasinoCardObjMoveEndCallback();
/// <summary>
/// 賭場小遊戲次數資料
/// </summary>
public struct CasinoPlayCount
{
	public int miniGameID;				//小遊戲ID
	public int playCountLeft;			//小遊戲可遊玩次數
};
/// <summary>
/// 賭場小遊戲獎勵道具資料
/// </summary>
public struct CasinoRewardItem
{
	/// <summary>
	/// Pairs an item ID with a count; both default to 0 in a new struct.
	/// </summary>
	public int ID;
	public int count;
};

public delegate void CasinoShowUiCallback();

/// <summary>
/// Damage and heal totals are floats, while hit and attack tallies are ints.
/// </summary>
public struct CharState
{
	public float  damageDone  ;
	public float  damageTook  ;
	public int    hitCount    ;
	public int    attackCount ;
	public int    gotHitCount ;
	public int    gotAttackCount ;
	public float  skillHeal   ;
};
/// <summary>
/// Holds three Text references per stat: value, increase and label.
/// </summary>
public struct CharStateG
{
	public UnityEngine.UI.Text Value;
	public UnityEngine.UI.Text Increase;
	public UnityEngine.UI.Text Label;
}
/// <summary>
/// Values 0 to 6 follow the field order of CharState, from DAMAGE_DONE = 0 for damageDone to
/// SKILL_HEAL = 6 for skillHeal.
/// </summary>
public enum CharStateType
{
	DAMAGE_DONE =0,
	DAMAGE_TOOK    ,
	HIT_COUNT      ,
	ATTACK_COUNT   ,
	GOT_HURT  ,
	GOT_ATTACK  ,
	SKILL_HEAL     ,
				 
};
public delegate void ClickedDelegate(MapNode node);
/// <summary>
/// Members are numbered 0 to 4 in declaration order.
/// </summary>
public enum ConnectionTo {
	connectToLocalHost,
	connectToTom,
	connectToJimmy,
	connectToLinux,
	connectToInternet,
};
public delegate void DelGameMapProgessAnimEnd();
public delegate void DelProgressReachEndPT();
/// <summary>
/// These two delegates pass the selected Mission or MissionGroup, while the two above take no
/// arguments.
/// </summary>
public delegate void DidSelectMission(Mission mission);
public delegate void DidSelectMissionGroup(MissionGroup group);
/// <summary>
/// Total_DisplaySkill = 2 counts the two skill kinds above it.
/// </summary>
public enum DisplaySkillType
{
	ActiveSkill = 0,
	PassiveSkill ,
	Total_DisplaySkill, 
};
/// <summary>
/// Vulcan = 0 through LaserImpulse = 11, twelve members in all.
/// </summary>
public enum F3DFXType
{
	Vulcan = 0,
	SoloGun,
	Sniper,
	ShotGun,
	Seeker,
	RailGun,
	PlasmaGun,
	PlasmaBeam,
	PlasmaBeamHeavy,
	LightningGun,
	FlameRed,
	LaserImpulse,
};
/// <summary>
/// A single callback that forwards an FDGUIitem with the pointer-down event data.
/// </summary>
public interface FDGUIitemdelegate
{
	void PointerDown_FD(FDGUIitem d, UnityEngine.EventSystems.PointerEventData data);
}
/// <summary>
/// Numbering is implicit from START_LOADING = 0, and each trigger kind takes three consecutive
/// values for START, HIT and END. For example, TRIGGER_ATTACK_RIVAL_START = 5, _HIT = 6 and _END =
/// 7, and the run ends at TRIGGER_QUEUE_SORT = 26.
/// </summary>
public enum FightProcessPeriod
{
	START_LOADING = 0,          //loading開始
	FINISH_LOADING,             //loading完成

	TRIGGER_ACTIONAL_START,    //任.意.觸.發_指.揮.官_動.畫_開.始
	TRIGGER_ACTIONAL_HIT,      //任.意.觸.發_指.揮.官_動.畫_中.段
	TRIGGER_ACTIONAL_END,      //任.意.觸.發_指.揮.官_動.畫_結.束


	//主.動.觸.發
	TRIGGER_ATTACK_RIVAL_START,   //觸.發_攻.敵.對.手_開.始
	TRIGGER_ATTACK_RIVAL_HIT,     //觸.發_攻.敵.對.手_中.段
	TRIGGER_ATTACK_RIVAL_END,     //觸.發_攻.敵.對.手_結.束

	TRIGGER_ATTACKED_BYRIVAL_START,  //觸.發_敵.對.手.攻.擊.游.戲.角.色____開.始
	TRIGGER_ATTACKED_BYRIVAL_HIT,    //觸.發_敵.對.手.攻.擊.游.戲.角.色____中.段
	TRIGGER_ATTACKED_BYRIVAL_END,    //觸.發_敵.對.手.攻.擊.游.戲.角.色____結.束

	TRIGGER_SKILL_RIVAL_START,    //觸.發_攻.敵.對.手.技.能_開.始
	TRIGGER_SKILL_RIVAL_HIT,      //觸.發_攻.敵.對.手.技.能_中.段
	TRIGGER_SKILL_RIVAL_END,      //觸.發_攻.敵.對.手.技.能_結.束

	TRIGGER_SKILLED_BYRIVAL_START,  //觸.發_敵.對.手.攻.擊.游.戲.角.色.技.能____開.始
	TRIGGER_SKILLED_BYRIVAL_HIT,    //觸.發_敵.對.手.攻.擊.游.戲.角.色.技.能____中.段
	TRIGGER_SKILLED_BYRIVAL_END,    //觸.發_敵.對.手.攻.擊.游.戲.角.色.技.能____結.束

	TRIGGER_GROUP_ATTACK_RVIAL_START,   //觸.發_攻.敵.對.手.合.體.技.能_開.始
	TRIGGER_GROUP_ATTACK_RIVAL_HIT,      //觸.發_攻.敵.對.手.合.體.技.能_中.段
	TRIGGER_GROUP_ATTACK_RIVAL_END,      //觸.發_攻.敵.對.手.合.體.技.能_結.束

	TRIGGER_GROUP_ATTAKED_BYRIVAL_START,  //觸.發_敵.對.手.攻.擊.游.戲.角.色.合.體.技.能____開.始
	TRIGGER_GROUP_ATTACKED_BYRIVAL_HIT,    //觸.發_敵.對.手.攻.擊.游.戲.角.色.合.體.技.能____中.段
	TRIGGER_GROUP_ATTACKED_BYRIVAL_END,    //觸.發_敵.對.手.攻.擊.游.戲.角.色.合.體.技.能____結.束

	/// <summary>
	/// This member is 23; it and the three members after it, 24 to 26, stand alone rather than in
	/// START/HIT/END triplets.
	/// </summary>
	TRIGGER_INTERRUPTED_GROUP_ATTACK,    //觸.發_被.打.斷.的.合.體.技.能

	TRIGGER_EXCHANGE_POSITION,           //觸.發_換.位
	TRIGGER_EXCHANGE_POSITION_BYRIVAL,   //觸.發_敵.對.手.換.位

	TRIGGER_QUEUE_SORT,                  //設.置.行.動.順.序
};
/// <summary>
/// Implicit and 0-based: HP = 0 through MaxHP = 6.
/// </summary>
public enum FightProperty {
	HP          ,
	Anger       ,
	Accurancy,    
	Dodge ,      
	Speed,
	Attack,
	MaxHP,
};
/// <summary>
/// Every value is written out, 1 to 16, so reordering these lines keeps the numbers unchanged.
/// </summary>
public enum FightSkillDataType
{
	HP         = 1,
	HP_MAX     = 2,
	ATK        = 3,
	SPEED      = 4,
	AIM        = 5,
	DODGE      = 6,
	ANGER      = 7,
	DEFENCE_ADJUST = 8,
	DAMAGE_ADJUST  = 9,
	GOLD_AMOUNT    = 10,
	DROP_MEDIC_PROBABILITY = 11,
	ADD_ANGER_ADJUST = 12,
	REVIVIE  = 13,
	ANY_NEGATIVE_BUFF_PROBABILITY = 14,
	ANY_NEGATIVE_BUFF_RESISTANCE = 15,
	INFECTION_RESISTANCE = 16,
};
/// <summary>
/// The SELF_ members take 1 to 5 and the RIVAL_ members 6 to 10, followed by ROUND_REFRESH = 11 and
/// PLAYER_TURN = 12.
/// </summary>
public enum FightStatus {	
	SELF_NORMAL_ATTACK = 1,      //SelfNormalAttack()    
	SELF_SKILL_ATTACK,           //SelfSkillAttack()   
	SELF_EXCHANGE_POSITION,      //SelfExchangePosition()
	SELF_GROUP_ATTACK,           //SelfGroupAttack()
	SELF_GROUP_LINK,             //SelfLinkTogether()
	RIVAL_NORMAL_ATTACK,          //auto - > rivalNormalAttack()          
	RIVAL_GROUP_LINK,             //auto - > rivalLinkTogether()             
	RIVAL_GROUP_ATTACK,           //auto - > rivalGroupAttack()
	RIVAL_EXCHANGE_POSITION,      //auto - > rivalExchangePosition()
	RIVAL_SKILL_ATTACK,           //auto - > rivalSkillAttack()
	ROUND_REFRESH,                //auto - > roundRefresh()
    PLAYER_TURN,
};
/// <summary>
/// KILL_ALL = 1, KILL_POSITION_A to E = 2 to 6, and the two WAIT_ members = 7 and 8. Then come
/// three HP thresholds per enemy: A 9 to 11, B 12 to 14, C 15 to 17, D 18 to 20 and E 21 to 23.
/// </summary>
public enum FightWinCondition
{
	KILL_ALL = 1,                 // 全滅敵人
	KILL_POSITION_A,              // 殺死A
	KILL_POSITION_B,              // 殺死B
	KILL_POSITION_C,              // 殺死C
	KILL_POSITION_D,              // 殺死D
	KILL_POSITION_E,              // 殺死E
	WAIT_NPC,                     // 等待(NPC A,B)
	WAIT_ENEMY_NPC,				  // 等待敵方非必要NPC
	ENEMY_A_HP_UNDER_50,          //A 敵人Hp低於50 % 
	ENEMY_A_HP_UNDER_25,         //A 敵人Hp低於%25   
	ENEMY_A_HP_UNDER_10,            //A 敵人Hp低於%10   
	ENEMY_B_HP_UNDER_50,    
	ENEMY_B_HP_UNDER_25,    
	ENEMY_B_HP_UNDER_10,    
	ENEMY_C_HP_UNDER_50,    
	ENEMY_C_HP_UNDER_25,    
	ENEMY_C_HP_UNDER_10,    
	ENEMY_D_HP_UNDER_50,    
	ENEMY_D_HP_UNDER_25,    
	ENEMY_D_HP_UNDER_10,    
	ENEMY_E_HP_UNDER_50,    
	ENEMY_E_HP_UNDER_25,    
	ENEMY_E_HP_UNDER_10,    
}
/// <summary>
/// Values are set explicitly, 0 to 2.
/// </summary>
public enum FriendListState
{
	State_FriendList = 0,
	State_FriendRequest = 1,
	state_SuggestFriend = 2,
}
public delegate void GameMapFlagAnimEnd();
public delegate void FensalixPopupOnDismiss();
/// <summary>
/// Vertical = 0 and Horizontal = 1.
/// </summary>
public enum GridViewDirection{
	GridViewDirection_Vertical  ,
	GridViewDirection_Horizontal,
};
/// <summary>
/// Success and failure each arrive as a single string.
/// </summary>
public interface IAPManagerDelegate
{
	void onReceivedIAPSuccess(string success);
	void onReceivedIAPFail(string error);
}
/// <summary>
/// Takes the same ulong seed type that IFightController.CreateFightRound and IFightModel.FightInit
/// take, plus a battle id.
/// </summary>
internal interface IBattleLoader
{
	void LoadBattleAsset(System.Collections.Generic.List<SelfFaculty> pSelfList,
		System.Collections.Generic.List<RivalFaculty> pRvialList , ulong seed , int battleId );
}
/// <summary>
/// Asks for a page count and one tab. The create and update hooks receive an existing CCPage and
/// its index and return a CCPage.
/// </summary>
public interface ICCViewPageDelegate
{
	int     numberOfPage(CCViewPager pager);
	CCTab   ViewPageDidCreateTab(CCViewPager pager);
	CCPage  ViewPageDidCreatePage(CCViewPager pager, CCPage page, int idx);
	CCPage  ViewPageDidUpdatePage(CCViewPager pager, CCPage page, int idx);
}
public partial interface ICardBundleManager
{
	/// <summary>
	/// Returns one bool for the whole asset list, not one per asset.
	/// </summary>
	bool LoadAndInitCardBundle(System.Collections.Generic.List< CardAssetVO > assetsList );
	Texture2D getCardTexture(string cardId , string cardType);
}
internal interface ICardEntity
{
	GameObject Instantiate( CardDisplayData carddisplayData , GameObject parentsGameObject );
}
/// <summary>
/// Builds a GameObject from a total cell count, a column count and a System.Type.
/// </summary>
internal interface ICellGrid
{
	GameObject generateCellMatrix( int totalCell ,  int columns , System.Type clazz );
}
internal interface IFightController
{
	void CreateFightRound(System.Collections.Generic .List<SelfFaculty>  selfList ,
	                      System.Collections.Generic.List<RivalFaculty> rivalList , 
	                      System.Collections.Generic.List<NPCFaculty> npcList , 
	                      ulong seed);
}
/// <summary>
/// FightInit takes the same three lists and seed as IFightController.CreateFightRound.
/// QueuePriorityList takes a Dictionary&lt;string, int&gt;, the type that
/// IQueuePriorityMaker.GetPriorityQueue returns.
/// </summary>
internal interface IFightModel
{
	void FightInit( System.Collections.Generic.List<SelfFaculty>  teamList ,
	                System.Collections.Generic.List<RivalFaculty> rivalList , 
	                System.Collections.Generic.List<NPCFaculty> npcList , 
	                ulong seed );
	void QueuePriorityList( System.Collections.Generic.Dictionary<string , int> QueueSortList );
}
/// <summary>
/// Each callback passes a bool plus an int. For onReceivedFriendList that int is named type, and
/// the search callback also carries a FriendProfile.
/// </summary>
public interface IFriendDelegate
{
	void onReceivedFriendList(bool v, int type);
	void onReceivedAcceptFriend(bool v , int erroid);
	void onReceivedRemoveFriend(bool v , int erroid);
	void onReceivedRequestFriend(bool v , int errorid);
	void onReceivedRejectFriend(bool v , int errorid);
	void onReceivedSearchFriend(bool v , int errorid ,FriendProfile p);
}
/// <summary>
/// Gacha results arrive as a List&lt;int&gt;, failures as an int error id, and exchange as a bool
/// plus an int.
/// </summary>
public interface IGachaManagerDelegate
{
	void DidRecivedGacha(System.Collections.Generic.List<int> list);
	void DidRecivedGachaFail(int errorid);
	void DidRecivedExchange(bool success , int errorid);
}
public interface IGameStageManagerDelegate
{
	void DidSelectedStage(StageData data);
	void DidClearStage(StageData data);
}
/// <summary>
/// Supplies only the item count; item creation and sizing live on IGridViewDelegate.
/// </summary>
public interface IGridViewDataSourceDelegate
{
	int              numberOfItems(GridView gridveiew);
}
/// <summary>
/// The click and update callbacks carry a Vector2 offset besides the index. The size callback takes
/// only the GridView, with no index, unlike tableViewCellWithSize in CCTableViewDelegate.
/// </summary>
public interface IGridViewDelegate
{
	void              gridViewItemDidLongPress(GridView gridview , GridViewItem cell , int idx );
	void              gridViewItemDidClick(GridView gridview , GridViewItem  cell ,int idx, UnityEngine.Vector2 offset );
	void              gridViewDidUpdateCell(GridView gridview , GridViewItem cell , int idx , UnityEngine.Vector2 offset );
	UnityEngine.Vector2        gridViewDidCreateItemSize(GridView   gridview);
	GridViewItem      gridViewDidCreateItem(GridView gridview , int idx );


}
/// <summary>
/// Creation takes two int role indexes; the other four members take no arguments and return
/// nothing.
/// </summary>
internal interface IGroupAttack
{
	void GroupAttackCreate(int roleOrignalIndex1 ,int roleOriginalIndex2 );
	void BeginGroupLink();
	void EndGroupLink();
	void TriggerGroupAttack();
	void FinishedGroupAttack();
}
internal interface IGroupAttackMachine
{
	void CreateGroupAttack( IGroupAttack groupAttack );
}
/// <summary>
/// Ascend and descend pairs take consecutive values, with ascending on the even value (HP_ASCEND =
/// 0, HP_DESCEND = 1 … DODEG_DESCEND = 9). NONE is set explicitly to -1, outside that run.
/// </summary>
public enum INDEX_PROPERTY
{
	HP_ASCEND = 0,
	HP_DESCEND,
	HP_PERCENT_ASCEND,
	HP_PERCENT_DESCEND,
	ATTACK_ASCEND,
	ATTACK_DESCEND,
	SPEED_ASCEND,
	SPEED_DESCEND,
	DODEG_ASCEND,
	DODEG_DESCEND,
	NONE = -1,
};

/// <summary>
/// The last parameter defaults to null, so callers may pass only the first five arguments.
/// </summary>
public interface IParticleLauncher
{
	void LaunchParticle_Attack(System.Collections.Generic.List<UnityEngine.Vector3> from ,
	                           System.Collections.Generic.List<UnityEngine.Vector3> to , 
	                           System.Collections.Generic.Dictionary <UnityEngine.Vector3 , int> particleID ,
	                           System.Collections.Generic.List<bool> attackSuccess ,
	                           ParticleHit Del ,
	                           System.Collections.ArrayList paramers = null);
}
/// <summary>
/// GetPriorityQueue returns a Dictionary&lt;string, int&gt;. StopQueueRefresh, StartQueueRefresh
/// and GetRefreshQueue take no arguments.
/// </summary>
internal interface IQueuePriorityMaker
{

	System.Collections.Generic.Dictionary <string , int> GetPriorityQueue(System.Collections.Generic.List<SelfFaculty>  pSelfFaculties , 
	                                                                      System.Collections.Generic.List<RivalFaculty> pRivalFaculties);
	void QueueImpactHandling(int            triggerType , object       triggerContent);
	void ReCalculateActionPoint(System.Collections.Generic.List<string> actionSide, System.Collections.Generic.List<SelfFaculty>  pSelfFaculties , 
	                            System.Collections.Generic.List<RivalFaculty> pRivalFaculties);
	void ExchangeActionPointSync(     FightEventCenter.ExchangePositionContent exchangeContent);
	void LinkTogetherTrigger(System.Collections.Generic.List<string> linkage);
	void SplitupGroupLink(System.Collections.Generic.List<string> linkage);
	void StopQueueRefresh();
	void StartQueueRefresh();
	bool GetRefreshQueue();
}
/// <summary>
/// Parses one UnityNetwork.ByteArray.
/// </summary>
public interface IReceivePacket
{
	void Parse(UnityNetwork.ByteArray bytes);
}
public interface IRotateDone
{
	void OnCardRotateRevertDone(int cardId);
	void OnCardRotateDone(int cardId);
}
public interface IScrollViewDelegate
{
	void gridViewScrollBegin(GridView  gridview);
	void gridViewScrollEnd(GridView    gridview);
}
/// <summary>
/// BuildPacket takes a short header and any number of values through params, including none;
/// GetHead returns the same short type.
/// </summary>
public interface ISendPacket
{
	void BuildPacket(short header , params object[] values);
	UnityNetwork.ByteArray GetBody();
	short GetHead();
}
public interface IShopDelegate
{
	void onReceivedPurchaseItem(bool v, int type);
	void onReceivedStockChange();
}
internal interface IStarsCellList
{
	GameObject StarForge(int availableStars , int  grayStars );
}
/// <summary>
/// Handler has only a setter, so implementers accept an Action&lt;object[]&gt; but expose no way to
/// read it back.
/// </summary>
public interface ISubscriber
{
	System.Action<object[]> Handler{ set; }
	void Unsubscribe();
}
public interface ITouchEventDelegate
{
	void FensalixOnLongPressDelegate(FensalixBase b);
}
/// <summary>
/// GOLD = 1 through CARD_SLOT = 12; no member has the value 0.
/// </summary>
public enum ItemType
{
	GOLD = 1,
	MONEY,
	SUPPLIES,
	HONORS,
	REPAIR_POINT,
	DRAW_CARD_COUPONS,
	MAP_PUZZLE,
	CARD,
	CARD_COUPON,
	VIP_PACKAGE,
	GIFTPACK,
	CARD_SLOT,
};
