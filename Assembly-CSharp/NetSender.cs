/*
 * Builds and sends client-to-server requests from one shared instance. Most methods create a
 * request-specific packet object, fill it with a PacketProtocol id and the call's arguments
 * (through BuildPacket, or through the constructor for the PvP requests), and pass it to
 * Globals.Instance.NetManager.SendData. No method waits for or returns a reply. A few read shared
 * client state instead of taking it as arguments: the login type and two UUID entries from
 * Profile.sharedProfile, and the team list from TeamManager.shareManager. getDeviceType supplies
 * the device code that registration and third-party login send.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Security.Cryptography;
    
    public class NetSender
    {
        /// <summary>
        /// Created once by the static initializer when NetSender is first used. The private
        /// constructor below stops other code from making a second instance, so every request goes
        /// out through this one object.
        /// </summary>
        private static readonly NetSender instance = new NetSender();
        private NetSender()
        {
        }

        /// <summary>
        /// Returns the shared sender. It has no instance fields, so any caller may use it at any
        /// time without setup.
        /// </summary>
        public static NetSender Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Security key request (1111). It passes null in place of payload arguments, so only the
        /// protocol id comes from here.
        /// </summary>
        public void privateKeyRequest()
        {
            C2S1111PrivateKeyRequest receivedObj = new C2S1111PrivateKeyRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SSecurityKeyRequest, null);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Quick login (1011) by device id. When the caller omits them, deviceType defaults to 3
        /// and serverid to 0; register and send3rdLogin instead take the type from getDeviceType,
        /// which gives 0.
        /// </summary>
        public void quickLogin(string devid , int deviceType = 3, int serverid = 0)
        {
            C2S1011QuickLogin receivedObj = new C2S1011QuickLogin();
            receivedObj.BuildPacket(PacketProtocol.C2SQuickLogin , devid , deviceType , serverid);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Registration (1012). The device type is not a parameter: it always comes from
        /// getDeviceType, so every registration sends 0 after the username, password and device id.
        /// </summary>
        public void register(string username, string pw, string deviceid)
        {
            C2S1012Register d = new C2S1012Register();
            d.BuildPacket(PacketProtocol.C2SRegister, username, pw, deviceid, getDeviceType());
            Globals.Instance.NetManager.SendData(d);
        }

        /// <summary>
        /// Account and password login (1013). Unlike quickLogin and register, it sends no device id
        /// or device type.
        /// </summary>
        public void Login(string account , string password)
        {
            C2S1013Login d = new C2S1013Login();
            d.BuildPacket(PacketProtocol.C2SLogin , account , password);
            Globals.Instance.NetManager.SendData(d);
        }

		/// <summary>
		/// Third-party login (1014). The device id is read from Unity's
		/// SystemInfo.deviceUniqueIdentifier and the device type from getDeviceType, so only the
		/// account, token and partytype come from the caller.
		/// </summary>
		public void send3rdLogin(string account ,string token, int partytype)
		{
            C2S1014PartyLogin d = new C2S1014PartyLogin();
            int deviceType = getDeviceType();
            d.BuildPacket(PacketProtocol.C2SPartyLogin , account , token , partytype , SystemInfo.deviceUniqueIdentifier , deviceType );
            Globals.Instance.NetManager.SendData(d);				
		}
       

        /// <summary>
        /// Logout (1015). The first value sent is a flag chosen by
        /// Profile.sharedProfile.loginType(), and the fields that follow it depend on that flag.
        /// </summary>
        public void sendLogout(string name , string pw)
        {
            C2S1015Logout receivedObj = new C2S1015Logout();
            // Email accounts send false with the given name and password. Any other login type
            // sends true, the name, and the integer 1 where the password would go, so pw is not
            // used in that branch.
            if(Profile.sharedProfile.loginType().Equals(GameDefine.LoginType.LOGINTYPE_EMAIL))
            {
                receivedObj.BuildPacket(PacketProtocol.C2SLogout , false , name , pw);
            }else{
                receivedObj.BuildPacket(PacketProtocol.C2SLogout , true , name , 1);
            }

            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Sends the chosen card index (1017) as given; this method does no range check.
        /// </summary>
        public void sendCardSelection(int index) {
           
           	C2S1017SelectCard d = new C2S1017SelectCard();
        		d.BuildPacket(PacketProtocol.C2SSelectCard, index);
        		Globals.Instance.NetManager.SendData(d);  
        }

        /// <summary>
        /// Sets or clears the lock flag b on the card with this uid (4021).
        /// </summary>
        public void sendLockCard(string carduid , bool b)
        {
            C2S4021RequestCardLock receivedObj = new C2S4021RequestCardLock();
            receivedObj.BuildPacket(PacketProtocol.C2SLockCardRequest,carduid , b);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Email binding (1032) for the current account, using the given username and password.
        /// </summary>
        public void sendBindEmailRequest(string username , string password)
        {
            C2S1032BindEmailRequest receivedObj = new C2S1032BindEmailRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SBindEmailRequest , username , password);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Player info request (2001). It sends whatever the shared profile holds under
        /// KEY_PROFILE_UUID at call time, not a value passed in.
        /// </summary>
        public void sendRequestPlayerInfo()
        {
        	  C2S2001RequestPlayerInfo d = new C2S2001RequestPlayerInfo();
        		d.BuildPacket(PacketProtocol.C2SPlayerInfoRequest, Profile.sharedProfile.getProfileByKey("KEY_PROFILE_UUID"));
        		Globals.Instance.NetManager.SendData(d);                      
        }

        /// <summary>
        /// Card list request (2003). The caller's packetSequence is passed through unchanged.
        /// </summary>
        public void sendRequestCardList( int packetSequence )
        {
            C2S2003RequestCardList requestCardListObj = new C2S2003RequestCardList();
            requestCardListObj.BuildPacket(PacketProtocol.C2SCardListRequest , packetSequence);
            Globals.Instance.NetManager.SendData(requestCardListObj);
        }

        /// <summary>
        /// UUID lookup (2009). Despite the local variable name, this builds
        /// C2S2009RequestPlayerUUID, not a card list packet.
        /// </summary>
        public void sendRequestPlayerUUID( string uuid )
        {
            C2S2009RequestPlayerUUID requestCardListObj = new C2S2009RequestPlayerUUID();
            requestCardListObj.BuildPacket(PacketProtocol.C2SPlayerUUIDRequest , uuid);
            Globals.Instance.NetManager.SendData(requestCardListObj);
        }

        /// <summary>
        /// Name change request (2007). This method applies no length or content check to username.
        /// </summary>
        public void sendchangePlayerName(string username )
        {
            C2S2007ChangePlayerNameRequest receivedObj = new C2S2007ChangePlayerNameRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SChangePlayerNameRequest , username);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Item list request (2005). Like sendRequestCardList, it forwards the caller's sequence
        /// number.
        /// </summary>
        public void sendRequestItemList(  int packetSequenece )
        {
            C2S2005PlayerItemRequest receivedObj = new C2S2005PlayerItemRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SItemListRequest , packetSequenece);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Team info request (5001). Like privateKeyRequest, it passes null in place of payload
        /// arguments.
        /// </summary>
        public void sendTeamInfoRequest()
        {
            C2S5001RequestTeamInfo receivedObj = new C2S5001RequestTeamInfo();
            receivedObj.BuildPacket(PacketProtocol.C2STeamInfoRequest, null);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Battle prepare (6001). It sends the sequence, the mission id, the mission type and the
        /// prepared card list, in that order.
        /// </summary>
        public void sendBattlePrepareRequest(int sequece , int missionId , int missionType , List<PrepareCardEnity> data)
        {
            C2S6001BattlePrepare receivedObj = new C2S6001BattlePrepare();
            receivedObj.BuildPacket(PacketProtocol.C2SBattlePrepare , sequece , missionId , missionType , data);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Friend list for battle preparation (6003). The player id comes from
        /// KEY_PROFILE_PLAYER_UUID, a different profile key from the KEY_PROFILE_UUID that
        /// sendRequestPlayerInfo uses; packageSeq follows it.
        /// </summary>
        public void sendBattleFriendPrepareRequest( int packageSeq )
        {
            C2S6003BattlePrepareFriendRequest receivedObj = new C2S6003BattlePrepareFriendRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SBattlePrepareFriendRequest , Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PLAYER_UUID") , packageSeq);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Team edit (5003). It sends the whole collection from TeamManager.shareManager.Teams, not
        /// only one team, together with teamIndex, so local team edits must already be applied
        /// there before this call.
        /// </summary>
        public void sendTeamEditRequest(int teamIndex)
        {
            C2S5003RequestTeamEdit receivedObj = new C2S5003RequestTeamEdit();
            receivedObj.BuildPacket(PacketProtocol.C2STeamEditRequest , TeamManager.shareManager.Teams , teamIndex);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Upgrade (4001). length is passed separately from the list, and this method does not
        /// check it against data.Count.
        /// </summary>
        public void sendUpgradeRequest(string mainCardID , int length , List<SubCardData> data)
        {
            C2S4001UpgradeRequest receivedObj = new C2S4001UpgradeRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SUpgradeRequest , mainCardID , length , data);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Refit (4003) of the main card with the sub card; both are given as id strings.
        /// </summary>
        public void sendRefitRequest(string mainCardID , string subCardID)
        {
            C2S4003RefitRequest receivedObj = new C2S4003RefitRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SRefitRequest , mainCardID , subCardID);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Evolution (4005) of mainCardID toward EvolToID, sent with the listed material cards.
        /// </summary>
        public void sendEvolRequest(string mainCardID , int EvolToID , List<CardEntity> materials)
        {
            C2S4005EvolutionRequest receivedobj = new C2S4005EvolutionRequest();
            receivedobj.BuildPacket(PacketProtocol.C2SEvolutionRequest , mainCardID , EvolToID , materials);
            Globals.Instance.NetManager.SendData(receivedobj);
        }

        /// <summary>
        /// Repair (4007). BuildPacket receives length before packetID, the reverse of this method's
        /// parameter order.
        /// </summary>
        public void sendRepairRequest(int packetID , int length, List<RepairCardData> data)
        {
            C2S4007RepairRequest repairReauest = new C2S4007RepairRequest();
            repairReauest.BuildPacket(PacketProtocol.C2SRepairRequest, length , packetID, data);
            Globals.Instance.NetManager.SendData(repairReauest);
        }

        /// <summary>
        /// Sell (4009). It uses the same order as sendRepairRequest: length reaches BuildPacket
        /// ahead of packetID.
        /// </summary>
        public void sendSellRequest(int packetID, int length, List<SellCardData> data)
        {
            C2S4009SellRequest req = new C2S4009SellRequest();
            req.BuildPacket(PacketProtocol.C2SSellRequest, length, packetID, data);
            Globals.Instance.NetManager.SendData(req);
        }

        /// <summary>
        /// Skill renewal (4017) for the main card id.
        /// </summary>
        public void sendRenewSkillRequest(string mainCardid)
        {
            C2S4017RenewSkillRequest req = new C2S4017RenewSkillRequest();
            req.BuildPacket(PacketProtocol.C2SRenewSkillRequest, mainCardid);
            Globals.Instance.NetManager.SendData(req);
        }

        /// <summary>
        /// Sends id 8003, named C2SEnterStoryRequest, through the C2S8003RaidRequest class. The
        /// order is mission id, then mission type id.
        /// </summary>
        public void sendRaidMission(int missionid , int missionTypeId)
        {
            C2S8003RaidRequest receivedObj = new C2S8003RaidRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SEnterStoryRequest , missionid , missionTypeId);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Weekly mission entry (8005). Only the mission id is sent.
        /// </summary>
        public void sendEnterWeeklyMission(int missionid)
        {
            C2S8005EnterWeeklyRequest receivedObj = new C2S8005EnterWeeklyRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SEnterWeeklyRequest , missionid);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Treasure mission entry (8007). Only the mission id is sent.
        /// </summary>
        public void sendEnterTreasureMission(int missionid)
        {
            C2S8007EnterTreasureRequest receivedObj = new C2S8007EnterTreasureRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SEnterTreasureRequest ,missionid);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Battle continue (8024). The battle is identified by mission type, mission id and battle
        /// id, in that order.
        /// </summary>
        public void sendBattleContinueRequest(int missionType , int missionId , int battleId)
        {
            C2S8024BattleContinueRequest receivedObj = new C2S8024BattleContinueRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SBattleContinueRequest, missionType , missionId , battleId );
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Show treasure (8022). The order is mission type, then mission id, the opposite of
        /// sendRaidMission's id-then-type order.
        /// </summary>
        public void sendShowTreasureRequest(int missionType , int missionId)
        {
            C2S8022ShowTreasureRequest receivedObj = new C2S8022ShowTreasureRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SShowTreasureRequest , missionType , missionId);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Mission cancel (8020). It always sends true as its single argument.
        /// </summary>
        public void sendMissionCancelRequest()
        {
            C2S8020MissionCancelRequest receivedObj = new C2S8020MissionCancelRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SMissionCancelRequest , true);
            Globals.Instance.NetManager.SendData(receivedObj);
        }
        /// <summary>
        /// Battle checkout (8019). It sends the sequence, mission and battle ids, the success flag
        /// and the damage list. The reply constant listed for it in PacketProtocol is 8010.
        /// </summary>
        public void sendBattleCheckOut(int packetSequence, int missionType, int missionId , int battleId, bool success, List<MissionCheckOutDamage> damageList)
        {
            C2S8019BattleCheckOutRequest receivedObj = new C2S8019BattleCheckOutRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SBattleCheckOutRequest , packetSequence , missionType , missionId , battleId , success , damageList);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

        /// <summary>
        /// Little battle end (8017). The result, next battle id, player money and item list go out
        /// in one packet exactly as given; nothing is checked here.
        /// </summary>
        public void sendLittleBattleRequest(int missionType , int missionId , int battleId ,bool battleSuccess ,  int nextBattleId , int playerMoney , List<LittleBattleItem> itemList)
        {
            C2S8017LittleBattleEndRequest receivedObj = new C2S8017LittleBattleEndRequest();
            receivedObj.BuildPacket(PacketProtocol.C2SLittleBattleRequest , missionType , missionId , battleId , battleSuccess , nextBattleId , playerMoney , itemList);
            Globals.Instance.NetManager.SendData(receivedObj);
        }

         /// <summary>
         /// Gacha draw (9001) of the given type at the given fee.
         /// </summary>
         public void sendGachaRequest(int Gachatype, int GachaFee)
         {
             C2S9001GachupRequest req = new C2S9001GachupRequest();
             req.BuildPacket(PacketProtocol.C2SGachaRequest, Gachatype, GachaFee);
             Globals.Instance.NetManager.SendData(req);
         }

         /// <summary>
         /// Exchange (9003) of amount units of entry ExchangeID.
         /// </summary>
         public void sendExchangeRequest(int ExchangeID, int amount)
         {
             C2S9003ExchangeRequest req = new C2S9003ExchangeRequest();
             req.BuildPacket(PacketProtocol.C2SExchanageRequest, ExchangeID, amount);
             Globals.Instance.NetManager.SendData(req);
         }

         /// <summary>
         /// Read mail (7003). mailID is turned into a string by concatenation, so 42 is sent as
         /// "42".
         /// </summary>
         public void sendReadMailRequest(int mailID)
         {
			C2S16003ReadMailRequest readMail = new C2S16003ReadMailRequest();
			readMail.BuildPacket(PacketProtocol.C2SReadMailRequest, "" + mailID);
			Globals.Instance.NetManager.SendData(readMail);
         }

		 /// <summary>
		 /// Mail list (7001). idx, lastpacket and maxMail are forwarded unchanged, in that order.
		 /// </summary>
		 public void sendMailRequest(int idx, int lastpacket, int maxMail)
		 {
			C2S16001MailRequest mail = new C2S16001MailRequest();
			mail.BuildPacket(PacketProtocol.C2SMailRequest, idx, lastpacket, maxMail);
			Globals.Instance.NetManager.SendData(mail);
		 }

        public void sendIAPRequest(int currentpackage, int totalPacket, string orderid , string purchaseToken , int iapShopType , int shopitemid , int platformType)
         {
         }

         /// <summary>
         /// Despite its name, this sends the shop limit count request (9203) for the given shop
         /// type.
         /// </summary>
         public void sendShopListRequest(int type)
         {
             C2S9203ShopLimitCountRequest req = new C2S9203ShopLimitCountRequest();
             req.BuildPacket(PacketProtocol.C2SShopLimitCountRequest, type);
             Globals.Instance.NetManager.SendData(req);
         }

         /// <summary>
         /// Purchase (9205) of shopitemid from shop type shoptype.
         /// </summary>
         public void sendShopPurchaseRequest(int shoptype, int shopitemid)
         {
             C2S9205PurchaseItemRequest req = new C2S9205PurchaseItemRequest();
             req.BuildPacket(PacketProtocol.C2SShopItemPurchaseRequest, shoptype, shopitemid);
             Globals.Instance.NetManager.SendData(req);
         }

         /// <summary>
         /// Each friend method from here to sendRejectFriendRequest sends one odd id between 2011
         /// and 2023 with a single player uuid. The exception is sendFriendListRequest, which sends
         /// a type and an index.
         /// </summary>
         public void sendAcceptFriend(string uuid)
         {
             C2S12005AcceptFriendRequest req = new C2S12005AcceptFriendRequest();
             req.BuildPacket(PacketProtocol.C2SAcceptFriendRequest, uuid);
             Globals.Instance.NetManager.SendData(req);
         }

         public void sendRemoveFriend(string uuid)
         {
             C2S12003RemoveFriendRequest req = new C2S12003RemoveFriendRequest();
             req.BuildPacket(PacketProtocol.C2SRemoveFriendRequest, uuid);
             Globals.Instance.NetManager.SendData(req);
         }

         public void sendFriendListRequest(int type, int index)
         {
             C2S12001FriendListRequest req = new C2S12001FriendListRequest();
             req.BuildPacket(PacketProtocol.C2SFriendListRequest, type, index);
             Globals.Instance.NetManager.SendData(req);
         }

         public void sendSearchFriendRequest(string uuid)
         {
             C2S12009SearchFriendRequest req = new C2S12009SearchFriendRequest();
             req.BuildPacket(PacketProtocol.C2SSearchFriendRequest, uuid);
             Globals.Instance.NetManager.SendData(req);
         }

         public void sendFriendProfileRequest(string uuid)
         {
             C2S12011FriendProfileRequest req = new C2S12011FriendProfileRequest();
             req.BuildPacket(PacketProtocol.C2SFriendProfileRequest, uuid);
             Globals.Instance.NetManager.SendData(req);
         }

         public void sendMakeFriendRequest(string uuid)
         {
             C2S12007MakeFriendRequest req = new C2S12007MakeFriendRequest();
             req.BuildPacket(PacketProtocol.C2SMakeFriendRequest, uuid);
             Globals.Instance.NetManager.SendData(req);
         }

         /// <summary>
         /// Reject (2023). Its packet class is numbered 2023, matching its id, while the other
         /// friend packet classes use 12xxx numbers.
         /// </summary>
         public void sendRejectFriendRequest(string uuid)
         {
             C2S2023RejectFriendRequest req = new C2S2023RejectFriendRequest();
             req.BuildPacket(PacketProtocol.C2SRejectFriendRequest, uuid);
             Globals.Instance.NetManager.SendData(req);
         }

        /// <summary>
        /// Leader update (4015) that names carduid as the leader.
        /// </summary>
        public void sendChangeLeader(string carduid)
        {
            C2S4015UpdateLeaderRequest req =  new C2S4015UpdateLeaderRequest();
            req.BuildPacket(PacketProtocol.C2SUpdateLeaderRequest,carduid);
            Globals.Instance.NetManager.SendData(req);
        }

        /// <summary>
        /// Leader request (4019) for carduid. Its protocol id is separate from sendChangeLeader's
        /// 4015.
        /// </summary>
        public void sendRequestLeader(string carduid)
        {
            C2S4019LeaderRequest req = new C2S4019LeaderRequest();
            req.BuildPacket(PacketProtocol.C2SRequestLeaderRequest , carduid);
            Globals.Instance.NetManager.SendData(req);
        }


        /// <summary>
        /// Test request sending id 9901 with no payload arguments.
        /// </summary>
        public void sendAddCardLimitRequest()
        {
            C2S9901TestAddCardLimitRequest req = new C2S9901TestAddCardLimitRequest();
            req.BuildPacket(PacketProtocol.S2CTestAddCardLimitRequest);
            Globals.Instance.NetManager.SendData(req);
        }

        /// <summary>
        /// Test request sending id 9903 with no payload arguments.
        /// </summary>
        public void sendRecoverRepairPtRequest()
        {
            C2S9903TestRecoverRepairPointRequest req = new C2S9903TestRecoverRepairPointRequest();
            req.BuildPacket(PacketProtocol.S2CTestRecoverRepairPointRequest);
            Globals.Instance.NetManager.SendData(req);
        }

        /// <summary>
        /// Heartbeat (1201) with no payload. How often it is sent is up to the caller.
        /// </summary>
        public void sendHeartBeat()
        {
        	C2S1201HeartBeatMessage message = new C2S1201HeartBeatMessage();
        	message.BuildPacket(PacketProtocol.C2SHeartBeatMessage);
        	Globals.Instance.NetManager.SendData(message);
        }

        /// <summary>
        /// Heartbeat pause or resume (1203), chosen by type.
        /// </summary>
        public void sendHearBeatPause(int type)
        {
         	C2S1203HeartBeatPauseAndResume res = new C2S1203HeartBeatPauseAndResume();
        	res.BuildPacket(PacketProtocol.C2SHeartBeatPause , type);
        	Globals.Instance.NetManager.SendData(res);
        }

		/// <summary>
		/// Casino play count query (3001) with no payload.
		/// </summary>
		public void sendCasinoPlayCountRequest()
		{
		 	C2S3001CasinoPlayCountRequest actionMessage = new C2S3001CasinoPlayCountRequest();
		 	actionMessage.BuildPacket(PacketProtocol.C2SCasinoPlayCountRequest);
		 	Globals.Instance.NetManager.SendData(actionMessage);
		}

		/// <summary>
		/// Play count refill (3003) for gameId.
		/// </summary>
		public void sendRefillPlayCountRequest(int gameId)
		{
	 		C2S3003RefillPlayCountRequest packet = new C2S3003RefillPlayCountRequest();
	 		packet.BuildPacket(PacketProtocol.C2SRefillPlayCountRequest , gameId);
	 		Globals.Instance.NetManager.SendData(packet);
		}

		/// <summary>
		/// Cancel (3005) of mini game gameId.
		/// </summary>
		public void sendCancelMiniGameRequest(int gameId)
		{
			C2S3005CancelMiniGameRequest packet = new C2S3005CancelMiniGameRequest();
			packet.BuildPacket(PacketProtocol.C2SCancelMiniGameRequest , gameId);
			Globals.Instance.NetManager.SendData(packet);
		}

		/// <summary>
		/// Mini game 1 start (3011). It sends the difficulty, the chosen card uuids and packageNo.
		/// </summary>
		public void sendMiniGame1StartRequest(int difficulty , List<string> cardUUID , int packageNo)
		{
			C2S3011MiniGame1StartRequest packet = new C2S3011MiniGame1StartRequest();
			packet.BuildPacket(PacketProtocol.C2SMiniGame1StartRequest , difficulty , cardUUID , packageNo);
			Globals.Instance.NetManager.SendData(packet);
		}

		/// <summary>
		/// Mini game 1 finish (3013). It sends the player's card order list.
		/// </summary>
		public void sendMiniGame1FinishRequest(List<int> cardOrder)
		{
			C2S3013MiniGame1FinishRequest packet = new C2S3013MiniGame1FinishRequest();
			packet.BuildPacket(PacketProtocol.C2SMiniGame1FinishRequest , cardOrder);
			Globals.Instance.NetManager.SendData(packet);

		}

		/// <summary>
		/// Mini game 1 final dual step (3015) with the selected card.
		/// </summary>
		public void sendMiniGame1FinalDualRequest(int selectCard)
		{
			C2S3015MiniGame1FinalDualRequest packet = new C2S3015MiniGame1FinalDualRequest();
			packet.BuildPacket(PacketProtocol.C2SMiniGame1FinalDualRequest , selectCard);
			Globals.Instance.NetManager.SendData(packet);
		}

		/// <summary>
		/// Mini game 1 exchange (3018). The id skips 3017, which PacketProtocol uses for
		/// S2CMiniGame1EndPush.
		/// </summary>
		public void sendMiniGame1ExchangeRequest(int selectCard)
		{
			C2S3018MiniGame1ExchangeRequest packet = new C2S3018MiniGame1ExchangeRequest();
			packet.BuildPacket(PacketProtocol.C2SMiniGame1ExchangeRequest , selectCard);
			Globals.Instance.NetManager.SendData(packet);
		}

		/// <summary>
		/// Tutorial gift (2101). The flag v is sent as is; the id constant carries the S2C prefix.
		/// </summary>
		public void sendSkipTutorial (bool v)
		{
			C2S2101TutorialGiftRequest packet = new C2S2101TutorialGiftRequest();
			packet.BuildPacket (PacketProtocol.S2CTutorialGiftRequest, v);
			Globals.Instance.NetManager.SendData (packet);
		}

		/// <summary>
		/// The PvP requests from here on receive their protocol id and values in the packet
		/// constructor instead of through a separate BuildPacket call.
		/// </summary>
		public void sendPVPInfoRequest()
		{
			C2S6101PVPInfoRequest requestPacket = new C2S6101PVPInfoRequest(PacketProtocol.C2SPVPInfoRequest );
			Globals.Instance.NetManager.SendData(requestPacket);
		}

		/// <summary>
		/// Random rival (6103). It uses the general FensalixSendPacket class with nextpacket as its
		/// only value.
		/// </summary>
		public void sendRandomRivalRequest(int nextpacket)
		{
			FensalixSendPacket request = new FensalixSendPacket(PacketProtocol.C2SPVPGetRandomRivalRequest , nextpacket);
			Globals.Instance.NetManager.SendData(request);			
		}

		/// <summary>
		/// PvP team setup (6105) from the given Team object.
		/// </summary>
		public void sendPVPTeamEditRequest(Team t)
		{
			C2S6105PVPSetTeamRequest pvpTeamRequest = new C2S6105PVPSetTeamRequest(PacketProtocol.C2SPVPSetTeamRequest ,t);
			Globals.Instance.NetManager.SendData(pvpTeamRequest);				
		}

		/// <summary>
		/// PvP battle count refill (6107) with no values.
		/// </summary>
		public void sendPVPRefillCountRequest()
		{
			C2S6107PVPRefillCountRequest refillPvpCountRequest = new C2S6107PVPRefillCountRequest(PacketProtocol.C2SPVPRefillBattleCountRequest);
			Globals.Instance.NetManager.SendData(refillPvpCountRequest);	
		}

		/// <summary>
		/// PvP start (6121). The values array goes to the packet constructor unchanged, so
		/// C2S6121PVPStartRequest defines its layout, not this method.
		/// </summary>
		public void sendStartPVPRequest(params object[] values)
		{
			C2S6121PVPStartRequest startRequest = new C2S6121PVPStartRequest(PacketProtocol.C2SPVPStartRequest , values);
			Globals.Instance.NetManager.SendData(startRequest);	
		}

		/// <summary>
		/// PvP history list (6111). The values are forwarded unchanged.
		/// </summary>
		public void sendHistoryRequest(params object[] values)
		{
			C2S6111PVPHistoryListRequest historyrequest = new C2S6111PVPHistoryListRequest(PacketProtocol.C2SPVPGetHistoryListRequest , values);
			Globals.Instance.NetManager.SendData(historyrequest);
		}

		/// <summary>
		/// PvP history detail (6115). The values are forwarded unchanged.
		/// </summary>
		public void sendHistoryDetailRequest(params object[] values)
		{
			C2S6115HistoryDetailRequest historyDetailrequest = new C2S6115HistoryDetailRequest(PacketProtocol.C2SPVPGetHistoryDetailRequest , values);
			Globals.Instance.NetManager.SendData(historyDetailrequest);
		}
        

    	/// <summary>
    	/// Device type code sent by register and send3rdLogin. It returns 0 on every call, because
    	/// the 3 assigned first is overwritten before the return.
    	/// </summary>
    	public static int getDeviceType()
    	{
			int deviceType = 3;
			deviceType = 0;
          
      		return deviceType;
    	}
    }
