// Part of the stand-in game server (see Program.cs): the in-memory state.
using System;
using System.Collections.Generic;

namespace GameServer
{
    public class Card
    {
        public string Uid;
        public int CardId, Exp, Anger, Damage, AttackSkill = 1, PassiveSkill = 1, AttachSkill;
        public bool Lock;
    }

    public class Mail
    {
        public int Id;
        public string Title, Content, Date;
        public List<int[]> Items = new List<int[]>();
    }

    public class PvpRecord
    {
        public string Id, Time, RivalUuid;
        public bool Win;
    }

    /// <summary>
    /// One player's state: properties, progress, cards, items, teams, friends, mail, PVP record.
    /// </summary>
    public class Player
    {
        public string Uuid, Name;
        public int Level = 1, Exp, Gold = 10000, Honor = 1000, Repair = 100, Money = 100, Supplies = 100, CardSlot;
        public int TutorialState, StoryClear;
        public List<int> WeeklyClears = new List<int>(), TreasureClears = new List<int>();
        public Dictionary<int, int> Items = new Dictionary<int, int>();
        public List<Card> Cards = new List<Card>();
        /// <summary>Team index to its members' card uid and position.</summary>
        public Dictionary<int, List<KeyValuePair<string, int>>> Teams = new Dictionary<int, List<KeyValuePair<string, int>>>();
        public string Leader = string.Empty;
        public List<string> Friends = new List<string>(), Requests = new List<string>();
        public List<Mail> Mails = new List<Mail>();
        public int Rank = 1000, Win, Lose, AccWin, PvpCount = World.MaxPvpCount;
        public List<string> Defense = new List<string>();
        public List<PvpRecord> History = new List<PvpRecord>();
        public Dictionary<int, int> Casino = new Dictionary<int, int>();
        public DateTime LastLogin = DateTime.UtcNow;
        /// <summary>The days in a row with a login, up to the last one (0: not yet logged in).</summary>
        public int LoginDays;
        public int NextCard;

        public Card FindCard(string uid) { return Cards.Find(c => c.Uid == uid); }

        public Card AddCard(int cardId)
        {
            Card c = new Card { Uid = Uuid + "-" + (++NextCard), CardId = cardId, Anger = 100 };
            Cards.Add(c);
            return c;
        }

        public int ItemCount(int id) { int n; return Items.TryGetValue(id, out n) ? n : 0; }
    }

    public class Account
    {
        public string Uuid, Name, Password, Device;
        public Player Player;
    }

    /// <summary>
    /// The server's whole memory: accounts by uuid. Nothing is written to disk.
    /// </summary>
    public class World
    {
        /// <summary>PVP fights before a refill: game_setting PVP_CHALLENGE_MAX_COUNT, the count the PVP page shows.</summary>
        public static int MaxPvpCount { get { return Tables.Int(Tables.Row("game_setting", "name", "PVP_CHALLENGE_MAX_COUNT"), "value"); } }
        /// <summary>Card ids a new player is given, and the ones gacha and rivals draw from.</summary>
        public static int[] StarterCards = { 1, 2, 3 };

        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
        public readonly Random Random = new Random();
        /// <summary>Limited shop item id (shop_item_list_A) to the stock left, from its stock_limit.</summary>
        public readonly Dictionary<int, int> ShopStock = new Dictionary<int, int>();
        private int nextId;

        public World()
        {
            foreach (Dictionary<string, string> row in Tables.Rows("shop_item_list_A"))
                ShopStock[Tables.Int(row, "id")] = Tables.Int(row, "stock_limit");
        }

        public Account Find(Func<Account, bool> match)
        {
            foreach (Account a in Accounts.Values)
                if (match(a)) return a;
            return null;
        }

        public Player FindPlayer(string uuid)
        {
            Account a = Find(x => x.Player.Uuid == uuid);
            return a == null ? null : a.Player;
        }

        public Account Create(string name, string password, string device)
        {
            int id = ++nextId;
            Account a = new Account { Uuid = "A" + id, Name = name, Password = password, Device = device };
            Player p = new Player { Uuid = "P" + id, Name = string.IsNullOrEmpty(name) ? "Player" + id : name };
            p.Teams[0] = new List<KeyValuePair<string, int>>();
            foreach (int cardId in StarterCards)
            {
                Card c = p.AddCard(cardId);
                p.Teams[0].Add(new KeyValuePair<string, int>(c.Uid, p.Teams[0].Count));
                p.Defense.Add(c.Uid);
            }
            p.Leader = p.Cards[0].Uid;
            // A welcome mail for each item of the game (rewarding_items_list), the gacha coupons among them.
            foreach (Dictionary<string, string> item in Tables.Rows("rewarding_items_list"))
                p.Mails.Add(new Mail { Id = id * 100 + p.Mails.Count + 1, Title = "Welcome " + (p.Mails.Count + 1), Content = "A gift to start with.",
                    Date = Now(), Items = { new[] { Tables.Int(item, "id"), 1 } } });
            a.Player = p;
            Accounts[a.Uuid] = a;
            return a;
        }

        public static string Now()
        {
            return Millis(DateTime.UtcNow);
        }

        /// <summary>A UTC time as milliseconds since 1970, the way the client reads dates.</summary>
        public static string Millis(DateTime utc)
        {
            return ((long)(utc - new DateTime(1970, 1, 1)).TotalMilliseconds).ToString();
        }
    }
}
