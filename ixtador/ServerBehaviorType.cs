/*
 * Defines server behavior codes in three numbered blocks: 1 to 5, 100 to 103, and 200. Each code
 * is carried by two names that share one value. The names without the SERVER_BEHAVIOR_ prefix
 * carry the ProtoEnum mapping for protobuf-net.
 */
using ProtoBuf;

namespace ixtador {
    [ProtoContract(Name="ServerBehaviorType")]
    public enum ServerBehaviorType
    {
        /// <summary>
        /// No member has the value 0, yet default(ServerBehaviorType) is 0. A zero-initialized
        /// field of this type therefore holds a value with no name here, and ToString gives "0".
        /// </summary>
        SERVER_BEHAVIOR_LIMIT_COIN = 1,
        /// <summary>
        ///注册
        /// </summary>   
        [ProtoEnum(Name="REGISTER", Value = 1)]
        REGISTER = 1,

        SERVER_BEHAVIOR_LIMIT_COIN_LIMIT_CARD = 2,
        /// <summary>
        ///登录
        /// </summary>   
        [ProtoEnum(Name="LOGIN", Value = 2)]
        LOGIN = 2,

        SERVER_BEHAVIOR_ADD_COIN = 3,
        /// <summary>
        ///登出
        /// </summary>   
        [ProtoEnum(Name="LOGOUT", Value = 3)]
        LOGOUT = 3,

        SERVER_BEHAVIOR_CONSUME = 4,
        /// <summary>
        ///创建角色
        /// </summary>   
        [ProtoEnum(Name="CREATE_CHARACTER", Value = 4)]
        CREATE_CHARACTER = 4,

        SERVER_BEHAVIOR_REWARD = 5,
        /// <summary>
        ///同时在线
        /// </summary>   
        [ProtoEnum(Name="ONLINE_COUNT", Value = 5)]
        ONLINE_COUNT = 5,

        /// <summary>
        /// Values jump from 5 to 100 here and later from 103 to 200, so code that loops or
        /// range-checks over these codes cannot assume they are consecutive.
        /// </summary>
        SERVER_BEHAVIOR_MSGBOX = 100,
        /// <summary>
        ///消费钻石，roleId= 玩家id,对象id=物品id,金额=钻石,若无则0,合计花了多少钻钻，可以用于统计玩家钻石的流失情况记录属性变化
        /// </summary>   
        [ProtoEnum(Name="CONSUME_RMB", Value = 100)]
        CONSUME_RMB = 100,

        SERVER_BEHAVIOR_MSGBOX_ALERT = 101,
        /// <summary>
        ///消费虚拟货币，roleId= 玩家id,对象id=物品id,若无则0,金额=虚拟货币,合计花了多少(金钱、魔石等)消费虚拟币，可以通过对比消耗量来检验游戏平衡性
        /// </summary>   
        [ProtoEnum(Name="CONSUME_MONEY", Value = 101)]
        CONSUME_MONEY = 101,

        SERVER_BEHAVIOR_MSGBOX_MARQUEE = 102,
        /// <summary>
        ///充值
        /// </summary>   
        [ProtoEnum(Name="PAY", Value = 102)]
        PAY = 102,

        SERVER_BEHAVIOR_MSGBOX_CROSS_FUNCTION = 103,
        /// <summary>
        ///荣誉消费
        /// </summary>   
        [ProtoEnum(Name="CONSUME_HONOR", Value = 103)]
        CONSUME_HONOR = 103,

        SERVER_BEHAVIOR_CHANGE_GUILD_NAME_OR_ICON = 200,
        /// <summary>
        ///收到命令
        /// </summary>   
        [ProtoEnum(Name="RECEIVE_CMD", Value = 200)]
        RECEIVE_CMD = 200
}
}
