// Part of the stand-in game server: one client connection, its login and the replies to its requests.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace GameServer
{
    /// <summary>
    /// Answers each request with the reply the client's NetManager parses (the S2C* classes), in the
    /// field order their Parse reads, then pushes what changed (4011 cards, 4012 properties, 4013 items).
    /// </summary>
    public partial class Session
    {
        public const int ErrAccountTaken = 1001, ErrLogin = 1002, ErrNotLoggedIn = 1101, ErrNoCard = 1201,
            ErrCardLocked = 1202, ErrNotEnough = 1301, ErrSoldOut = 1302, ErrNoPvpCount = 1401,
            ErrNoPlayer = 1501, ErrAlreadyFriend = 1502, ErrNoMail = 1601, ErrMissionLocked = 1701, ErrUnpaid = 9201;

        /// <summary>Page sizes that keep each reply within ByteArray's 512 bytes.</summary>
        private const int CardsPerPage = 6, ItemsPerPage = 20, ProfilesPerPage = 3, ChunkSize = 400;

        private readonly Socket socket;
        private readonly World world;
        public int Key = -1;
        private Account account;
        private readonly Dictionary<short, byte[]> paged = new Dictionary<short, byte[]>();
        private readonly Dictionary<short, int> pagedNext = new Dictionary<short, int>();
        private readonly List<byte> pvpUpload = new List<byte>();
        private List<Card> casinoHand = new List<Card>();
        private int casinoGame = 1, casinoLevel = 1, casinoScore;
        /// <summary>The mini game's pool (card id, level, star each), the hand's pool positions, the CPU's and the duel's cards.</summary>
        private List<int[]> casinoPool = new List<int[]>(), casinoCpu = new List<int[]>(), casinoDuel = new List<int[]>();
        private List<int> casinoDeal = new List<int>();
        private int battleMission, battleType;
        private string battleGuest = string.Empty;
        private readonly List<int[]> battleSelf = new List<int[]>();
        private readonly List<string> battleUids = new List<string>();
        private string pvpRival = string.Empty;

        public Session(Server server, Socket socket)
        {
            this.socket = socket;
            world = server.World;
        }

        private Player P { get { return account.Player; } }

        private void Reply(int cmd, Writer w)
        {
            Server.Send(socket, Key, (short)cmd, w);
        }

        public void Handle(short cmd, Reader r)
        {
            switch (cmd)
            {
                case 1111:
                    r.Str();
                    Key = world.Random.Next(1, int.MaxValue);
                    Reply(1112, Writer.Ok().Int(Key));
                    return;
                case 1011: QuickLogin(r); return;
                case 1012: Register(r); return;
                case 1013: Login(r); return;
                case 1014: PartyLogin(r); return;
                case 1201:
                case 1203:
                    return;
            }
            if (account == null)
            {
                Console.WriteLine("request " + cmd + " before login");
                Reply(cmd + 1, Writer.Fail(ErrNotLoggedIn));
                return;
            }
            switch (cmd)
            {
                case 1015: account = null; return;
                case 1017: SelectCard(r); return;
                case 1032: BindEmail(r); return;
                case 2001: Reply(2002, PlayerInfo()); Chunk(7002, 0, MailData); return;
                case 2003: CardList(r.Int()); return;
                case 2005: ItemList(r.Int()); return;
                case 2007: ChangeName(r.Str()); return;
                case 2009: Reply(2010, Writer.Ok().Str(P.Uuid)); return;
                case 2101:
                    // a part of the tutorial done moves the state on; a skip (true) ends it (state 2)
                    P.TutorialState = r.Bool() ? 2 : P.TutorialState + 1;
                    Reply(2102, Writer.Ok().Int(P.TutorialState));
                    return;
                case 2011: FriendList(r.Int(), r.Int()); return;
                case 2013: RemoveFriend(r.Str()); return;
                case 2015: AcceptFriend(r.Str()); return;
                case 2017: MakeFriend(r.Str()); return;
                case 2019: FindProfile(2020, r.Str()); return;
                case 2021: Reply(2022, world.FindPlayer(r.Str()) == null ? Writer.Fail(ErrNoPlayer) : Writer.Ok()); return;
                case 2023: RejectFriend(r.Str()); return;
                case 3001: Reply(3002, Writer.Ok().Int(1).Int(casinoGame).Int(PlayCount())); return;
                case 3003: RefillPlayCount(r.Int()); return;
                case 3005: Reply(3006, Writer.Ok()); return;
                case 3011: MiniGameStart(r); return;
                case 3013: MiniGameFinish(r); return;
                case 3015: MiniGameFinal(r.Int()); return;
                case 3018: MiniGameExchange(r.Int()); return;
                case 4001: Upgrade(r); return;
                case 4003: Refit(r.Str(), r.Str()); return;
                case 4005: Evolution(r); return;
                case 4007: Repair(r); return;
                case 4009: Sell(r); return;
                case 4015: UpdateLeader(r.Str()); return;
                case 4017: RenewSkill(r.Str()); return;
                case 4019:
                    string first = r.Str();
                    if (P.FindCard(P.Leader) == null) P.Leader = first;
                    Reply(4020, Writer.Ok().Str(P.Leader));
                    return;
                case 4021: LockCard(r.Str(), r.Bool()); return;
                case 5001: Reply(5002, TeamInfo()); return;
                case 5003: TeamEdit(r); return;
                case 6001: BattlePrepare(r); return;
                case 6003: r.Str(); HelperList(r.Int()); return;
                case 6101: Reply(6102, PvpInfo()); return;
                case 6103: Chunk(6104, r.Int(), RivalData); return;
                case 6105: PvpSetTeam(r); return;
                case 6107: PvpRefill(); return;
                case 6111:
                    int page = r.Int();
                    string last = r.More ? r.Str() : string.Empty;
                    Chunk(6112, page, () => HistoryData(last));
                    return;
                case 6115:
                    int seq = r.Int();
                    string id = r.More ? r.Str() : string.Empty;
                    Chunk(6116, seq, () => RecordData(id));
                    return;
                case 6121: PvpStart(r); return;
                case 6123: PvpFinish(r); return;
                case 7001: Chunk(7002, r.Int(), MailData); return;
                case 7003: ReadMail(r.Str()); return;
                case 8003: Raid(r.Int(), r.Int()); return;
                case 8005: Reply(8006, Writer.Ok()); return;
                case 8007: Reply(8008, Writer.Ok()); return;
                case 8017: LittleBattle(r); return;
                case 8019: CheckOut(r); return;
                case 8020: Reply(8021, Writer.Ok()); return;
                case 8022: Reply(8023, Writer.Ok().Int(6).Int(1).Int(2).Int(3).Int(4).Int(5).Int(6)); return;
                case 8024: Reply(8025, Writer.Ok()); return;
                case 9001: Gacha(r.Int(), r.Int()); return;
                case 9003: Exchange(r.Int(), r.Int()); return;
                case 9201: Reply(9202, Writer.Fail(ErrUnpaid)); return;
                case 9203: Reply(9204, ShopStock(Writer.Ok())); return;
                case 9205: Purchase(r.Int(), r.Int()); return;
                case 9901:
                    P.CardSlot += 10;
                    PushProps(13, P.CardSlot);
                    return;
                case 9903:
                    P.Repair = 100;
                    PushProps(3, P.Repair);
                    return;
            }
            Console.WriteLine("unknown request " + cmd);
        }
    }
}
