/*
 * Connects one TCP client to the game server, sends packets and feeds decoded server responses
 * into the game's managers. ConnectWithServer starts the socket, a recurring heartbeat and a
 * one-shot reply timeout, and ConnectionReady marks the link live once the socket is up. Received
 * packets are only queued by ReceiveData; Update drains one per frame into handlePacket, which
 * decrypts each payload by command id, parses it into a typed response and passes it to
 * NetReceiver, PVPManager or FensalixNetReceiver. The shared m_state field gates connecting, pause
 * notices and the per-frame work, and the class also reacts to alert button clicks and app pause
 * and resume.
 */
using System;
using System.Net.Sockets;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Unity component that owns the server connection; it also implements AlertManagerDelegate so
/// AlertMgr can report button clicks on the alerts this class raises.
/// </summary>
public class NetManager : MonoBehaviour, AlertManagerDelegate
{
    /// <summary>
    /// Seconds StartHeartBeat waits between heartbeats, so the first beat goes out a full minute
    /// after connecting, not at once.
    /// </summary>
    const float HEART_BEAT = 60f;

    /// <summary>
    /// Connection lifecycle kept in m_state; ConnectWithServer only acts from NotConnect,
    /// ConnectionReady sets Connected, and Update sets Disconnected when the socket drops.
    /// </summary>
    public enum ConnectionState
    {
        NotConnect,
        Connecting,
        Connected,
        Pause,
        Disconnected,
    }

    /// <summary>
    /// Values sent as plain ints by sendHearBeatPause when the app goes to the background (1) or
    /// returns (2).
    /// </summary>
    public enum HeartBeatPause
    {
        Pause = 1,
        Resume = 2,
    }

    /// <summary>
    /// Non-generic queue of PacketData filled by ReceiveData and drained by Update, so packet
    /// handling is deferred to the frame loop instead of running inside the receive callback.
    /// </summary>
    Queue recvCommandQueue = new Queue();
    public float packetHandleTimer = 15f;

    /// <summary>
    /// Created in Awake, so ConnectWithServer and SendData rely on Awake having run first.
    /// </summary>
    private NetTCPClient tcpClient;

    #region connection
    /// <summary>
    /// Socket handed over in ConnectionReady; it stays null until then, which Update checks before
    /// touching it.
    /// </summary>
    private Socket netSocket;
    #endregion

    /// <summary>
    /// Subscriptions made in Start for player info request events; holding them keeps their Handler
    /// assignments reachable.
    /// </summary>
    private ISubscriber playerInfoFail;

    private ISubscriber playerInfoSuccess;

    /// <summary>
    /// Loading view shown while connecting; set only when null so repeated connect attempts reuse
    /// it, and cleared by StartWaitSocketReply or hideLoadingView.
    /// </summary>
    private DefaultLoadingView loading;

    /// <summary>
    /// Starts as NotConnect, the enum's first value and so its default.
    /// </summary>
    private ConnectionState m_state;



    public NetManager()
    {

    }


    /// <summary>
    /// Closes the client and then the socket; netSocket is only assigned in ConnectionReady, so
    /// this needs a completed connection, and m_state is left as it was.
    /// </summary>
    public void DisconnectWithServer()
    {
        tcpClient.Disconnect(0);
        netSocket.Close();
    }


    /// <summary>
    /// Opens the connection only when m_state is NotConnect, so once Connected or Disconnected
    /// further calls do nothing; on an exception during setup the error is logged and the state
    /// stays NotConnect, allowing another attempt.
    /// </summary>
    public void ConnectWithServer(string host, int port)
    {
        if (m_state == ConnectionState.NotConnect)
        {
            try
            {
                // A loading view already on screen from an earlier attempt is kept instead of
                // stacking a second one.
                if (loading == null)
                {
                    loading = (DefaultLoadingView)CCLoadingMgr.Instance.getLoadingView(Globals.Instance.GUIManagerMobile.MainScene.gameObject);
                    loading.show();
                }

                Debug.Log("Connected with server " + host + " / " + port);
                this.m_state = ConnectionState.NotConnect;
                // ConnectionReady is passed as the connect callback; it is what moves m_state to
                // Connected and stores the socket.
                this.tcpClient.Connect(string.Format("{0}", host), port, this.ConnectionReady);
                // Every received packet goes to ReceiveData, which only queues it for Update.
                this.tcpClient.SetRecvCallBack(ReceiveData);
                // Two coroutines start together: the heartbeat repeats while the key allows, and
                // the reply watcher checks the state once after four seconds.
                StartCoroutine(StartHeartBeat());
                StartCoroutine(StartWaitSocketReply());
            }
            catch (Exception e)
            {
                Debug.LogError("Connected failed? " + e.Message);
            }
        }
    }

