/// <summary>
/// 游戏中的消息，用于Notification传送
/// </summary>
public static class MWEvents
{
    #region Tutorial 指导

    // 指导请求失败
    public const string TutorialGiftRequestFail = "TutorialGiftResponseFail";
    // 指导成功
    public const string TutorialGiftResponseSuccess = "TutorialGiftResponseSuccess";
    #endregion

    #region 用户数据
    //用户数据改变
    public const string PlayerInfoChanged = "PlayerInfoChanged";
    //获得博客币成功
    public const string CasinoRefillSuccess = "CasinoRefillSuccess";
    //获得博客币失败
    public const string CasinoRefillFail = "CasinoRefillFail";
    //剧情主线（出击）终结点推送
    public const string EndStoryPushed = "EndStoryPush";
    //周常(训练)活动终结点推送
    public const string EndWeeklyPushed = "EndWeeklyPush";
    //大佬集中的地方终结点推送
    public const string EndBigBossPushed = "EndBigBossPush";
    //宝藏终结点推送
    public const string EndTreasurePushed = "EndTreasurePush";
    #endregion

    #region 队伍编辑
    //获取队伍编辑信息成功
    public const string GetTeamEditInfo_Succesful = "GetTeamEditSuccess";
    //获取队伍编辑信息失败
    public const string GetTeamEditInfo_Failure = "GetTeamEditFailure";
    //队伍编辑成功
    public const string TeamEditInfo_Succesful = "onTeamEditSuccess";
    //队伍编辑失败
    public const string TeamEditInfo_Failure = "onTeamEditFailure";
    #endregion

    #region 登录相关界面
    //登录成功
    public const string Login_Succesful = "onLoginSuccess";
    //登录失败
    public const string Login_Failure = "onLoginFailure";
    //登录界面天赋选择事件
    public const string Talent_selected = "onTalent_selected";
    //绑定帐号成功
    public const string BindAcount_Successful = "BindAcount_Successful";
    //绑定帐号失败
    public const string BindAcount_Fail = "BindAcount_Fail";
    // 活动列表与转动比例列表获取
    public const string ItemList_succesful = "onReceivedItemListSuccess";
    /// <summary>
    /// This is the failure key paired with ItemList_succesful; both values carry an onReceived
    /// prefix that their constant names lack.
    /// </summary>
    public const string ItemList_Fail = "onReceivedItemListFail";
    #endregion

    #region 卡片编辑(进化,更换主力军)
    //进化和更新状态的消息
    public const string Evolution_Succesful = "Evolution_Succesful";
    /// <summary>
    /// Here each value is the constant name itself, so the name reads directly as the key.
    /// </summary>
    public const string Evolution_Failure = "Evolution_Failure";
    //更换主力军
    public const string LeaderChangeSuccess = "LeaderChangeSuccess";
    /// <summary>
    /// Posters and listeners meet only on this string, so any new value added here must differ from
    /// every other value in this class.
    /// </summary>
    public const string LeaderChangeFail = "LeaderChangeFail";
    #endregion

    #region 获取宝藏内容
    /// <summary>
    /// The string value is spelt differently from the constant name, so listeners should subscribe
    /// through this constant rather than a typed literal.
    /// </summary>
    public const string ShowTreasureSuccess = "ShowTresasureSuccess";
    public const string ShowTreasureFail = "ShowTreasureFail";
    #endregion
    #region 任务结算
    /// <summary>
    /// Mission checkout success and failure are separate keys, so a listener must subscribe to both
    /// to hear every outcome.
    /// </summary>
    public const string MissionCheckOutSuccess = "MissionCheckOutSuccess";
    public const string MissionCheckOutFail = "MissionCheckOutFail";
    #endregion

    #region 关卡继续挑战协议
    /// <summary>
    /// These are the keys for the outcome of continuing a stage challenge, one for success and one
    /// for failure.
    /// </summary>
    public const string BattleContinueSuccess = "BattleContinueSuccess";
    public const string BattleContinueFail = "BattleContinueFail";
    #endregion?

    #region 玩家信息
    //玩家信息请求成功
    public const string PlayerInfo_RequestInfoSuccess = "playerInfoRequestInfoSuccess";
    //玩家信息请求失败
    public const string PlayerInfo_RequestInfoFail = "playerInfoRequestInfoFail";
    #endregion

