/// <summary>
/// Holds the numeric message ids as short constants used to build, split and match packets. Most
/// requests pair with a reply one higher, such as 6001/6002. Exceptions include battle checkout
/// 8019/8010, email binding 1032/1036, logout 1015 with no reply constant, and push ids such as
/// 8011–8015 and 3017 that have no request. A few request ids carry an S2C prefix (2101, 9901,
/// 9903). PacketManager keys its dictionaries and its switch by these values.
/// </summary>
public class PacketProtocol{
    
	
	public const short C2SQuickLogin = 1011;
	public const short C2SRegister = 1012;
	public const short C2SLogin = 1013;
    public const short C2SPartyLogin = 1014;
	public const short S2CCommonReply = 1016;

	public const short C2SLogout = 1015;
	
	public const short C2SSelectCard = 1017;
	public const short S2CSelectCardReply = 1018;

	public const short C2SHeartBeatMessage = 1201;
	public const short C2SHeartBeatPause = 1203;

	// Account-Email
	public const short C2SBindEmailRequest = 1032;
	public const short S2CBindEmailResponse = 1036;

	public const short C2SSecurityKeyRequest = 1111;
	public const short S2CSecurityKeyResponse = 1112;

	// Get Tutorial Gift
	public const short S2CTutorialGiftRequest = 2101;
	public const short S2CTutorialGiftResponse = 2102;

    //Player
	public const short S2CPlayerInfoReponse = 2002;
	public const short C2SPlayerInfoRequest = 2001;

    //Card List
	public const short S2CCardListReponse = 2004;
	public const short C2SCardListRequest = 2003;

    //Item List
	public const short S2CItemListReponse = 2006;
	public const short C2SItemListRequest = 2005;

    public const short C2SCasinoPlayCountRequest = 3001;
    public const short S2CCasinoPlayCountResponse = 3002;

    public const short C2SRefillPlayCountRequest = 3003;
    public const short S2CRefillPlayCountResponse = 3004;

    public const short C2SCancelMiniGameRequest = 3005;
    public const short S2CCancelMiniGameResponse = 3006;

    public const short C2SMiniGame1StartRequest = 3011;
    public const short S2CMiniGame1StartResponse = 3012;

    public const short C2SMiniGame1FinishRequest = 3013;
    public const short S2CMiniGame1FinishResponse = 3014;

    public const short C2SMiniGame1FinalDualRequest = 3015;
    public const short S2CMiniGame1FinalDualResponse = 3016;

    public const short S2CMiniGame1EndPush = 3017;

    public const short C2SMiniGame1ExchangeRequest = 3018;
    public const short S2CMiniGame1ExchangeResponse = 3019;

    public const short C2SLockCardRequest = 4021;
    public const short S2CLockCardResponse = 4022;
	
	public const short C2SChangePlayerNameRequest = 2007;
	public const short S2CChangePlayerNameResponse = 2008;
	
	public const short C2SPlayerUUIDRequest = 2009;
	public const short S2CPlayerUUIDResponse = 2010;
		
	public const short C2SBattlePrepare = 6001;
	public const short S2CBattlePrepareReponse = 6002;

	public const short C2SBattlePrepareFriendRequest = 6003;
	public const short S2CBattlePrepareFriendReponse = 6004;
		
	//Evol Upgrade
	public const short C2SUpgradeRequest = 4001;
	public const short S2CUpgradeResponse = 4002;
	
	public const short C2SRefitRequest = 4003;
	public const short S2CRefitResponse = 4004;
	
	public const short C2SEvolutionRequest = 4005;
	public const short S2CEvolutionResponse = 4006;
	
	public const short C2SRepairRequest = 4007;
	public const short S2CRepairResponse = 4008;
	
	public const short C2SSellRequest = 4009;
	public const short S2CSellResponse = 4010;
	
	public const short S2CCardListUpdateResponse = 4011;
	public const short S2CUpdatePlayerPropertyResponse = 4012;
	
	public const short S2CItemListPush = 4013;

	public const short S2CUpdateLeaderResponse = 4016;
	public const short C2SUpdateLeaderRequest = 4015;

	public const short C2SRenewSkillRequest = 4017;
	public const short S2CRenewSkillResponse = 4018;
	