    /// <summary>
    /// Builds the client in Awake, which Unity runs before Start and before any other script can
    /// call ConnectWithServer on an active object.
    /// </summary>
    void Awake()
    {
        this.tcpClient = new NetTCPClient();
    }

    /// <summary>
    /// Sends one heartbeat after HEART_BEAT seconds and then restarts itself, so beats go out at
    /// 60, 120, 180 seconds and so on; the chain ends the first time privateKey reads -1 when a
    /// beat is due.
    /// </summary>
    IEnumerator StartHeartBeat()
    {

        yield return new WaitForSeconds(HEART_BEAT);


        if (XORSecurity.privateKey != -1)
        {
            NetSender.Instance.sendHeartBeat();
            StartCoroutine(StartHeartBeat());
        }
    }

    /// <summary>
    /// One-shot timeout: four seconds after connecting starts, if ConnectionReady has not yet set
    /// Connected, the loading view is removed and a dialog alert is shown; a connection that
    /// completes later does not retract that alert.
    /// </summary>
    IEnumerator StartWaitSocketReply()
    {
        yield return new WaitForSeconds(4f);

        if (this.m_state != ConnectionState.Connected)
        {
            // Clearing the field after dismiss lets the next ConnectWithServer create and show a
            // fresh loading view.
            if (this.loading != null)
            {
                this.loading.dismiss();
                this.loading = null;
            }


            // Alert named "alert"; AlertDidClickButton matches no branch for this name, so its
            // buttons only close it.
            GameObject alert = AlertMgr.getInstance.createAlert("alert", string.Empty, "連接時間過長", AlertMgr.AlertType.AlertType_Dialog,Globals.Instance.GUIManagerMobile.MainScene.gameObject);
            AlertView av = alert.GetComponent<AlertView>();
            av.show();
        }
    }

    /// <summary>
    /// Registers this object for alert clicks, hooks both FensalixNetReceiver packet delegates and
    /// subscribes to the player info success and failure events.
    /// </summary>
    void Start()
    {
        AlertMgr.getInstance.addDelegate(this);
        FensalixNetReceiver.Instance.OnReceivedPacketDataDelegate += fensalixReciverReceivedPacketData;
        FensalixNetReceiver.Instance.OnReceivedPacketDataFinishDelegate += fensalixReciverReceivedPacketDataFinish;
        playerInfoFail = EventManager.Subscribe("mainmenu:playerInfoRequestInfoFail");
        playerInfoFail.Handler = onPlayerInfoFail;

        playerInfoSuccess = EventManager.Subscribe("mainmenu:playerInfoRequestInfoSuccess");
        playerInfoSuccess.Handler = onPlayerInfoSuccess;
    }

    /// <summary>
    /// Dismisses the loading view that OnApplicationPause shows on resume after requesting player
    /// info; it asks CCLoadingMgr for the view again instead of using the loading field.
    /// </summary>
    void onPlayerInfoSuccess(params object[] objects)
    {
        // Runs only when the first event argument equals this string, so the handler throws if
        // fired with no arguments.
        if (objects[0].Equals("playerInfoRequestInfoSuccess"))
        {

            DefaultLoadingView ldv = (DefaultLoadingView)CCLoadingMgr.Instance.getLoadingView(Globals.Instance.GUIManagerMobile.MainScene.gameObject);
            Debug.Log(ldv);
            ldv.dismiss();
        }
    }

    /// <summary>
    /// Matches the failure event by its first argument but takes no action on it.
    /// </summary>
    void onPlayerInfoFail(params object[] objects)
    {
        if (objects[0].Equals("playerInfoRequestInfoFail"))
        {

        }
    }