    #region 战前准备
    //获取战前准备信息成功
    public const string BattlePrepare_Succesful = "onBattlePrepareSuccess";
    //获取战前准备信息失败
    public const string BattlePrepare_Failure = "onBattlePrepareFailure";
    // 请求获取好友队伍编辑界面信息
    public const string BattlePrepareRequestFriend_Succesful ="BattlePrepareRequestFriend_Succesful";
    /// <summary>
    /// This is the failure key for fetching a friend's team info before battle, and its value
    /// repeats the constant name.
    /// </summary>
    public const string BattlePrepareRequestFriend_Failure ="BattlePrepareRequestFriend_Failure";
    #endregion

    #region 卡牌强化
    //卡牌强化成功
    public const string Upgrade_Succesful = "UpgradeSuccess";
    /// <summary>
    /// In this region the values drop the underscore, as in UpgradeFailure, except the skill reset
    /// pair, whose values repeat their names.
    /// </summary>
    public const string Upgrade_Failure = "UpgradeFailure";
    //卡牌改造成功
    public const string Refit_Succesful = "RefitSuccess";
    public const string Refit_Failure = "RefitFailure";
    //卡牌修复成功
    public const string Repair_Succesful = "RepairSuccess";
    public const string Repair_Failure = "RepairFailure";
    //卡牌出售成功
    public const string Sell_Succesful = "SellSuccess";
    public const string Sell_Failure = "SellFailure";
    //卡牌技能重置成功
    public const string Skill_Renew_Succesful = "Skill_Renew_Succesful";
    public const string Skill_Renew_Failure = "Skill_Renew_Failure";
    #endregion
    #region 战斗组
    //开始战斗
    public const string GameStart = "GameStart";
    /// <summary>
    /// This is the failure counterpart of GameStart, whose success key has no suffix.
    /// </summary>
    public const string GameStartFail = "GameStartFail";
    #endregion

    #region 好友列表
    // 搜索好友成功
    public const string FriendSearchSuccess = "SearchFriendSuccess";
    /// <summary>
    /// These values reverse the word order of their names, SearchFriendFail for FriendSearchFail,
    /// and the accept, remove and make pairs below do the same.
    /// </summary>
    public const string FriendSearchFail = "SearchFriendFail";
    // 接受好友请求成功
    public const string FriendAcceptSuccess = "AcceptFriendSuccess";
    public const string FriendAcceptFail = "AcceptFriendFail";
    // 拒绝/中断好友线程
    public const string FriendRemoveFail = "removeFriendFail";
    /// <summary>
    /// The remove pair's values begin with a lowercase r, unlike the other friend keys.
    /// </summary>
    public const string FriendRemoveSuccess = "removeFriendSuccess";
    // 制作好友请求
    public const string FriendMakeFail = "MakeFriendFail";
    /// <summary>
    /// Here the failure key is declared before the success key, the reverse of the pairs above.
    /// </summary>
    public const string FriendMakeSuccess = "MakeFriendSuccess";

    /// 返回结果
    public const string FriendResponseFail = "FriendResponseFail";
    /// <summary>
    /// These are the general result keys for friend requests, apart from the search, accept, remove
    /// and make keys.
    /// </summary>
    public const string FriendResponseSuccess = "FriendResponseSuccess";
    #endregion

    #region 好友信箱
    /// <summary>
    /// These keys are for receiving the mail list, as opposed to reading a mail below.
    /// </summary>
    public const string MailList_received_Success = "MailListReceivedSuccess";
    public const string MailList_received_Fail = "MailListReceivedFail";
    

    /// <summary>
    /// The read keys drop List from their values, giving MailReadSuccess and MailReadFail.
    /// </summary>
    public const string MailList_Read_Success = "MailReadSuccess";
    public const string MailList_Read_Fail = "MailReadFail";
    #endregion
    #region PVP
    /// <summary>
    /// The PVP keys are change notices with no success or failure pairs, and each value equals its
    /// name.
    /// </summary>
    public const string PVPProfileInfoDataChanged = "PVPProfileInfoDataChanged";
    public const string PVPTeamInfoChanged = "PVPTeamInfoChanged";
    public const string PVPRivalInfoChanged = "PVPRivalInfoChanged";
    public const string PVPHistoryCacheChanged = "PVPHistoryCacheChanged";
    #endregion