	public const short S2CRequestLeaderResponse = 4020;
	public const short C2SRequestLeaderRequest = 4019;

	// Team
	public const short S2CTeamInfoReponse = 5002;
	public const short C2STeamInfoRequest = 5001;
	
	public const short S2CTeamEditReponse = 5004;
	public const short C2STeamEditRequest = 5003;

	//Test 
	public const short S2CTestAddCardLimitRequest = 9901;
	public const short S2CTestRecoverRepairPointRequest = 9903;
    

	// Mission	
	public const short C2SBattleContinueRequest = 8024;
    public const short S2CBattleContinueResponse = 8025;
	
	public const short C2SShowTreasureRequest = 8022;
	public const short S2CShowTreasureResponse = 8023;

	public const short C2SMissionCancelRequest = 8020;
	public const short S2CMissionCancelResponse = 8021;	

	public const short C2SEnterStoryRequest = 8003;
	public const short S2CEnterStoryResponse = 8004;
	
	public const short C2SEnterWeeklyRequest = 8005;
	public const short S2CEnterWeeklyResponse = 8006;

	public const short C2SEnterTreasureRequest = 8007;
	public const short S2CEnterTreasureResponse = 8008;
	
	public const short S2CEndMissionPush = 8011;
	public const short S2CEndTreasurePush = 8012;
	public const short S2CEndBigBossPush = 8013;
	public const short S2CEndWeeklyPush = 8014;
	public const short S2CStartBattlePush = 8015;

	public const short C2SLittleBattleRequest = 8017;
	public const short S2CLittleBattleResponse = 8018;

	public const short C2SBattleCheckOutRequest = 8019;
	public const short S2CBattleCheckOUtResponse = 8010;	
	
	public const short C2SGachaRequest = 9001;
	public const short S2CGachaResponse = 9002;
	
	public const short C2SExchanageRequest = 9003;
	public const short S2CExchanageResponse = 9004;	
	
	public const short C2SIAPPurchaseRequest = 9201;
	public const short S2CIAPPurchaseResponse = 9202;
	
	public const short C2SShopLimitCountRequest = 9203;
	public const short S2CShopLimitCountResponse = 9204;
	
	public const short C2SShopItemPurchaseRequest = 9205;
	public const short S2CShopItemPurchaseResponse = 9206;
		
	public const short C2SFriendListRequest = 2011;
	public const short C2SRemoveFriendRequest = 2013;
	public const short C2SAcceptFriendRequest = 2015;
	public const short C2SMakeFriendRequest = 2017;
	public const short C2SSearchFriendRequest = 2019;
	public const short C2SFriendProfileRequest = 2021;
	public const short C2SRejectFriendRequest = 2023;
	
	public const short S2CFriendListResponse = 2012;
	public const short S2CRemoveFriendResponse = 2014;
	public const short S2CAcceptFriendResponse = 2016;
	public const short S2CMakeFriendResponse = 2018;
	public const short S2CSearchFriendResponse = 2020;
	public const short S2CFriendProfileResponse = 2022;
	public const short S2CRejectFriendResponse = 2024;
	
	
	public const short C2SMailRequest = 7001;
	public const short S2CMailResponse = 7002;
	
	public const short C2SReadMailRequest = 7003;
	public const short S2CReadMailResponse = 7004;

	
	public const short C2SPVPInfoRequest = 6101;
	public const short S2CPVPInfoResponse = 6102;
	
	public const short C2SPVPGetRandomRivalRequest = 6103;
	public const short S2CPVPGetRandomRivalResponse = 6104;
	
	public const short C2SPVPSetTeamRequest = 6105;
	public const short S2CPVPSetTeamResponse = 6106;
	
	public const short C2SPVPRefillBattleCountRequest = 6107;
	public const short S2CPVPRefillBattleCountResponse = 6108;
	
	public const short C2SPVPGetHistoryListRequest = 6111;
	public const short S2CPVPGetHistoryListResponse = 6112;
	
	public const short C2SPVPGetHistoryDetailRequest = 6115;
	public const short S2CPVPGetHistoryDetailResponse = 6116;
	
	public const short C2SPVPStartRequest = 6121;
	public const short S2CPVPStartResponse = 6122;
	
	public const short C2SPVPFinishRequest = 6123;
	public const short S2CPVPFinishResponse = 6124;
}