    /// <summary>
    /// Connect callback: notifies NetReceiver, then sets Connected and stores the socket, which
    /// unlocks Update's connection check and packet draining.
    /// </summary>
    public void ConnectionReady(Socket socket)
    {
        Debug.Log("the Socket conneciton: " + socket);
        NetReceiver.instance.NetConnectedNotify();
        this.m_state = ConnectionState.Connected;
        netSocket = socket;
    }

    void OnApplicationQuit()
    {
    }

    /// <summary>
    /// Unity calls this with true when the app is backgrounded and false when it returns; it does
    /// nothing unless the connection is live.
    /// </summary>
    public void OnApplicationPause(bool pause)
    {
        if (this.m_state == ConnectionState.Connected)
        {
            if (pause)
            {
                // Tells the server the client is pausing, so the server can treat the silence from
                // the heartbeat side accordingly.
                NetSender.Instance.sendHearBeatPause((int)NetManager.HeartBeatPause.Pause);
            }
            else
            {
                // On resume the server is told first, then player info is re-requested if a player
                // is already known.
                NetSender.Instance.sendHearBeatPause((int)NetManager.HeartBeatPause.Resume);

                // Both a stored player UUID and loaded player info are required, so a fresh
                // install or a not yet logged in player skips the request and no loading view
                // appears.
                if (Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PLAYER_UUID") != null && Profile.sharedProfile.PlayerInfoData != null)
                {
                    NetSender.Instance.sendRequestPlayerInfo();
                    DefaultLoadingView ldv = (DefaultLoadingView)CCLoadingMgr.Instance.getLoadingView(Globals.Instance.GUIManagerMobile.MainScene.gameObject);
                    // This view stays up until onPlayerInfoSuccess dismisses it when the matching
                    // success event arrives.
                    ldv.show();
                }
            }
        }
    }

    /// <summary>
    /// Returns true once the packet is handed to the client; every packet except head 1111 has its
    /// body run through XORSecurity.Encrypt keyed by its head before sending.
    /// </summary>
    public bool SendData(ISendPacket sendPack)
    {
        // Head 1111 is sent with the raw body, without XOR encryption, which matches the receive
        // side where RESP_SECURITY_KEY_SEND is also read unencrypted.
        if(sendPack.GetHead()==1111){
            this.tcpClient.SendPacket(sendPack.GetHead(), sendPack.GetBody());
            Debug.Log("send security key request ID is: " + sendPack.GetHead());
            return true;
        }
        else
        {
			if(sendPack != null){
            this.tcpClient.SendPacket(sendPack.GetHead(), XORSecurity.Encrypt(sendPack.GetHead(), sendPack.GetBody()));
            Debug.Log("send package ID is: " + sendPack.GetHead());
            return true;
			}
        }
        return false;
    }

    /// <summary>
    /// Receive callback set in ConnectWithServer; it only queues the packet, and Update performs
    /// the actual handling.
    /// </summary>
    public void ReceiveData(PacketData data)
    {

        recvCommandQueue.Enqueue(data);
    }

    /// <summary>
    /// Decrypts one received packet, builds the response type chosen by its command id, parses it
    /// and hands it to the matching receiver; any exception, including an unknown id, is caught at
    /// the end and logged, so a bad packet is dropped and later packets still run.
    /// </summary>
    private void handlePacket(PacketData data)
    {
        try
        {
            short header = data.commandId;
            
            Debug.Log("Recevied command ID is: " + header);
            IReceivePacket pack = null;
            ByteArray recvBuf = null;
            // The security key response is read as received, every other command is decrypted with
            // the header as part of the key, so one id mismatch here would feed garbled bytes to
            // Parse.
            if (header == (short)ProtogCommands.RESP_SECURITY_KEY_SEND)
            {
                recvBuf = data.receiveBytes;
            }else{
                recvBuf = XORSecurity.Dencrypt(header, data.receiveBytes);
            }

            switch (header)
            {
                // The private key response is parsed but not passed to any receiver here.
                case (short)ProtogCommands.RESP_SECURITY_KEY_SEND:
                    {
                        pack = new S2C1112PrivateKeyResponse();
                        pack.Parse(recvBuf);

                        break;
                    }

                // Parsed only; no receiver is called for this response.
                case (short)ProtogCommands.RESP_GACHA_TOKEN_USING:
                    {
                        pack = new S2C1018SelectCard();
                        pack.Parse(recvBuf);
                        break;
                    }
                case (short)ProtogCommands.RESP_COMMON_RESULT:
                    {
                        pack = new S2C1016CommonPacket();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.commonResponse((S2C1016CommonPacket)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_COMMON_BIND_ACCOUNT:
                    {
                        pack = new S2C1036BindEmailResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.commonBindAccountResponse((S2C1036BindEmailResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_PLAYERINFO:
                    {
                        pack = new S2C2002PlayerInfoResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedPlayerInfo((S2C2002PlayerInfoResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_PLAYER_UUID:
                    {
                        pack = new S2C2010PlayerUUIDResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedPlayerUUID((S2C2010PlayerUUIDResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_CHANGE_PLAYER_NAME:
                    {
                        pack = new S2C2008ChangePlayerNameResponse();
                        pack.Parse(recvBuf);
						NetReceiver.instance.receivedPlayerNameChanged((S2C2008ChangePlayerNameResponse)pack);
						break;
                    }
                case (short)ProtogCommands.RESP_PLAYER_ITEM_LIST:
                    {
                        pack = new S2C2006PlayerItemResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedItemListResponse((S2C2006PlayerItemResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_PLAYER_CARDLIST:
                    {
                        pack = new S2C2004CardListResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedCardList((S2C2004CardListResponse)pack);

                        break;
                    }
                case (short)ProtogCommands.RESP_BATTLE_PRE_PARPARE:
                    {
                        pack = new S2C6002BattlePrepareResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedBattlePrepare((S2C6002BattlePrepareResponse)pack);

                        break;
                    }
                case (short)ProtogCommands.RESP_BATTLE_PREPARE_FRIEND:
                    {
                        pack = new S2C6004BattlePrepareFriendResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedBattlePrepareFriend((S2C6004BattlePrepareFriendResponse)pack);


                        break;
                    }
                case (short)ProtogCommands.RESP_TEAM_INFO:
                    {
                        pack = new S2C5002TeamInfoResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedTeamInfo((S2C5002TeamInfoResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_TEAM_EDIT:
                    {
                        pack = new S2C5004TeamEditResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedTeamEditInfo((S2C5004TeamEditResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_CARD_UPGRADE:
                    {
                        pack = new S2C4002UpgradeResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedUpgrade((S2C4002UpgradeResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_CARD_REFIT:
                    {
                        pack = new S2C4004RefitResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedRefit((S2C4004RefitResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_CARD_EVOLUTION:
                    {
                        pack = new S2C4006EvolutionResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedEvolution((S2C4006EvolutionResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_CARD_REPAIR:
                    {
                        pack = new S2C4008RepairResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedRepair((S2C4008RepairResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_CARD_SELL:
                    {
                        pack = new S2C4010SellResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedSell((S2C4010SellResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_CARD_LIST_UPDATE:
                    {
                        pack = new S2C4011CardListUpdateResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receiveCardListUpdate((S2C4011CardListUpdateResponse)pack);

                        break;
                    }
                case (short)ProtogCommands.RESP_PLAYER_PROPERTY_UPDATE:
                    {
                        pack = new S2C4012UpdatePlayerPropertyResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receiveUpdatePlayerProperty((S2C4012UpdatePlayerPropertyResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_CHANGE_LEADER:
                    {
                        pack = new S2C4016UpdateLeaderResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedLeaderChanged((S2C4016UpdateLeaderResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_RENEW_SKILL:
                    {
                        pack = new S2C4018RenewSkill();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedRenewSkill((S2C4018RenewSkill)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_LEADER:
                    {

                        pack = new S2C4020LeaderResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedLeaderRequest((S2C4020LeaderResponse)pack);
                        break;
                    }
                // Accepted with no parsing and no handler, so this id is not treated as unknown
                // and raises no exception.
                case (short)ProtogCommands.RESP_UPDATE_PASSWORD:
                    {
                        break;
                    }
                case (short)ProtogCommands.RESP_RAID:
                    {
                        pack = new S2C8004RaidResponse();
                        pack.Parse(recvBuf);

                        NetReceiver.instance.recivedRaidResponse((S2C8004RaidResponse)pack);
                        break;
                    }
                // Parsed only, without forwarding, like the treasure subscribe response below.
                case (short)ProtogCommands.RESP_SUBSCRIBE_WEEKLY:
                    {
                        pack = new S2C8006EnterWeeklyResponse();
                        pack.Parse(recvBuf);
                        break;
                    }
                case (short)ProtogCommands.RESP_SUBSCRIBE_TREASURE:
                    {
                        pack = new S2C8008EnterTreasureResponse();
                        pack.Parse(recvBuf);
                        break;
                    }
                case (short)ProtogCommands.RESP_END_MISSION_PUSH:
                    {
                        pack = new S2C8011EndMissionPush();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedEndMissionPush((S2C8011EndMissionPush)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_END_TREASURE_PUSH:
                    {
                        pack = new S2C8012EndTreasurePush();
                        pack.Parse(recvBuf);

                        NetReceiver.instance.recivedEndTreasurePush((S2C8012EndTreasurePush)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_END_BIG_BOSS_PUSH:
                    {
                        pack = new S2C8013EndBigBossPush();
                        pack.Parse(recvBuf);

                        NetReceiver.instance.recivedEndBigBossPush((S2C8013EndBigBossPush)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_END_WEEKLY_PUSH:
                    {
                        pack = new S2C8014EndWeeklyPush();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.recivedEndWeeklyPush((S2C8014EndWeeklyPush)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_ITEM_UPDATE:
                    {
                        pack = new S2C4013ItemListPush();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedPlayerItemList((S2C4013ItemListPush)pack);
                        break;
                    }

                case (short)ProtogCommands.RESP_GACHA:
                    {
                        pack = new S2C9002GachupResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedGacha((S2C9002GachupResponse)pack);

                        break;
                    }
                case (short)ProtogCommands.RESP_EXCHANGE_CARD:
                    {
                        pack = new S2C9004ExchangeResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedExchangeCard((S2C9004ExchangeResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_PURCHASE_ITEM:
                    {
                        pack = new S2C9206PurchaseItemResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedPurchaseItem((S2C9206PurchaseItemResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_IAP:
                    {
                        pack = new S2C9202IAPResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedIAP((S2C9202IAPResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_SHOP_LIMIT_COUNT:
                    {
                        pack = new S2C9204ShopLimitCountResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedShopStockChange((S2C9204ShopLimitCountResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MAIL_READ:
                    {
                        pack = new S2C16004ReadMailResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedReadMail((S2C16004ReadMailResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MAIL:
                    {
                        pack = new S2C16002MailResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedMail((S2C16002MailResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_FRIEND_LIST:
                    {
                        pack = new S2C12002FriendListResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedFriendList((S2C12002FriendListResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_REMOVE_FRIEND:
                    {
                        pack = new S2C12004RemoveResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedRemoveFriend((S2C12004RemoveResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_ACCEPT_FRIEND:
                    {
                        pack = new S2C12006AcceptFriendResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedAcceptFriend((S2C12006AcceptFriendResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_DO_FRIEND:
                    {
                        pack = new S2C12008DoFriendResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedMakeFriend((S2C12008DoFriendResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_FRIEND_SEARCH:
                    {
                        pack = new S2C12010SearchFriendResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedSearchFriend((S2C12010SearchFriendResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_FRIEND_INFO:
                    {
                        pack = new S2C12012FriendProfileResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedFriendProfile((S2C12012FriendProfileResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_REJECT_FRIEND:
                    {
                        pack = new S2C2024RejectFriendResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedRejectFriend((S2C2024RejectFriendResponse)pack);
                        break;
                    }

                case (short)ProtogCommands.RESP_START_BATTLE:
                    {
                        pack = new S2C8015StartBattlePush();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedBattleStart((S2C8015StartBattlePush)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_LOTTLE_BATTLE_END:
                    {
                        pack = new S2C8018LittleBattleEndResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedLittleBattleEnd((S2C8018LittleBattleEndResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MISSION_CANCEL:
                    {
                        pack = new S2C8021MissionCancelResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedMissionCancelResponse((S2C8021MissionCancelResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_SHOW_TREASURE:
                    {
                        pack = new S2C8023ShowTreasureResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedShowTreasureResponse((S2C8023ShowTreasureResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_CHECK_OUT_MISSION:
                    {
                        pack = new S2C8010MissionCheckOutResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedMissionCheckOutResponse((S2C8010MissionCheckOutResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_BATTLE_CONTINUE:
                    {
                        pack = new S2C8025BattleContinueResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedBattleContinueResponse((S2C8025BattleContinueResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MINIGAME_COUNT:
                    {
                        pack = new S2C3002CasinoPlayCountResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedCasinoPlayCountResponse((S2C3002CasinoPlayCountResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MINIGAME_REFILL:
                    {
                        pack = new S2C3004RefillPlayCountResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedCasinoRefillPlayCountResponse((S2C3004RefillPlayCountResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MINIGAME_CANCEL:
                    {
                        pack = new S2C3006CanelMiniGameResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedCasinoCancelMiniGameResponse((S2C3006CanelMiniGameResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MINIGAME_1_START:
                    {
                        pack = new S2C3012MiniGame1StartResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedCasinoMiniGame1StartResponse((S2C3012MiniGame1StartResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MINIGAME_1_FINISHED:
                    {
                        pack = new S2C3014MiniGame1FinishResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedCasinoMiniGame1FinishResponse((S2C3014MiniGame1FinishResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MINIGAME_1_FINAL_DUAL:
                    {
                        pack = new S2C3016MiniGame1FinalDualResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedCasinoMiniGame1FinalDualResponse((S2C3016MiniGame1FinalDualResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_END_MINIGAME_1_PUSH:
                    {
                        pack = new S2C3017MiniGame1EndPush();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedCasinoMiniGame1EndPush((S2C3017MiniGame1EndPush)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_MINIGAME_1_EXCHANGE:
                    {
                        pack = new S2C3019MiniGame1ExchangeResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedCasinoMiniGame1ExchangeResponse((S2C3019MiniGame1ExchangeResponse)pack);
                        break;
                    }
                case (short)ProtogCommands.RESP_TUTORIAL_GIFT:
                    {
                        pack = new S2C2102TutorialGiftResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedTutorialGiftResponse((S2C2102TutorialGiftResponse)pack);
                        break;
                    }
                // PVP info is applied directly: on success the profile counters are copied over,
                // the defense team is rebuilt and follow-up rival and history requests are sent;
                // on failure the server's reason is shown as an error.
                case (short)ProtogCommands.RESP_PVP_INFO:
                    {
                        pack = new S2C6102PVPInfoResponse();
                        pack.Parse(recvBuf);
                        if (((S2C6102PVPInfoResponse)pack).readSuccess)
                        {
                            PVPManager.sharedManager.PVPProfile.TotalLose = ((S2C6102PVPInfoResponse)pack).lose;
                            PVPManager.sharedManager.PVPProfile.TotalWin = ((S2C6102PVPInfoResponse)pack).win;
                            PVPManager.sharedManager.PVPProfile.AccumulateWin = ((S2C6102PVPInfoResponse)pack).accmulateWin;
                            PVPManager.sharedManager.PVPProfile.PVPCounter = ((S2C6102PVPInfoResponse)pack).pvpCounter;
                            PVPManager.sharedManager.PVPProfile.PVPTimer = ((S2C6102PVPInfoResponse)pack).counterTimer;
                            PVPManager.sharedManager.PVPProfile.RankIndex = ((S2C6102PVPInfoResponse)pack).rank;
                            // Every owned card is first added to the defense team's card pool, so
                            // the slot assignments below can reference any of them.
                            foreach (CardEntity card in CardManager.shareManager.CardList)
                            {
                                PVPManager.sharedManager.PVPProfile.addCard(PVPDef.PVPTeam.kPVPDefenseTeam, card);
                            }

                            // Each slot index is cleared and then refilled from teamCard unless
                            // the entry is "0"; for example teamCard of ["a", "0", "b"] puts a in
                            // slot 0, leaves slot 1 empty and puts b in slot 2.
                            for (int i = 0; i < ((S2C6102PVPInfoResponse)pack).teamCard.Count; i++)
                            {
                                PVPManager.sharedManager.PVPProfile.DefenseTeam.removeMemberByIndex(i);
                                if (!((S2C6102PVPInfoResponse)pack).teamCard[i].Equals("0"))
                                {
                                    PVPManager.sharedManager.PVPProfile.DefenseTeam.addMembers(((S2C6102PVPInfoResponse)pack).teamCard[i], i);
                                }
                            }

                            // Listeners are notified only after counters and team are both
                            // updated, so they see a consistent profile.
                            PVPManager.sharedManager.notifyPVPDataInfoChange();

                            // Current time is passed both as the request time and to
                            // checkRivalExpired, letting the rival manager decide from its own
                            // expiry rule whether the list is refetched.
                            PVPRivalManager.sharedManager.getPVPRivalList(Time.time, PVPRivalManager.sharedManager.checkRivalExpired(Time.time));

                            // Asks for a quick history query starting after the last stored record
                            // ID, so only newer records are requested.
                            NetSender.Instance.sendHistoryRequest(new object[] { (int)PVPDef.QueryHistoryType.kQuickQuery, PVPManager.sharedManager.PVPProfile.History.lastRecordID() });

                        }
                        else
                        {
                            ErrorHandler.showError(((S2C6102PVPInfoResponse)pack).failedReason,Globals.Instance.GUIManagerMobile.mMainScene.gameObject);
                        }
                        break;
                    }
                // Parsed only; the set team result is not forwarded.
                case (short)ProtogCommands.RESP_PVP_SET_TEAM:
                    {
                        pack = new S2C6106PVPSetTeamResponse();
                        pack.Parse(recvBuf);
                        break;
                    }
                case (short)ProtogCommands.RESP_PVP_REFILL_COUNT:
                    {
                        pack = new S2C6108PVPRefillCountResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedPVPRefillCountResponse((S2C6108PVPRefillCountResponse)pack);
                        break;
                    }
                // These three ids are not parsed here; the decrypted buffer goes to
                // FensalixNetReceiver, and fensalixReciverReceivedPacketDataFinish, hooked to that
                // receiver in Start, has cases for these same three headers.
                case (short)ProtogCommands.RESP_PVP_RAND_FIGHT_TARGET:
                case (short)ProtogCommands.RESP_PVP_HISTORY_LIST:
                case (short)ProtogCommands.RESP_PVP_HISTORY_DETAIL:
                    {
                        FensalixNetReceiver.Instance.receivedPacket(header, recvBuf);
                        break;
                    }
                case (short)ProtogCommands.RESP_PVP_BATTEL_FINISHED:
                    {
                        pack = new S2C6124PVPFinishResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedBattleFinishRequest((S2C6124PVPFinishResponse)pack);

                        break;
                    }
                case (short)ProtogCommands.RESP_PVP_START:
                    {
                        pack = new S2C6122PVPStartResponse();
                        pack.Parse(recvBuf);
                        NetReceiver.instance.receivedPVPStartResponse((S2C6122PVPStartResponse)pack);
                        break;
                    }
                // Any id without a case throws, which the catch below turns into a log line, so
                // unknown packets never reach a receiver.
                default:
                    {
                        throw new Exception("Unknown packet type: " + header);
                    }
            }
        }
        catch (Exception e)
        {
            // Logs the command id together with the message, lowercased stack trace and source of
            // the exception.
            Debug.Log(string.Format("The reading packet data failed: {0} / {1}", data.commandId, e.Message + e.StackTrace.ToLower() + e.Source));

        }



    }

    /// <summary>
    /// Per-frame driver: skips all work before ConnectionReady or once disconnected, raises the
    /// lost connection alert, and handles at most one queued packet per frame, so ten queued
    /// packets take ten frames.
    /// </summary>
    void Update()
    {

        // NotConnect also covers failed or never started connections, and Disconnected makes the
        // lost connection alert fire only once.
        if (netSocket == null || m_state == ConnectionState.Disconnected || m_state == ConnectionState.NotConnect)
            return;

        // Socket.Connected reflects the state as of the last socket operation, so a drop is
        // noticed here only after the socket has seen it.
        if (!netSocket.Connected)
        {
            // Alert named "networkError", the name AlertDidClickButton matches to quit the app.
            GameObject alert = AlertMgr.getInstance.createAlert("networkError", string.Empty, "連線中斷", AlertMgr.AlertType.AlertType_Dialog, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
            AlertView av = alert.GetComponent<AlertView>();
            av.show();
            // After this the early return above stops all further Update work, including draining
            // the rest of the queue.
            m_state = ConnectionState.Disconnected;
            Debug.Log("connection lost");
        }
        // Still runs on the frame the drop is found, so one more packet can be handled before the
        // state takes effect.
        if (recvCommandQueue.Count > 0)
        {
            PacketData data = (PacketData)recvCommandQueue.Dequeue();
            handlePacket(data);
        }

    }

    /// <summary>
    /// AlertMgr delegate callback; the alert's name selects the behaviour and the button index
    /// selects the action.
    /// </summary>
    public void AlertDidClickButton(AlertView d, int btnIdx)
    {

        // For the lost connection alert, buttons 0 and 2 both quit the app; other indices do
        // nothing.
        if (d.name.Equals("networkError"))
        {
            if (btnIdx == 0)
            {
                Application.Quit();
            }
            else if (btnIdx == 2)
            {
                Application.Quit();
            }
        }

        // For these server error alerts, button 0 rebuilds the main menu UI; other buttons do
        // nothing here.
        if (d.name.Equals("ServerError1110") || d.name.Equals("ServerError1101") || d.name.Equals("ServerError1112"))
        {
            if (btnIdx == 0)
            {
                Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
            }
        }


    }

    /// <summary>
    /// Hooked to FensalixNetReceiver's per-packet delegate in Start; its body is empty, so only the
    /// finish delegate below acts.
    /// </summary>
    public void fensalixReciverReceivedPacketData(short header, CCByte data)
    {


    }

    /// <summary>
    /// Builds the PVP responses from the finished byte data for the three headers that handlePacket
    /// forwards, and stores the results in the PVP managers; any other header falls through with no
    /// action.
    /// </summary>
    public void fensalixReciverReceivedPacketDataFinish(short header, CCByte data)
    {
        switch (header)
        {
            // Replaces the rival manager's three rank lists with the fresh ones and then notifies
            // listeners, so they read the new lists.
            case (short)ProtogCommands.RESP_PVP_RAND_FIGHT_TARGET:
                {
                    S2C6104PVPRandomRivalResponse response = new S2C6104PVPRandomRivalResponse(data);
                    PVPRivalManager.sharedManager.lowRankList = response.lowRankList;
                    PVPRivalManager.sharedManager.middleRankList = response.middleRankList;
                    PVPRivalManager.sharedManager.highRankList = response.highRankList;
                    PVPManager.sharedManager.notifyPVPRivalDataChange();


                    break;
                }
            // Appends each record to the stored history and reports how many arrived, so a
            // response with no records still sends a change notice with a count of 0.
            case (short)ProtogCommands.RESP_PVP_HISTORY_LIST:
                {
                    S2C6112PVPHistoryListResponse response = new S2C6112PVPHistoryListResponse(data);
                    foreach (PVPRecord tmpRecord in response.history)
                    {
                        PVPManager.sharedManager.PVPProfile.History.addPVPRecord(tmpRecord);
                    }
                    PVPManager.sharedManager.notifyPVPHistoryChange(response.history.Count);
                    break;
                }
            // Adds the single detailed record to the history without sending any change notice.
            case (short)ProtogCommands.RESP_PVP_HISTORY_DETAIL:
                {

                    S2C6116PVPHistoryDetailResponse response = new S2C6116PVPHistoryDetailResponse(data);

                    PVPManager.sharedManager.PVPProfile.History.addPVPRecord(response.pvpRecord);

                    break;
                }
        }
    }

    /// <summary>
    /// Hides the connection loading view and clears the field, so the next ConnectWithServer
    /// creates a new one instead of reusing the hidden view.
    /// </summary>
    public void hideLoadingView()
    {
        if (this.loading != null)
        {
            this.loading.hide();
            this.loading = null;
        }
    }

}