    #region 网络
    /// <summary>
    /// From here on the values take a lowercase prefix:event form, where the prefix names the area,
    /// such as net, scene or battle.
    /// </summary>
    public const string Net_SocialInfo = "net:social_info";
    public const string Net_SocialEvent = "net:social_event";
    /// <summary>
    /// The chat log value leaves out the social part that its constant name carries.
    /// </summary>
    public const string Net_SocialChatLog = "net:chat_log";

    /// <summary>
    /// The login start and login end keys are two separate notices.
    /// </summary>
    public const string Net_LoginStart = "net:login_start";
    public const string Net_LoginEnd = "net:login_end";
    public const string Net_Chat = "net:chat";

    public const string Net_SocialDiamondBoard = "net:social_diamond_board";
    public const string Net_SocialDiamondInfo = "net:social_diamond_info";

    //军团系统
    public const string Net_ArmyActivityInfo = "net:army_activity_info";
    public const string Net_ArmyBattleEnter = "net:army_battle_enter";
    public const string Net_ArmyBattleStart = "net:army_battle_start";
    public const string Net_ArmyBattleInfoAfterRecord = "net:army_battle_info_after_record";
    public const string Net_ArmyInfoUpdate = "net:army_info_update";
    /// <summary>
    /// The army keys share the net:army_ prefix except this one, whose value is net:m_armyInspire.
    /// </summary>
    public const string Net_ArmyPvpInspire = "net:m_armyInspire";

    public const string Net_QuestRefresh = "net:quest_refresh";
    public const string Net_QuestReturn = "net:quest_return";

    public const string Net_ActorEnter = "net:actor_enter";
    public const string Net_ActorLeave = "net:actor_leave";

    public const string Net_ShowItem = "net:show_item";
    public const string Net_ShowEquip = "net:show_equip";

    public const string Net_UnlockRefresh = "net:unlock_refresh";
    public const string Net_Unlock = "net:unlock";
    public const string Net_AutoBattle = "net:auto_battle";
    public const string Net_CharLogin = "net:char_login";
    /// <summary>
    /// Unlike the rest of this region, the value uses an elite prefix instead of net.
    /// </summary>
    public const string Net_EliteInfo = "elite:info";

    public const string Net_DailyRewardReturn = "net:daily_reward_return";

    public const string Net_Mail = "net:mail";

    public const string Net_EnterBossScene = "net:enter_boss_scene";//请求进入宝藏场景

    /// <summary>
    /// Disconnect and server down are separate keys, so a listener for one does not receive the
    /// other.
    /// </summary>
    public const string Net_Disconnect = "net:disconnect";
    public const string Net_GMResponse = "net:gm_response";

    public const string Net_ServerDown = "net:server_down";

    //多人组队PVE
    public const string Net_TeamPVEBattle = "net:team_pve_battle";

    //网络上获取充值订单号的回调
    public const string Net_GetDepositId = "net:deposit_id";

    #endregion 网络

    #region 场景
    /// <summary>
    /// The scene keys share the scene prefix, and returning to town is its own notice apart from
    /// changed and loaded.
    /// </summary>
    public const string Scene_Changed = "scene:changed";
    public const string Scene_Loaded = "scene:loaded";
    public const string Scene_BackTown = "scene:back_town";
    #endregion

    #region 战斗
    public const string Battle_EnterTrigger = "battle:enter_trigger";

    /// <summary>
    /// The battle keys share the battle prefix; the skill start value joins its words without an
    /// underscore.
    /// </summary>
    public const string Battle_Start = "battle:start";
    public const string Battle_End = "battle:end";
    public const string Battle_Damage = "battle:damage";

    public const string Battle_SkillStart = "battle:skillstart";
    #endregion

    #region 实体
    public const string Actor_Destroy = "actor:destroy";
    /// <summary>
    /// Although it sits in the entity region, this value uses a prop prefix rather than actor.
    /// </summary>
    public const string Actor_PropChanged = "prop:valueChanged";
    #endregion

    #region 界面
    /// <summary>
    /// The interface keys share the gui prefix; some values use camelCase after the colon, such as
    /// battleRewardEffect, while others use underscores.
    /// </summary>
    public const string Gui_ButtonClick = "gui:button_click";
    public const string Gui_OpenYaoQianShu = "gui:open_yaoqianshu";
    public const string Gui_Shortcut = "gui:shortcut"; //手机平台快捷键
    public const string Gui_BattleRewardEffect = "gui:battleRewardEffect"; //战斗回合表现
    public const string Gui_NpcTalk = "gui:npc_talk"; //Npc对话消息
    public const string Gui_InstanceWindow = "gui:instanceWindow"; //副本通关界面
    public const string Gui_BattleWin = "gui:battleWinWindow"; //战斗成功界面
    public const string Gui_PVPResult = "gui:pvp_result";//竞技场战斗成功界面
    public const string Gui_BattleFail = "gui:battleFailWindow"; //战斗失败界面
    #endregion

