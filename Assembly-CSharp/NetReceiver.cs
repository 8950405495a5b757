/*
 * Turns decoded server responses and pushes into updates of the client's shared managers and into
 * named events for screens, through one shared instance. Most handlers test readSuccess first: on
 * failure they show an error popup and often publish a failure command, and on success they write
 * into singletons such as Profile, CardManager, MissionManager and TeamManager and then publish a
 * success command through a publisher created for that call. Several exchanges arrive in pages,
 * and each handler applies or buffers the page and asks NetSender for the next sequence until a
 * last-page marker arrives. Card-list pages are held in temporatePacket, and friend pages for
 * battle preparation are held in tempList with isFirst, so those two runs keep state between
 * calls. A player-info response ends by requesting card-list page 1, so login data flows from
 * receivedPlayerInfo into receivedCardList before success is published.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Debug = UnityEngine.Debug;


/// <summary>
/// 
/// 目前收包的大概一覽
/// 
/// 每一個function的格式
/// 
/// 
/// 
/// 收包有分sequennce，sequence是用來收我們定義就會拆包的包
/// ex. 收卡片
/// 
/// receivedCardList(S2C2004CardListResponse recv)
/// 
/// if(recv == 無限大 )
///     存取
/// else
///    if(recv == SEQEUNCE -1 )
///        處理後續(讓畫面知道)
///     else
///        通知server
/// 
/// </summary>
public class NetReceiver
{
    /// <summary>
    /// The single shared instance is created when the type is first used; the constructor is
    /// private, so handlers are reached only through this field.
    /// </summary>
    public static readonly NetReceiver instance = new NetReceiver();

    /// <summary>
    /// Buffer key for card-list pages, matching the number in the card list response type name. It
    /// is a short, and Hashtable compares boxed keys with Equals, so a boxed int 2004 would not
    /// find an entry stored under this short key.
    /// </summary>
    private const short CardListPacketKey = 2004;

    /// <summary>
    /// Holds partly received paged data under a packet key until the last page arrives; in this
    /// class only receivedCardList reads or writes it, always under CardListPacketKey.
    /// </summary>
    private Hashtable temporatePacket;

    /// <summary>
    /// Collects friend profiles across pages of one battle-prepare friend run. The same list object
    /// is passed to listeners at the end, so a listener that keeps the reference sees it emptied
    /// when the next run starts.
    /// </summary>
    List<FriendProfile> tempList = new List<FriendProfile>();

    /// <summary>
    /// True when the next friend page starts a new run; receivedBattlePrepareFriend sets it false
    /// after clearing tempList and back to true after publishing the full list.
    /// </summary>
    bool isFirst = true;

    /// <summary>
    /// Only the card-list buffer needs setting up; tempList and isFirst get their starting values
    /// from their field initializers.
    /// </summary>
    private NetReceiver()
    {
        temporatePacket = new Hashtable();
    }


    /// <summary>
    /// Empties the buffer when the garbage collector finalizes the object.
    /// </summary>
    ~NetReceiver()
    {
        temporatePacket.Clear();
    }
    
    /// <summary>
    /// Each notify helper in this class creates a new publisher for the call and passes its
    /// arguments on. This one sends "connect" under the "net" name.
    /// </summary>
    public void NetConnectedNotify()
    {
        NetworkEventPublisher notifier = new NetworkEventPublisher();
        notifier.NotifyConnected();
    }
    /// <summary>
    /// Publishes "LoadedModule" with the module name under the "loadedGUI" name of
    /// GUILoadedPublisher, defined at the end of this class.
    /// </summary>
    public void LoadedModuleNotify(string loadedModuleName)
    {
        GUILoadedPublisher notifier = new GUILoadedPublisher();
        notifier.NotifyLoadedModule(loadedModuleName);
    }
    /// <summary>
    /// The params array is passed to the login publisher as given; callers in this class put a
    /// command string first, such as "onLoginSuccess", followed by its arguments.
    /// </summary>
    public void LoginModuleNotify(params object[] objs)
    {
        LoginPublisher notifier = new LoginPublisher();
        notifier.NotifyLogin(objs);
    }
    /// <summary>
    /// Same pattern for player-info listeners: a command such as "playerInfoRequestInfoFail" first,
    /// then its arguments, here usually an error id and an empty string.
    /// </summary>
    public void PlayerInfoNotify(params object[] objs)
    {
        PlayerInfoPublisher notifier = new PlayerInfoPublisher();
        notifier.NotifyReceived(objs);
    }
   
    /// <summary>
    /// Handles the third-party login reply. A read failure is only logged, and the login screen's
    /// startGame(false) is called on both paths.
    /// </summary>
    public void ThirdPartyReturn(S2C1021PartyLogin recv)
    {
        // System.Convert.ToBoolean(0) is false, so this branch runs when the packet did not read
        // successfully; the handlers below use the same test, and Convert.ToBoolean(1), which is
        // true, where they test for success.
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            Debug.Log("ThirdPartyReturn read failed");
        }

        // The login screen is fetched by its UI name and type from the mobile GUI manager each
        // time this reply arrives.
        LoginModule module = Globals.Instance.GUIManagerMobile.GetUI<LoginModule>("UI_Loginv2");

        module.startGame(false);
    }


    /// <summary>
    /// Result of binding an account. A failure shows the popup for failedReason; a success sends
    /// "BindAcount_Successful" to login listeners with no further arguments.
    /// </summary>
    public void commonBindAccountResponse(S2C1036BindEmailResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            string playeruuid=string.Empty;

            Debug.Log("errorid " + errorid);
            // Error popups in this class are all parented to the main scene's game object, so they
            // appear over whatever screen is open.
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            Debug.Log("success");
            LoginModuleNotify("BindAcount_Successful");
        }

        
    }



    /// <summary>
    /// Login result. Failure shows the error popup and sends "onLoginFailure" with the error id and
    /// an empty uuid; success sends "onLoginSuccess" with the uuid and a new-player flag.
    /// </summary>
    public void commonResponse(S2C1016CommonPacket recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            string playeruuid = string.Empty;
            
            Debug.Log("errorid " + errorid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
            // The popup is shown before the failure command is published, so listeners run after
            // the popup has been created.
            LoginModuleNotify("onLoginFailure", errorid, playeruuid);
        }
        else
        {
            string id = recv.uuid;
            int isNew = recv.isNewPlayer;
            
            // The flag is true only when isNewPlayer is exactly 1; for example 1 gives true, while
            // 0 or 2 give false.
            LoginModuleNotify( "onLoginSuccess", id, isNew == 1);
        }
    }


    /// <summary>
    /// request player uuid, same as login packet
    /// </summary>
    /// <param name="recv"></param>
    public void receivedPlayerUUID(S2C2010PlayerUUIDResponse recv)
    {
        // Player uuid reply. Failure only shows the error popup and publishes nothing.
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            string playeruuid = string.Empty;

            Debug.Log("errorid " + errorid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            // save
            Debug.Log("new uuid " + recv.playeruuid);
            // The uuid is wrapped in a one-entry map under KEY_PROFILE_PLAYER_UUID and given to
            // setProfile; no event is published here, so screens pick it up only by reading the
            // profile.
            Dictionary<string, string> map = new Dictionary<string, string>();
            map.Add("KEY_PROFILE_PLAYER_UUID", recv.playeruuid);
            Profile.sharedProfile.setProfile(map);
        }
    }

    /// <summary>
    /// Player rename reply.
    /// </summary>
    public void receivedPlayerNameChanged(S2C2008ChangePlayerNameResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;

            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
            // A failed rename reuses the player-info failure command, so by command alone
            // listeners cannot tell it from a failed player-info request.
            PlayerInfoNotify("playerInfoRequestInfoFail", errorid, string.Empty);
        }
        else
        {

        }

    }


    /// <summary>
    /// Full player-info reply. The first reply creates PlayerInfoData and its items; later replies
    /// overwrite the scalar fields on the same object. Mission, tutorial and timer fields are then
    /// refreshed on both paths, popups are queued, and card-list page 1 is requested, which
    /// continues in receivedCardList.
    /// </summary>
    public void receivedPlayerInfo(S2C2002PlayerInfoResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
            // Player-info listeners get the error id and an empty string as the second and third
            // elements.
            PlayerInfoNotify("playerInfoRequestInfoFail", errorid, string.Empty);
        }
        else
        {
            // 使用這個開關判斷是不是第一次request player data

            if (Profile.sharedProfile.PlayerInfoData == null)
            {
                // Constructor arguments go in the order name, level, gold, money, repair points,
                // reputation, supplies; the extra card-slot count is set separately.
                Profile.sharedProfile.PlayerInfoData = new PlayerInfo(recv.playerName,recv.playerLevel,recv.gold,recv.money,recv.repairPoint,recv.reputation,recv.supplies);
                Profile.sharedProfile.PlayerInfoData.AdditionalCardSlot = recv.additionCardSlot;
                List<Item> itemList = recv.items;

                // Items from the packet are added only when the object is first created; on later
                // replies the item list is left as it is.
                Profile.sharedProfile.PlayerInfoData.addAll(itemList);
            }
            else
            {
                // The existing object is updated field by field, so references to PlayerInfoData
                // held elsewhere stay valid; its items are not touched on this path.
                Debug.Log("debug " + recv.playerName);
                Profile.sharedProfile.PlayerInfoData.Name = recv.playerName;
                Profile.sharedProfile.PlayerInfoData.Gold = recv.gold;
                Profile.sharedProfile.PlayerInfoData.Money = recv.money;
                Profile.sharedProfile.PlayerInfoData.Level = recv.playerLevel;
                Profile.sharedProfile.PlayerInfoData.Repair = recv.repairPoint;
                Profile.sharedProfile.PlayerInfoData.Honor = recv.reputation;
                Profile.sharedProfile.PlayerInfoData.Supply = recv.supplies;
                Profile.sharedProfile.PlayerInfoData.AdditionalCardSlot = recv.additionCardSlot;
                
            }

			// The tutorial UI and the mission manager both receive the same last completed story
			// mission id.
			GameTutorialUI.Instance.updateClearTutorial(recv.completeMissionID);
            MissionManager.shareManager.setStoryMissionClear(recv.completeMissionID);
            // The story mission after the last completed one is unlocked, e.g. completeMissionID
            // 12 clears 12 and unlocks 13.
            MissionManager.shareManager.setStoryMissionUnLocked(recv.completeMissionID + 1);

            // Treasure and weekly completions are passed as whole lists, as received.
            MissionManager.shareManager.SetTreasureMissionClear(recv.completeTreasureMissionList);
            MissionManager.shareManager.SetWeeklyMissionClear(recv.completeWeeklyMissionList);

            // These fields sit after the if and else, so both the first and later replies refresh
            // them.
            Profile.sharedProfile.PlayerInfoData.RepairPointTimer = recv.nextChangeRepairTimer;
            Profile.sharedProfile.PlayerInfoData.Exp = recv.playerTotalExp;
            Profile.sharedProfile.PlayerInfoData.VipExpirateDate = recv.vipDate;

            Profile.sharedProfile.PlayerInfoData.todayFirstLogin = recv.todayFirstLogin;
            // The tutorial state is stored in the profile and also pushed to the tutorial UI,
            // keeping both in step.
            Profile.sharedProfile.PlayerInfoData.TutorialState = recv.tutorialState;
            GameTutorialUI.Instance.updateTutorialState(recv.tutorialState);
            Profile.sharedProfile.PlayerInfoData.DailyLoginCount = recv.dailyBonusDayCount;
            Profile.sharedProfile.PlayerInfoData.HonorGain = recv.totalHonorGain;

            // Both popups are queued, not shown directly, so daily login and honor popups can both
            // appear in the order pushed here.
            if (Profile.sharedProfile.PlayerInfoData.todayFirstLogin)
            {
                FensalixPopupManager.Instance.pushPopupType(FensalixPopupManager.FensalixPopupType.FENSALIX_DAILY_LOGIN);
            }

            // Honor gained must be above zero; for example 0 queues no honor popup, while 15
            // queues it after any daily login popup pushed just before.
            if (Profile.sharedProfile.PlayerInfoData.HonorGain > 0)
            {
                FensalixPopupManager.Instance.pushPopupType(FensalixPopupManager.FensalixPopupType.FENSALIX_HONOR);
            }
            // get card list

            NetSender.Instance.sendRequestCardList(1);
        }
    }

    /// <summary>
    /// request card list
    /// </summary>
    /// <param name="recv"></param>
    public void receivedCardList(S2C2004CardListResponse recv)
    {
        // Card-list page reply; a successful run ends with the merge into CardManager and the
        // player-info success event.
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            string playeruuid = string.Empty;

            Debug.Log("errorid " + errorid);
            // Unlike most handlers here, the failure command is published before the error popup
            // is shown.
            PlayerInfoNotify("playerInfoRequestInfoFail", errorid, playeruuid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            // The card list arrives in pages keyed by packageSequence; earlier pages are held in
            // temporatePacket under CardListPacketKey until the page flagged isLastPackage
            // arrives, and only then are cards merged into CardManager.
            if (recv.isLastPackage)
            {

                // Worked case: pages with sequence 1 and 2 of 50 cards each are buffered as 100,
                // then a last page of 30 makes 130 cards to merge.
                List<CardEntity> totalCardList;

                // A single-page list never touches the buffer, so the last page's own list is used
                // directly in that case.
                if (temporatePacket.ContainsKey(CardListPacketKey))
                {
                    // The buffered list is taken out with a cast; only List<CardEntity> values are
                    // ever stored under this key in this class.
                    totalCardList = (List<CardEntity>)temporatePacket[CardListPacketKey];
                    // AddRange extends the buffered list in place, so no new list is made for the
                    // final merge.
                    totalCardList.AddRange(recv.cardList);

                    Debug.Log("final CardList Count" + totalCardList.Count);
                }
                else
                {
                    // With a single-page list the packet's own list is iterated directly.
                    totalCardList = recv.cardList;
                }

                foreach (CardEntity entity in totalCardList)
                {
                    // Cards already known by Id are skipped, so a repeated full list does not
                    // create duplicates.
                    if (!CardManager.shareManager.containsCardByID(entity.Id))
                    {
                        // Each card not already known is added as the CardEntity received, without
                        // building a new entity.
                        CardManager.shareManager.addCard(entity);
                    }
                }

                // The card history is saved once for the whole list, after all adds.
                CardManager.shareManager.saveCardHistory();
                
                // Player-info success is published only here, after both the player-info reply and
                // all card pages have been handled, so listeners waiting on it see the full card
                // collection.
                PlayerInfoNotify("playerInfoRequestInfoSuccess");
                // The buffer entry is removed only after the merge; if this were skipped, the next
                // full card request would append to stale pages from the previous one.
                temporatePacket.Remove(CardListPacketKey);

                // A separate "PlayerInfoChanged" event follows on the player property publisher,
                // after the buffer entry has been removed.
                PlayerPropertyListener notifier = new PlayerPropertyListener();
                notifier.NotifyReceived("PlayerInfoChanged");
            }
            else
            {
                // 一包一包地收
                int nextSequence = recv.packageSequence + 1;

                // For a non-last page the sequence to request is this page's sequence plus one;
                // for example page 3 asks for page 4. The first non-last page creates the buffer
                // entry and later ones append to it.
                if (temporatePacket.ContainsKey(CardListPacketKey))
                {
                    List<CardEntity> bufferedCards = (List<CardEntity>)temporatePacket[CardListPacketKey];
                    bufferedCards.AddRange(recv.cardList);
                }
                else
                {
                    // A new list is created and filled rather than storing recv.cardList itself,
                    // so the buffer does not share the packet's list.
                    List<CardEntity> bufferedCards = new List<CardEntity>();
                    bufferedCards.AddRange(recv.cardList);
                    temporatePacket.Add(CardListPacketKey, bufferedCards);
                }

                // 送下一個
                NetSender.Instance.sendRequestCardList(nextSequence);
            }
        }

    }


    /// <summary>
    /// Reply to a change-leader request, including the one sent from receivedLeaderRequest. Failure
    /// publishes "LeaderChangeFail" with the error id and an empty string and shows no popup.
    /// </summary>
    public void receivedLeaderChanged(S2C4016UpdateLeaderResponse recv)
    {
 
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            string playeruuid = string.Empty;

            Debug.Log("errorid " + errorid);
            MyCardPublisherNotify("LeaderChangeFail", errorid, playeruuid);
        }
        else
        {
            MyCardPublisherNotify("LeaderChangeSuccess");
        }
    }

    /// <summary>
    /// Reply to a leader query, checked against the first position of team 0.
    /// </summary>
    public void receivedLeaderRequest(S2C4020LeaderResponse recv)
    {

        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            string playeruuid = string.Empty;

            Debug.Log("errorid " + errorid);
            // This failure reuses the change-leader failure command, so card listeners treat both
            // replies alike.
            MyCardPublisherNotify("LeaderChangeFail", errorid, playeruuid);
        }
        else
        {
            // 取得team[0].getIDByPosition(0)
            // 若不為recv.leaderUID
            // 告知Server更新Leader

            String firstPos = TeamManager.shareManager.getTeamByIndex(0).getIDByPosition(0);

            // When the first member of team 0 differs from the server's leader, that member is
            // taken as leader and the server is told to change it; success is published only on
            // the matching branch, so a mismatch waits for the change-leader response.
            if (!recv.leaderUID.Equals(firstPos))
            {
                // The local leader is set to the team's first member before the server confirms;
                // the "LeaderChangeSuccess" for this path comes from receivedLeaderChanged.
                Profile.sharedProfile.PlayerInfoData.setLeaderCard(firstPos);
                NetSender.Instance.sendChangeLeader(firstPos);
            }
            else
            {
                // On a match the server's leader id is stored and success is published at once,
                // with no further request.
                Profile.sharedProfile.PlayerInfoData.setLeaderCard(recv.leaderUID);
                MyCardPublisherNotify("LeaderChangeSuccess");
            }
        }
    }

    /// <summary>
    /// Publishes to card screens, with a command string first as in the leader handlers above.
    /// </summary>
    public void MyCardPublisherNotify(params object[] objs)
    {
        MyCardPublisher notifier = new MyCardPublisher();
        notifier.NotifyReceived(objs);
    }

    /// <summary>
    /// Publishes battle-preparation commands with their arguments.
    /// </summary>
    public void BattlePrepareNotify(params object[] objs)
    {
        BattlePreparePublisher notifier = new BattlePreparePublisher();
        notifier.NotifyReceived(objs);
    }

    /// <summary>
    /// Battle-prepare reply, which can come in several parts.
    /// </summary>
    public void receivedBattlePrepare(S2C6002BattlePrepareResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            string playeruuid = string.Empty;

            Debug.Log("errorid " + errorid);
            // Listeners get "onBattlePrepareFailure" with the error id and an empty string before
            // the popup is shown.
            BattlePrepareNotify("onBattlePrepareFailure", errorid, playeruuid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            // A positive packetSequence asks for the next part with the same mission, mode and
            // team; zero or less ends the exchange without a notification here.
            if (recv.packetSequence > 0)
            {
                    // Mission id, mode and team are read from the managers when each part arrives,
                    // so the next request carries whatever selection they hold at that moment.
                    NetSender.Instance.sendBattlePrepareRequest(
                    recv.packetSequence,
                    MissionManager.shareManager.getSelectedMission().ID,
                    (int)MissionManager.shareManager.SelectedMissionMode,
                    BattlePrepareManager.shareManager.getPrepareTeam()
                );
            }
        }
    }


    /// <summary>
    /// Friend list for battle preparation, received page by page.
    /// </summary>
    public void receivedBattlePrepareFriend(S2C6004BattlePrepareFriendResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            string playeruuid = string.Empty;

            Debug.Log("errorid " + errorid);
            BattlePrepareNotify("BattlePrepareRequestFriend_Failure", errorid, playeruuid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {

            // Friend pages accumulate in tempList across calls; isFirst clears it only at the
            // start of a run and is reset after the last page, so the list handed to screens holds
            // exactly one full run.
            if (isFirst)
            {
                // Clearing here rather than at the end keeps the published list filled until the
                // next run begins.
                tempList.Clear();
                isFirst = false;
            }

            // Each page's friends are appended in arrival order; no de-duplication is done.
            tempList.AddRange(recv.fdList);

            // A non-negative lastPackageSeq means more pages remain and is sent back as the next
            // request; a negative value ends the run and publishes the collected list.
            if (recv.lastPackageSeq >= 0)
            {
                // Worked run: a page with lastPackageSeq 1 requests page 1; the next page has
                // lastPackageSeq -1, so the two pages' friends are published together and isFirst
                // goes back to true.
                NetSender.Instance.sendBattleFriendPrepareRequest(recv.lastPackageSeq);
            }

            else
            {
                // tempList itself is passed as the payload, not a copy.
                BattlePrepareNotify("BattlePrepareRequestFriend_Succesful", tempList);
                isFirst = true;
            }
		}
	}


    /// <summary>
    /// Publishes upgrade results to upgrade listeners.
    /// </summary>
    public void UpgradeNotify(params object[] objs)
    {
        UpgradePublisher notifier = new UpgradePublisher();
        notifier.NotifyReceived(objs);
    }
    /// <summary>
    /// Upgrade reply. Result values are written into the UpgradeModule singleton before the event,
    /// so listeners read them from there rather than from the event arguments.
    /// </summary>
    public void receivedUpgrade(S2C4002UpgradeResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            // The error id is stored on the module and also passed with "UpgradeFailure", so
            // listeners can use either.
            UpgradeModule.getInstance.reciveErrorId = errorid;
            UpgradeNotify("UpgradeFailure", errorid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            int nowExp = recv.mainCardCurExp;
            int expRate = recv.successRatio;

            // The card's experience after the upgrade and the success ratio are set before
            // "UpgradeSuccess" is published, so they are in place when listeners run.
            UpgradeModule.getInstance.mainCardExpAfter = nowExp;
            UpgradeModule.getInstance.expRate = expRate;
            UpgradeNotify("UpgradeSuccess");
        }
    }


    public void RefitNotify(params object[] objs)
    {
        RefitPublisher notifier = new RefitPublisher();
        notifier.NotifyReceived(objs);
    }
    /// <summary>
    /// Refit reply: "RefitFailure" with the error id and a popup, or "RefitSuccess" with no
    /// arguments.
    /// </summary>
    public void receivedRefit(S2C4004RefitResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            RefitNotify("RefitFailure", errorid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {

            RefitNotify("RefitSuccess");
        }
    }


    public void RepairNotify(params object[] objs)
    {
        RepairPublisher notifier = new RepairPublisher();
        notifier.NotifyReceived(objs);
    }
    /// <summary>
    /// Repair reply. Success passes the packet's current packet number as the only argument, so
    /// listeners can follow a multi-part repair.
    /// </summary>
    public void receivedRepair(S2C4008RepairResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            RepairNotify("RepairFailure", errorid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            int i = recv.currentPacketNumber;
            RepairNotify("RepairSuccess", i);
        }
    }

    public void SellNotify(params object[] objs)
    {
        SellPublisher notifier = new SellPublisher();
        notifier.NotifyReceived(objs);
    }

    /// <summary>
    /// Sell reply. On failure the error id is stored on SellModule before the failure event; on
    /// success the current package number is passed along.
    /// </summary>
    public void receivedSell(S2C4010SellResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            SellModule.getInstance.errorId = errorid;
            SellNotify("SellFailure", errorid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            int i = recv.curentPackageNumber;
            SellNotify("SellSuccess", i);
        }
    }

    /// <summary>
    /// Skill renew reply. Success passes three values in the order active-skill flag, passive-skill
    /// flag, renew result, and listeners read them by position.
    /// </summary>
    public void receivedRenewSkill(S2C4018RenewSkill recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorId = recv.errorid;
            SkillPublisher skillnotifier = new SkillPublisher();
            skillnotifier.NotifyReceived("Skill_Renew_Failure", errorId);
            ErrorHandler.showError(errorId, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            SkillPublisher skillnotifier = new SkillPublisher();
            skillnotifier.NotifyReceived("Skill_Renew_Succesful", recv.enable_Activeskill, recv.enable_Passiveskill, recv.renewSuccessfull);
        }
    }
    public void EvoNotify(params object[] objs)
    {
        EvolutionPublisher notifier = new EvolutionPublisher();
        notifier.NotifyReceived(objs);
    }


    /// <summary>
    /// Evolution reply; success publishes the evolution id from the packet.
    /// </summary>
    public void receivedEvolution(S2C4006EvolutionResponse recv)
    {
        Debug.Log("receivedEvolution");
        if(recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;

            Debug.Log("error" + errorid);
            EvoNotify("Evolution_Failure", errorid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            Debug.Log("Evolution_Succesful");
            EvoNotify("Evolution_Succesful", recv.evolID);
        }
    }


    /// <summary>
    /// Item-list reply, received in pages. The failure command carries no error id, unlike most
    /// failures here.
    /// </summary>
    public void receivedItemListResponse(S2C2006PlayerItemResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            PlayerInfoNotify("onReceivedItemListFail");
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            List<Item> itemList = recv.items;
            // Items go straight into PlayerInfoData, which must already exist; in this class it is
            // created in receivedPlayerInfo when still null.
            Profile.sharedProfile.PlayerInfoData.addAll(itemList);

            // Items from every page are added as they arrive; the next page is requested with
            // sequence + 1 until isLastPackage, and success is published only once at the end.
            if (!recv.isLastPackage)
            {
                // Worked run: pages 1 and 2 are not last, so 2 and then 3 are requested; page 3 is
                // last and publishes success. The items of all three pages are in the profile by
                // then.
                NetSender.Instance.sendRequestItemList(recv.packageSequence + 1);
            }
            else
            {
                PlayerInfoNotify("onReceivedItemListSuccess");                
            }
        }
    }

    /// <summary>
    /// Pushed card-list change. The packet's readSuccess is not checked; the handler acts only on
    /// updateCommand and list.
    /// </summary>
    public void receiveCardListUpdate(S2C4011CardListUpdateResponse recv)
    {
        // -1 means no update; the other commands are 1 add list, 2 remove list, 3 add one (no
        // action here), 4 update fields.
        if (recv.updateCommand == -1) return;

        switch (recv.updateCommand)
        {
            case 3:
                // Add One
                break;
            case 2:
                // Remove List
                ArrayList removedUIDList = recv.list;

                // With an empty list the loop is skipped, but the card list is still refreshed
                // below.
                if (removedUIDList.Count > 0)
                {
                    for (int i = 0; i < removedUIDList.Count; ++i)
                    {
                        // Entries of the remove list are card uid strings; a non-string entry
                        // would make the cast throw InvalidCastException.
                        string removeUID = (string)removedUIDList[i];
                        CardManager.shareManager.removeCardByID(removeUID);
                    }
                }

                // One refresh after all removals, not one per card.
                CardManager.shareManager.refreshCardList();
                break;
            case 1:
                // add list
                ArrayList newCardList = recv.list;

                for (int i = 0; i < newCardList.Count; ++i)
                {
                    // Each new card is a Hashtable keyed by field number: 1 uuid, 2 card id, 6
                    // attack skill flag, 8 passive skill flag; other fields come from the card's
                    // default data.
                    Hashtable newCardData = (Hashtable)newCardList[i];
                    // The unboxing casts need the stored values to be a boxed string and boxed
                    // ints; a value boxed as another numeric type such as long would throw
                    // InvalidCastException. A missing key gives null, and unboxing null to int
                    // throws NullReferenceException.
                    string uuid = (string)newCardData[1];
                    int cardID = (int)newCardData[2];
                    int attack = (int)newCardData[6];
                    int passive = (int)newCardData[8];

                    // The entity starts from the default data for cardID under the given uuid, and
                    // only the two skill flags from the packet are applied on top.
                    CardEntity newCard = StaticDataManager.shareManager.createCardEntityByDefaultData(uuid, cardID);
                    newCard.AttackSkillEnable = attack;
                    newCard.PassiveSkillEnable = passive;

                    CardManager.shareManager.addCard(newCard);
                }

                // History is saved and the list refreshed once, after every new card is added.
                CardManager.shareManager.saveCardHistory();
                CardManager.shareManager.refreshCardList();
                break;
            case 4:
                // Update
                ArrayList updatedList = recv.list;

                for (int i = 0; i < updatedList.Count; ++i)
                {
                    Hashtable updatedData = (Hashtable)updatedList[i];
                    string uuid = (string)updatedData[1];

                    // Cards are looked up by the uuid in key 1; a null result skips the whole
                    // entry, as the existing comment says.
                    CardEntity target = CardManager.shareManager.getCardByID(uuid);

                    if (target != null)
                    {
                        // Only the field numbers listed are applied; key 1 is the uuid used for
                        // lookup, and unknown keys are ignored. A uuid with no matching card is
                        // skipped.
                        foreach (int key in updatedData.Keys)
                        {
                            // The case labels are GameDefine constants, and each value is unboxed
                            // to the type of the field it sets.
                            switch (key)
                            {
                                case GameDefine.KEY_UPDATE_CARD_ATTRIBUTE_ID:
                                    // 不做事..
                                    break;
                                case GameDefine.KEY_UPDATE_CARD_ATTRIBUTE_CARD_ID:
                                    target.CardId = (int)updatedData[key];
                                    break;
                                case GameDefine.KEY_UPDATE_CARD_ATTRIBUTE_ANGER:
                                    target.Anger = (int)updatedData[key];
                                    break;
                                case GameDefine.KEY_UPDATE_CARD_ATTRIBUTE_DAMAGE:
                                    target.Damage = (int)updatedData[key];
                                    break;
                                case GameDefine.KEY_UPDATE_CARD_ATTRIBUTE_ATTACK_SKILL:
                                    target.AttackSkillEnable = (int)updatedData[key];
                                    break;
                                case GameDefine.KEY_UPDATE_CARD_ATTRIBUTE_PASSIVE_SKILL:
                                    target.PassiveSkillEnable = (int)updatedData[key];
                                    break;
                                case GameDefine.KEY_UPDATE_CARD_ATTRIBUTE_EXP:
                                    target.Exp = (int)updatedData[key];
                                    break;
                                case GameDefine.KEY_UPDATE_CARD_ATTRIBUTE_CARD_ATTACH_SKILL:
                                    target.AttachSkill = (int)updatedData[key];
                                    break;
                                case GameDefine.KEY_UPDATE_CARD_ATTRIBUTE_CARD_LOCK:
                                    // The lock flag is unboxed as bool, so the sender must box it
                                    // as a bool, not as an int such as 0 or 1.
                                    target.IsLock = (bool)updatedData[key];
                                    break;
                            }
                        }

                        // The refresh runs inside the loop, once for each card found; for example
                        // three matched cards give three refreshes.
                        CardManager.shareManager.refreshCardList();
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Pushed player property change, applied key by key with no readSuccess check; PlayerInfoData
    /// must already exist.
    /// </summary>
    public void receiveUpdatePlayerProperty(S2C4012UpdatePlayerPropertyResponse recv)
    {

        // Each command maps a property number to a new value; several properties may arrive in one
        // command. Keys 10 to 12 and 14 take their data from fields of the packet itself rather
        // than the command value.
        List<Dictionary<int, object>> commands = recv.commands;

        // Commands are applied in list order, so if two commands set the same property the later
        // one wins.
        for (int i = 0; i < commands.Count; ++i)
        {
            Dictionary<int, object> cmd = commands[i];

            // Logs how many properties this command carries.
            Debug.Log(cmd.Keys.Count);

            foreach (int key in cmd.Keys)
            {
                switch (key)
                {
                    case (int)GameDefine.updatePlayerProperty.resource:
                        // The resource property maps onto the profile's Supply value.
                        Profile.sharedProfile.PlayerInfoData.Supply = (int)cmd[key];
                        break;

                    case (int)GameDefine.updatePlayerProperty.money:
                        Profile.sharedProfile.PlayerInfoData.Money = (int)cmd[key];
                        break;

                    case (int)GameDefine.updatePlayerProperty.gold:
                        Profile.sharedProfile.PlayerInfoData.Gold = (int)cmd[key];
                        break;

                    // Honors map onto Honor, the same field receivedPlayerInfo fills from
                    // reputation.
                    case (int)GameDefine.updatePlayerProperty.honors:
                        Profile.sharedProfile.PlayerInfoData.Honor = (int)cmd[key];
                        break;

                    case (int)GameDefine.updatePlayerProperty.repairpoints:
                        Profile.sharedProfile.PlayerInfoData.Repair = (int)cmd[key];
                        break;

                    case (int)GameDefine.updatePlayerProperty.exp:
                        Profile.sharedProfile.PlayerInfoData.Exp = (int)cmd[key];
                        break;

                    case (int)GameDefine.updatePlayerProperty.lv:
                        Profile.sharedProfile.PlayerInfoData.Level = (int)cmd[key];
                        break;

                    // The user name is the only property here unboxed as a string; the others are
                    // ints.
                    case (int)GameDefine.updatePlayerProperty.username:
                        string name = (string)cmd[key];
                        Profile.sharedProfile.PlayerInfoData.Name = name;
                        break;

                    case (int)GameDefine.updatePlayerProperty.repairPointTimer:
                        Profile.sharedProfile.PlayerInfoData.RepairPointTimer = (int)cmd[key];
                        break;

                    case (int)GameDefine.updatePlayerProperty.story:
                        // Same story update as in receivedPlayerInfo: clear the completed mission
                        // and unlock the next one, for example 7 clears 7 and unlocks 8.
                        GameTutorialUI.Instance.updateClearTutorial(recv.completeMissionID);
                        MissionManager.shareManager.setStoryMissionClear(recv.completeMissionID);
                        MissionManager.shareManager.setStoryMissionUnLocked(recv.completeMissionID + 1);
                        break;

                    case (int)GameDefine.updatePlayerProperty.weekly:
                        MissionManager.shareManager.SetWeeklyMissionClear(recv.completeWeeklyMissionList);
                        break;

                    case (int)GameDefine.updatePlayerProperty.treasure:
                        MissionManager.shareManager.SetTreasureMissionClear(recv.completeTreasureMissionList);
                        break;

                    case (int)GameDefine.updatePlayerProperty.cardLimit:
                        Profile.sharedProfile.PlayerInfoData.AdditionalCardSlot = (int)cmd[key];
                        break;
                    
                    case (int)GameDefine.updatePlayerProperty.casinoPlayCount:
                        // The game id and play count come from the packet fields, so the command's
                        // value under this key is not read.
                        CasinoDataManager.getInstance().SetGamePlayCount(recv.casinoGameId,recv.casinoGamePlayCount);
                        break;

                }
            }
        }

        // Listeners are told once after all commands are applied, not per property.
        PlayerPropertyListener notifier = new PlayerPropertyListener();
        // One "PlayerInfoChanged" event follows all commands, even when none of the keys matched a
        // case.
        notifier.NotifyReceived("PlayerInfoChanged");
    }


    /// <summary>
    /// Publishes team-edit commands to team screens.
    /// </summary>
    public void teamEditInfoNotify(params object[] objs)
    {
        TeamEditInfoPublisher notifier = new TeamEditInfoPublisher();
        notifier.NotifyReceived(objs);
    }
    /// <summary>
    /// request team info
    /// </summary>
    /// <param name="rec"></param>
    public void receivedTeamInfo(S2C5002TeamInfoResponse rec)
    {
        // Here the test is for success, using Convert.ToBoolean(1), so the success path comes
        // first.
        if (rec.readSuccess == System.Convert.ToBoolean(1))
        {
            // totalTeam sets how many entries of teams are read, so teams needs at least that many
            // ArrayList entries, or the index throws ArgumentOutOfRangeException.
            int totalTeam = rec.totalTeam;
            ArrayList teams = rec.teams;


            //進行刪除已存在的隊伍
            TeamManager.shareManager.removeAllTeam();

            // Existing teams are removed first so the received list fully replaces them; teams are
            // rebuilt by index 0 to totalTeam - 1, and each entry maps a card uuid to its position
            // value.
            for (int i = 0; i < totalTeam; ++i)
            {
                // Each team is an ArrayList of dictionaries that map a card uuid to its position
                // value.
                ArrayList team = (ArrayList)teams[i];

                // Team i is created blank and stored under the same index i, so team order follows
                // the packet.
                Team temporaryTeam = Team.createBlankTeam(i);

                for (int j = 0; j < team.Count; ++j)
                {
                    Dictionary<string, int> data = (Dictionary<string, int>)team[j];

                    foreach (String uuid in data.Keys)
                    {
                        // A dictionary may hold more than one uuid, and all of them are added to
                        // the team.
                        temporaryTeam.addMembers(uuid, data[uuid]);
                    }
                }

                TeamManager.shareManager.addTeam(i, temporaryTeam);
            }

            // Success is published only after every team is rebuilt and stored.
            teamEditInfoNotify("GetTeamEditSuccess");
        }
        else
        {
            int errorid = rec.errorid;
            string playeruuid = string.Empty;

            Debug.Log("errorid " + errorid);
            teamEditInfoNotify("GetTeamEditFailure", errorid, playeruuid);

            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
    }
    /// <summary>
    /// request team edit
    /// </summary>
    /// <param name="rec"></param>
    public void receivedTeamEditInfo(S2C5004TeamEditResponse rec)
    {
        // Reply to one step of a team edit; the next index is sent only after this one succeeds.
        if (rec.readSuccess == System.Convert.ToBoolean(1))
        {
            // Team edits are sent one index at a time; after index 5 is confirmed the edit is
            // reported as finished.
            if (rec.teamIndex < 5)
            {
                // i do next
                NetSender.Instance.sendTeamEditRequest(rec.teamIndex + 1);
            }
            else
            {
                // i am last
                teamEditInfoNotify("onTeamEditSuccess");
            }
        }
        else
        {
            // A failure stops the chain: no further index is sent, and listeners get
            // "onTeamEditFailure" with the error id.
            int errorid = rec.errorid;
            string playeruuid = string.Empty;

            Debug.Log("errorid " + errorid);
            teamEditInfoNotify("onTeamEditFailure", errorid, playeruuid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
    }
    /// <summary>
    /// Logout reply; both paths only write to the log.
    /// </summary>
    public void LogoutReturn(S2C1013Logout recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            Debug.Log("Login Module read failed");
        }
        Debug.Log("logout");
    }

    /// <summary>
    /// Raid result. Drop items and player experience go into the award holder, and the award screen
    /// opens only for story missions.
    /// </summary>
    public void recivedRaidResponse(S2C8004RaidResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            Debug.Log("receiveEnterStoryResponse read failed");
        }
        else
        {
            // set Drop Item DataList
            Award_Data_Holder.getInstance.SetDropItemData(recv.dropItemList);
            // set playe gain exp
            Award_Data_Holder.getInstance.PlayerGainExp = recv.playerExp;

            if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_STORY)
            {
                // The award UI mode is set before the screen is created, so the screen finds the
                // raid mode when it opens.
                Award_Data_Holder.getInstance.SetUiMode(AwardUIMode.Raid);
                Globals.Instance.GUIManagerMobile.CreateUI("UI_Award");
            }
        }
    }

    /// <summary>
    /// End-of-mission push, with no readSuccess check. It fills the award holder and opens the
    /// award screen for the selected mission mode.
    /// </summary>
    public void receivedEndMissionPush(S2C8011EndMissionPush recv)
    {
        // convert 

        List<CardEntity> damageCardList = new List<CardEntity>();

        // Damaged cards are looked up by id in the same order as cardDamage, so both lists line up
        // when passed to the award holder.
        foreach (AwardDamageMemberData data in recv.cardDamage)
        {
            // Each damaged card id is looked up in the player's cards, keeping the order of
            // cardDamage.
            damageCardList.Add (Profile.sharedProfile.PlayerInfoData.getCardByID(data.cardId));
        }

        // On a win the holder gets drops, player experience and card experience; on a loss
        // experience is set to 0 and SetDropItemData is not called.
        if (recv.battleSuccess)
        {
            // set Drop Item DataList
            Award_Data_Holder.getInstance.SetDropItemData(recv.dropItem);
            Award_Data_Holder.getInstance.PlayerGainExp = recv.playerExp;
            Award_Data_Holder.getInstance.SetCardLvData(damageCardList, recv.cardExp);
        }
        else
        {
            Award_Data_Holder.getInstance.PlayerGainExp = 0;
            Award_Data_Holder.getInstance.SetCardLvData(damageCardList, 0);
        }

        // The guest uuid from the packet is handed to the holder as a possible friend request on
        // both outcomes.
        Award_Data_Holder.getInstance.SetRequireMakeFriendID(recv.guestUUID);

        Award_Data_Holder.getInstance.SetCardDamageData(recv.cardDamage, damageCardList);


        // Only story, treasure and per-day modes open the award screen; any other mode fills the
        // holder but opens nothing.
        if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_STORY)
        {
            Award_Data_Holder.getInstance.SetUiMode(AwardUIMode.Story);

            // The story end script runs when the award screen finishes, using whether the battle
            // was won.
            Award_Data_Holder.getInstance.SetTheEndDel(delegate
            {
                // The delegate captures recv, so the result used when the award screen finishes is
                // this push's battleSuccess.
                Award_Data_Holder.getInstance.HandleStoryModeEndScript(recv.battleSuccess);
            });

            Globals.Instance.GUIManagerMobile.CreateUI("UI_Award");



        }
        else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE)
        {
            Award_Data_Holder.getInstance.SetUiMode(AwardUIMode.Treasure);
            Globals.Instance.GUIManagerMobile.CreateUI("UI_Award");
        }
        else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY)
        {
            // Per-day missions use the Weekly award mode.
            Award_Data_Holder.getInstance.SetUiMode(AwardUIMode.Weekly);
            Globals.Instance.GUIManagerMobile.CreateUI("UI_Award");
        }

    }

    public void recivedEndTreasurePush(S2C8012EndTreasurePush recv)
    {

    }
    public void recivedEndBigBossPush(S2C8013EndBigBossPush recv)
    {

    }

    public void recivedEndWeeklyPush(S2C8014EndWeeklyPush recv)
    {
    }



    /// <summary>
    /// Pushed drop items are added to the profile's items, and then a "PlayerInfoChanged" event is
    /// published.
    /// </summary>
    public void receivedPlayerItemList(S2C4013ItemListPush recv)
    {
        List<Item> dropDownList = recv.dropDownList;
        Profile.sharedProfile.PlayerInfoData.addAll(dropDownList);
        PlayerPropertyListener notifier = new PlayerPropertyListener();
        notifier.NotifyReceived("PlayerInfoChanged");
    }
    /// <summary>
    /// Gacha reply, passed to the gacha manager, with an error popup on failure.
    /// </summary>
    public void receivedGacha(S2C9002GachupResponse recv)
    {
        if(recv.readSuccess == System.Convert.ToBoolean(0))
        {
            GachaManager.sharedGachaManager.receivedGachaFail(recv.errorid );
            ErrorHandler.showError(recv.errorid , Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            GachaManager.sharedGachaManager.receivedGacha(recv.gachalists);
            
        }
    }
    /// <summary>
    /// Exchange reply. The gacha manager gets a success flag and the error id on both paths.
    /// </summary>
    public void receivedExchangeCard(S2C9004ExchangeResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            GachaManager.sharedGachaManager.receivedExchange(false, recv.errorid);
            ErrorHandler.showError(recv.errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            GachaManager.sharedGachaManager.receivedExchange(true, recv.errorid);
        }
    }
    /// <summary>
    /// Mail read reply. Failure publishes "MailReadFail" with failedReason and shows a popup;
    /// success publishes "MailReadSuccess".
    /// </summary>
    public void receivedReadMail(S2C16004ReadMailResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            MailPublisher notifier = new MailPublisher();
            notifier.NotifyReceived("MailReadFail", recv.failedReason);
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            MailPublisher notifier = new MailPublisher();
            notifier.NotifyReceived("MailReadSuccess");
        }
    }
    /// <summary>
    /// Mail list reply, buffered in MailManager until no next index remains.
    /// </summary>
    public void receivedMail(S2C16002MailResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            MailPublisher notifier = new MailPublisher();
            notifier.NotifyReceived("MailListReceivedFail", recv.failedReason);
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            // put to memory buffer

            int next = recv.nextIndex;

            // Each page's raw bytes go into the mail buffer before the next step is chosen, so the
            // last page is buffered before mergeBuffer runs.
            MailManager.shareMgr.addBuffer(recv.bytesPacket);

            // nextIndex of 1 or more asks for the next batch, limited to the space left under
            // MAX_MAIL_COUNT; e.g. a cap of 100 with 30 mails held asks for up to 70.
            if (next >= 1)
            {
                // The request passes the next index, the value 1, and the remaining space under
                // the mail cap.
                NetSender.Instance.sendMailRequest(next, 1, GameDefine.MAX_MAIL_COUNT - MailManager.shareMgr.getMailList().Count);
            }
            else
            {
                // The buffer is merged into the mail list only after the last page, and success is
                // published after the merge.
                MailManager.shareMgr.mergeBuffer();
                MailPublisher notifier = new MailPublisher();
                notifier.NotifyReceived("MailListReceivedSuccess");
            }
        }
    }
    /// <summary>
    /// In-app purchase reply.
    /// </summary>
    public void receivedIAP(S2C9202IAPResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            // The 9202 packet is marked received on every path, including failure, so whatever
            // waits on it is released.
            PacketManager.instance.receivedPacket(9202);
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            // The item popup is shown only when both item id and count are positive.
            if (recv.itemid > 0 && recv.itemCount > 0)
            {
                PacketManager.instance.receivedPacket(9202);
                // The alert text joins the localized prefix, the item's name and the count with
                // nothing between them; for example a count of 3 puts "3" right after the name.
                string context =string.Format("{0}{1}{2}", MultiLanguage.Format("casino/game1/you_got"), ItemManager.shareManager.getItemDataByID(recv.itemid).ItemName, recv.itemCount);
                AlertMgr.getInstance.createAndshow(context, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
            }
            else
            {
                PacketManager.instance.receivedPacket(9202);
            }
        }
    }

    /// <summary>
    /// Shop stock change: on success the item stock list goes to the shop manager.
    /// </summary>
    public void receivedShopStockChange(S2C9204ShopLimitCountResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            ShopManager.shareShopManager.updateshopItemStock(recv.items);
        }
    }

    /// <summary>
    /// Purchase reply. On success the stock is updated before the purchase callback, so the
    /// callback sees the new stock; failedReason is passed on both paths.
    /// </summary>
    public void receivedPurchaseItem(S2C9206PurchaseItemResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            ShopManager.shareShopManager.receivedPurchaseItem(false,recv.failedReason );
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {

            ShopManager.shareShopManager.updateshopItemStock(recv.items);
            ShopManager.shareShopManager.receivedPurchaseItem(true, recv.failedReason);
        }
    }

    /// <summary>
    /// Remove, accept, make, search and reject friend replies all follow one pattern: the friend
    /// manager gets a success flag and failedReason, and failures also show a popup.
    /// </summary>
    public void receivedRemoveFriend(S2C12004RemoveResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            FriendManager.shareFriendManager.receivedRemoveFriend(false, recv.failedReason);
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {

            FriendManager.shareFriendManager.receivedRemoveFriend(true, recv.failedReason);
        }
    }
    public void receivedAcceptFriend(S2C12006AcceptFriendResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            FriendManager.shareFriendManager.receivedAcceptFriend(false, recv.failedReason);
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {

            FriendManager.shareFriendManager.receivedAcceptFriend(true, recv.failedReason);
        }
    }
    public void receivedMakeFriend(S2C12008DoFriendResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            FriendManager.shareFriendManager.receivedMakeFriendRequest(false, recv.failedReason);
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            FriendManager.shareFriendManager.receivedMakeFriendRequest(true, recv.failedReason);
        }
    }


    public void receivedSearchFriend(S2C12010SearchFriendResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            // A failed search passes null for the profile; the found profile is passed only on
            // success.
            FriendManager.shareFriendManager.receivedSearchFriend(false, recv.failedReason,null);
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            FriendManager.shareFriendManager.receivedSearchFriend(true, recv.failedReason , recv.profile );
        }
    }
    public void receivedRejectFriend(S2C2024RejectFriendResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            FriendManager.shareFriendManager.receivedRejectFriend(false, recv.failedReason  );

            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            FriendManager.shareFriendManager.receivedRejectFriend(true, recv.failedReason);

        }
    }

    public void receivedFriendProfile(S2C12012FriendProfileResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {

        }
    }


    /// <summary>
    /// Friend list reply, received in pages for one friend type.
    /// </summary>
    public void receivedFriendList(S2C12002FriendListResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            FriendManager.shareFriendManager.pushReceivedFriendList(false, recv.failedReason );
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            int nextIndex = recv.nextIndex;
            List<FriendProfile> list = recv.fdList;
            List<FriendProfile> suggestList = recv.suggestFdList;
            List<FriendProfile> requestList = recv.requestFdList;

            // Friends, suggested friends and friend requests from each page are appended to their
            // separate lists in the friend manager.
            for (int i = 0; i < list.Count; i++)
            {
                FriendManager.shareFriendManager.addFriend(list[i]);
            }
            for (int i = 0; i < suggestList.Count; i++)
            {
                FriendManager.shareFriendManager.addSuggestFriend(suggestList[i]);
            }
            for (int i = 0; i < requestList.Count; i++)
            {
                FriendManager.shareFriendManager.addFriendRequestList(requestList[i]);
            }

            // A non-negative nextIndex requests the next page for the same friend type; a negative
            // one ends the run and tells the friend manager the list is complete.
            if (nextIndex >= 0)
            {
                NetSender.Instance.sendFriendListRequest(recv.friendType, nextIndex);
            }
            else
            {
                // On success the second argument is the friend type, while on failure it is the
                // error id, so the meaning of that argument depends on the flag.
                FriendManager.shareFriendManager.pushReceivedFriendList(true, recv.friendType  );
            }

            
        }
    }

    /// <summary>
    /// Start-of-battle push: the server start time is set first, then the first battle is set up
    /// with the random seed and both sides' data.
    /// </summary>
    public void receivedBattleStart(S2C8015StartBattlePush recv)
    {
        FensalixCampaginMgr.getInstance().setServerTime(recv.startServertime);
        FightDataReceiver.getInstance().Init_FirstBattle(recv.randomSeed,recv.self,recv.rival  );

    }

    /// <summary>
    /// Little-battle end reply; it tests the success field rather than readSuccess.
    /// </summary>
    public void receivedLittleBattleEnd(S2C8018LittleBattleEndResponse recv)
    {
        
        if (recv.success ==System.Convert.ToBoolean (1))
        {
            // Later battles are set up with a new random seed and the rival list.
            FightDataReceiver.getInstance().Init_Not_FirstBattle(recv.randomSeed,recv.rivalList   );
        }
        else
        {
            ErrorHandler.showError(recv.errorId, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
    }

    /// <summary>
    /// Mission cancel reply; only failures have an effect here, showing the error popup.
    /// </summary>
    public void receivedMissionCancelResponse(S2C8021MissionCancelResponse recv)
    {
        if (recv.success == System.Convert.ToBoolean(0))
        {
            ErrorHandler.showError(recv.errorId, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
    }
    /// <summary>
    /// Show-treasure reply. Failure publishes "ShowTreasureFail" with the error id; success
    /// publishes its command with the treasure data.
    /// </summary>
    public void receivedShowTreasureResponse(S2C8023ShowTreasureResponse recv)
    {
        if (recv.success == System.Convert.ToBoolean(0))
        {
            TreasurePublisher notifier = new TreasurePublisher();
            notifier.NotifyReceived("ShowTreasureFail", recv.errorId);
            ErrorHandler.showError(recv.errorId, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            TreasurePublisher notifier = new TreasurePublisher();
            notifier.NotifyReceived("ShowTresasureSuccess", recv.treasure);
        }
    }




    /// <summary>
    /// Mission checkout reply, which can come in several parts.
    /// </summary>
    public void receivedMissionCheckOutResponse(S2C8010MissionCheckOutResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            string playeruuid = string.Empty;

            Debug.Log("errorid " + errorid);
            BattleNotify("MissionCheckOutFail", errorid, playeruuid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            // A positive packetSequence sends the next checkout part with the current fight's
            // mission, battle number, result and damage list.
            if (recv.packetSequence > 0)
            {
                // Each follow-up part is built from the current fight state (mission type, id,
                // battle number, result and card damage list) read when the reply arrives.
                NetSender.Instance.sendBattleCheckOut(
                recv.packetSequence,
                FightModel.getInstance().getMissionType(),
                FightModel.getInstance().getMissionId(),
                FightModel.getInstance().getBattleNum(),
                FightDataReceiver.getInstance().battleSuccess,
                FightDataReceiver.getInstance().getCardDamageList()
                );

            }
        }
    }

    public void BattleNotify(params object[] objs)
    {
        BattlePublisher notifier = new BattlePublisher();
        notifier.NotifyReceived(objs);
    }

    /// <summary>
    /// Battle continue reply. Success dispatches the continue trigger with no data to the fight
    /// event center.
    /// </summary>
    public void receivedBattleContinueResponse(S2C8025BattleContinueResponse recv)
    {
        if (recv.success == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorId;
            BattleNotify("BattleContinueFail", errorid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);

        }
        else
        {
            // 觸發服務器成打下一檔怪

            FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_CONTINUE,null);
        }
    }

    /// <summary>
    /// Casino play counts. On success each game's remaining count is stored by mini-game id.
    /// </summary>
    public void receivedCasinoPlayCountResponse(S2C3002CasinoPlayCountResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            foreach (CasinoPlayCount data in recv.gameList)
            {
                CasinoDataManager.getInstance().SetGamePlayCount(data.miniGameID,data.playCountLeft);
            }
        }
    }

    public void CasinoNotify(params object[] objs)
    {
        CasinoPublisher notifier = new CasinoPublisher();
        notifier.NotifyReceived(objs);
    }

    /// <summary>
    /// Casino refill reply.
    /// </summary>
    public void receivedCasinoRefillPlayCountResponse(S2C3004RefillPlayCountResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            CasinoNotify("CasinoRefillFail",errorid);
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            // The refilled count is stored for the game currently selected in CasinoDataManager.
            CasinoDataManager.getInstance().SetGamePlayCount(CasinoDataManager.getInstance().GetCurrentGameIdx(),recv.currentPlayCount);
            CasinoNotify("CasinoRefillSuccess",recv.currentPlayCount);
        }
    }

    /// <summary>
    /// Cancel mini game reply. On success the casino main page is opened with its start step set to
    /// level selection through the data dictionary.
    /// </summary>
    public void receivedCasinoCancelMiniGameResponse(S2C3006CanelMiniGameResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add("Casino:StartGamePage", CasinoMainPage.CurrentProcedure.SELECT_LEVEL);
            Globals.Instance.GUIManagerMobile.CreateUI("UI_CasinoMainPage",data);
        }
    }

    /// <summary>
    /// Mini game 1 start reply, which can come in several packages.
    /// </summary>
    public void receivedCasinoMiniGame1StartResponse(S2C3012MiniGame1StartResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            

            // A positive package number requests the next start package with the same level and
            // card; the card pool and hands are set and the game screen opened only when it
            // reaches zero.
            if (recv.packagaNo > 0)
            {
                // Follow-up requests reuse the level and card currently selected in
                // CasinoDataManager, with the package number from this reply.
                NetSender.Instance.sendMiniGame1StartRequest(CasinoDataManager.getInstance().GetCurrentSelectLv(), CasinoDataManager.getInstance().GetSelectCardID(), recv.packagaNo);
            }
            else
            {
                // Card pool, player cards and CPU cards are set before the game screen is created,
                // so the screen finds them when it opens.
                CasinoDataManager.getInstance().SetCardPool(recv.cardPool);
                CasinoDataManager.getInstance().SetPlayerCardData(recv.playerCardList);
                CasinoDataManager.getInstance().SetCpuCardData(recv.cpuCardList);
                Globals.Instance.GUIManagerMobile.CreateUI("UI_CasinoMiniGameOne");
            }            
        }
    }

    /// <summary>
    /// Mini game 1 round result.
    /// </summary>
    public void receivedCasinoMiniGame1FinishResponse(S2C3014MiniGame1FinishResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            if (recv.isDraw)
            {
                // Draw results carry up to two cards; the array is fixed at two entries.
                CasinoCardData[] data = new CasinoCardData[2];
                // Cards are copied by index into the two-slot array; if only one draw card
                // arrives, the second slot stays null.
                for(int i = 0 ; i < recv.drawCardList.Count ; i++)
                {
                    data[i] = recv.drawCardList[i];
                }
                CasinoMiniGame01Control.getInstance().RecevieFinish(recv.isDraw, data);
            }
            else
            {
                // Without a draw, null is passed instead of card data.
                CasinoMiniGame01Control.getInstance().RecevieFinish(recv.isDraw, null);
            }

        }
    }

    public void receivedCasinoMiniGame1FinalDualResponse(S2C3016MiniGame1FinalDualResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
        }
    }

    /// <summary>
    /// End-of-game push; the win flag, bonus type and reward items are passed on as received.
    /// </summary>
    public void receivedCasinoMiniGame1EndPush(S2C3017MiniGame1EndPush recv)
    {
        CasinoMiniGame01Control.getInstance().RecevieEndPush(recv.isWin,recv.bonusType,recv.rewardItemList);
    }

    /// <summary>
    /// Card exchange reply; on success the exchanged card index is passed to the mini game control.
    /// </summary>
    public void receivedCasinoMiniGame1ExchangeResponse(S2C3019MiniGame1ExchangeResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.failedReason;
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            CasinoMiniGame01Control.getInstance().RecevieExchangeCard(recv.cardIndex);
        }
    }

    /// <summary>
    /// Tutorial gift reply. The new tutorial number is stored in the profile and pushed to the
    /// tutorial UI, as receivedPlayerInfo does.
    /// </summary>
    public void receivedTutorialGiftResponse(S2C2102TutorialGiftResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            Profile.sharedProfile.PlayerInfoData.TutorialState = recv.currentTutorialNo;
            GameTutorialUI.Instance.updateTutorialState(recv.currentTutorialNo);
        }
    }

    /// <summary>
    /// PvP refill reply.
    /// </summary>
    public void receivedPVPRefillCountResponse(S2C6108PVPRefillCountResponse recv)
    {
        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            int errorid = recv.errorid;
            ErrorHandler.showError(errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            // The refill alert is created and shown before the counter is updated; data-change
            // listeners are told after the counter is set.
            AlertMgr.getInstance.createAlertView("refillsucess", string.Empty, MultiLanguage.Format("pvpmode/refill_popup"), AlertMgr.AlertType.AlertType_Dialog, Globals.Instance.GUIManagerMobile.MainScene.gameObject).show();
            PVPManager.sharedManager.PVPProfile.PVPCounter = recv.refilledBattleCount;
            PVPManager.sharedManager.notifyPVPDataInfoChange();
        }
    }

    /// <summary>
    /// PvP finish reply.
    /// </summary>
    public void receivedBattleFinishRequest (S2C6124PVPFinishResponse recv)
    {

        if (recv.readSuccess == System.Convert.ToBoolean(0))
        {
            // The 6124 packet is marked received before anything else on both paths.
            PacketManager.instance.receivedPacket(6124);
            ErrorHandler.showError(recv.failedReason, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
        else
        {
            PacketManager.instance.receivedPacket(6124);
  
            // The result screen opens only when both ranks are positive.
            if (recv.oldRank > 0 && recv.newRank > 0)
            {
                // The result screen gets the old rank, new rank, win flag and a record under fixed
                // string keys.
                Dictionary<string, object> data = new Dictionary<string, object>();
                data.Add("kPVPResultOldRank", recv.oldRank);
                data.Add("kPVPResultNewRank", recv.newRank);

                Debug.Log("finish ? " + FightDataReceiver.getInstance().battleSuccess);
                data.Add("kPVPRecordIsWin", FightDataReceiver.getInstance().battleSuccess);
                
                PVPRecord record = new PVPRecord();
                // The record holds the rival's rank profile and statistics parsed from the fight
                // recorder's character state.
                record.RivalPlayerInfo = FightDataReceiver.getInstance().GetPvpRankProfile();
                record.PVPStatics.parse(FightRecorder.getInstance().GetCharState());

                data.Add("kPVPResult", record);

                // A large negative value is passed to the rival timer after a finished PvP battle.
                PVPRivalManager.sharedManager.refreshRivalTimer(-100000f);

                Globals.Instance.GUIManagerMobile.CreateUI("UI_PVPResult", data);
            }
        }
    }

    /// <summary>
    /// PvP start reply.
    /// </summary>
    public void receivedPVPStartResponse(S2C6122PVPStartResponse recv)
    {
        if (recv.success)
        {

            // The random seed is set before the battle UI is created, so the battle starts with
            // the server's seed.
            FightDataReceiver.getInstance().SetRandomSeed (recv.seed);

            Globals.Instance.GUIManagerMobile.CreateUI("Battle");
            
        }
        else
        {
            // On a failed PvP start the rival list is requested again before the error popup.
            PVPRivalManager.sharedManager.getPVPRivalList(UnityEngine.Time.time, true);
            ErrorHandler.showError(recv.errorid, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        }
    }

    /// <summary>
    /// Publisher for network events under the name "net".
    /// </summary>
    private class NetworkEventPublisher : EventManager.Publisher
    {
        public override string Name
        {
            get { return "net"; }
        }

        public void NotifyError(int err)
        {
            Notify("error", err);
        }

        public void NotifyConnected()
        {
            Notify("connect");
        }
    }

    /// <summary>
    /// Publisher named "GameStart" that forwards a fixed set of commands.
    /// </summary>
    private class GameStartPublish : EventManager.Publisher
    {
        public override string Name
        {
            get { return "GameStart"; }
        }

        /// <summary>
        /// The first element must be a string command; a non-string first element makes the cast
        /// throw, and an empty array throws IndexOutOfRangeException.
        /// </summary>
        public void NotifyReceived(params object[] obj)
        {
            string Command = (string)obj[0];

            switch (Command)
            {
                // Only these two commands are forwarded; others are dropped.
                case "GameStart": // receivedGameStart
                case "GameStartFail": // receivedGameStartFail
                    // The whole obj array, command included, is passed on as the payload.
                    Notify(Command, obj);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Publisher named "loadedGUI" that reports loaded GUI modules by name.
    /// </summary>
    private class GUILoadedPublisher : EventManager.Publisher
    {
        public override string Name
        {
            get { return "loadedGUI"; }
        }

        public void NotifyLoadedModule(string ModuleName)
        {
            Notify("LoadedModule", ModuleName);
        }
    }
}