    #region 界面
    /// <summary>
    /// A second region with the same title adds the dock and close-all keys under the gui prefix.
    /// </summary>
    public const string Gui_DockOpenClose = "gui:dock_open_close";
    public const string Gui_CloseAllWindow = "gui:close_all_window";
    #endregion

    #region 社交
    /// <summary>
    /// Marking one item read and marking all read are separate keys.
    /// </summary>
    public const string Social_MarkRead = "social:mark_read";
    public const string Social_MarkAllRead = "social:mark_all_read";
    #endregion

    #region 宝藏Boss系统
    /// <summary>
    /// The boss keys share the boss prefix, with setting the timer, info, rank, own info, waiting
    /// to start and ready each as its own notice.
    /// </summary>
    public const string Boss_SetTimer = "boss:set_timer";
    public const string Boss_Info = "boss:info";
    public const string Boss_Rank = "boss:rank";
    public const string Boss_InfoSelf = "boss:info_self";
    public const string Boss_BattleWaitStart = "boss:battle_wait_start";
    public const string Boss_BattleReady = "boss:battle_ready";
    #endregion

    #region 平台处理
    // 系统重置消息
    public const string System_Reset = "system:reset";

    /// <summary>
    /// 登录返回网页请求登录
    /// </summary>
    public const string Platform_LoginReturn = "platform:login_return";
    /// <summary>
    /// Login OK and login result are keys distinct from the login return above.
    /// </summary>
    public const string Platform_LoginOk = "platform:login_ok";
    public const string Platform_LoginResult = "platform:login_result";

    /// <summary>
    /// 充值成功
    /// </summary>
    public const string Platform_ChargeOk = "platform:charge_ok";

    /// <summary>
    /// 支付验证网页失败
    /// </summary>
    public const string Platform_ChargeError = "platform:charge_error";

    /// <summary>
    /// Charge result is a third key beside charge OK and charge error, so all three must be
    /// subscribed to separately.
    /// </summary>
    public const string Platform_ChargeResult = "platform:charge_result";

    public const string Platform_LeavePlatform = "platform:leave_platform";

    /// <summary>
    /// 检测是否需要更新的网页返回
    /// </summary>
    public const string Platform_UpdateResult = "platform:update_result";

    #endregion 平台处理

    #region 补给品
    /// <summary>
    /// The value starts with an uppercase Drug prefix, unlike the lowercase prefixes around it.
    /// </summary>
    public const string Drug_Eat = "Drug:EatDrug";
    #endregion

    #region 抽奖
    public const string Lottery_RewardInfo = "lottery:info";
    #endregion

    #region 时装
    /// <summary>
    /// The costume keys are split into the player's own info and ranking info.
    /// </summary>
    public const string Costume_PlayerInfo = "costume:player_info";
    public const string Costume_RankInfo = "costume:rank_info";
    #endregion

    #region 守护神
    public const string Guard_Info = "guard:info";
    #endregion

    #region 将星
    /// <summary>
    /// The star keys separate a general update from an experience update.
    /// </summary>
    public const string Star_Update = "star:update";
    public const string Star_ExpUpdate = "star:expupdate";
    #endregion
    #region 决斗场
    public const string Duel_Update = "duel:update";
    #endregion

    #region 称号
    public const string Title_Info = "title:info";
    public const string Title_Select = "title:select";
    #endregion
    #region 战神争霸
    /// <summary>
    /// The god battle values use mixed-case prefixes, GodBattle, GodBattleOwn and GodBattleCup, and
    /// the cup key writes Info with a capital I.
    /// </summary>
    public const string GodBattle_Info = "GodBattle:info";
    public const string GodBattle_OwnInfo = "GodBattleOwn:info";
    public const string GodBattle_CupInfo = "GodBattleCup:Info";
    #endregion

    #region AppStore付款
    /// <summary>
    /// This is the purchase key under the appstore prefix.
    /// </summary>
    public const string AppStore_Purchase = "appstore:purchase";
    #endregion


}
