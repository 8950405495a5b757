// Part of the stand-in game server: what each request does to the in-memory state.
using System;
using System.Collections.Generic;

namespace GameServer
{
    public partial class Session
    {
        // ---- login ----

        private void LoggedIn(Account a, bool isNew)
        {
            account = a;
            Reply(1016, Writer.Ok().Str(a.Uuid).Int(isNew ? 1 : 0));
        }

        private void QuickLogin(Reader r)
        {
            string device = r.Str();
            Account a = world.Find(x => x.Name == null && x.Device == device);
            LoggedIn(a ?? world.Create(null, null, device), a == null);
        }

        private void Register(Reader r)
        {
            string name = r.Str(), password = r.Str(), device = r.Str();
            if (world.Find(x => x.Name == name) != null)
                Reply(1016, Writer.Fail(ErrAccountTaken));
            else
                LoggedIn(world.Create(name, password, device), true);
        }

        private void Login(Reader r)
        {
            string name = r.Str(), password = r.Str();
            Account a = world.Find(x => x.Name == name && x.Password == password);
            if (a == null)
                Reply(1016, Writer.Fail(ErrLogin));
            else
                LoggedIn(a, false);
        }

        private void PartyLogin(Reader r)
        {
            string name = r.Str();
            r.Str();
            string partyName = "party" + r.Int() + ":" + name;
            Account a = world.Find(x => x.Name == partyName);
            LoggedIn(a ?? world.Create(partyName, null, r.Str()), a == null);
        }

        private void BindEmail(Reader r)
        {
            string name = r.Str(), password = r.Str();
            Account other = world.Find(x => x.Name == name);
            if (other != null && other != account)
            {
                Reply(1036, Writer.Fail(ErrAccountTaken));
                return;
            }
            account.Name = name;
            account.Password = password;
            Reply(1036, Writer.Ok());
        }

        private void SelectCard(Reader r)
        {
            Card c = P.AddCard(World.StarterCards[Math.Abs(r.Int()) % World.StarterCards.Length]);
            Reply(1018, Writer.Ok());
            PushCards(1, new List<Card> { c });
        }

        // ---- player ----

        private Writer PlayerInfo()
        {
            // The first login of a day (the account's first ever too); a day after the last login's one more in a row.
            DateTime now = DateTime.UtcNow;
            bool firstToday = P.LoginDays == 0 || P.LastLogin.Date != now.Date;
            if (firstToday) P.LoginDays = P.LoginDays > 0 && P.LastLogin.Date == now.Date.AddDays(-1) ? P.LoginDays + 1 : 1;
            P.LastLogin = now;
            Writer w = Writer.Ok().Str(P.Name).Int(P.Level).Int(P.Gold).Int(P.Money).Int(P.Repair).Int(P.Honor)
                .Int(P.Supplies).Int(P.CardSlot).Int(P.Exp).Int(0).Str("0").Bool(firstToday).Int(P.TutorialState)
                .Int(P.LoginDays).Int(0).Int(P.StoryClear);
            Clears(w, P.TreasureClears);
            Clears(w, P.WeeklyClears);
            List<KeyValuePair<int, int>> items = new List<KeyValuePair<int, int>>(P.Items);
            int fit = Math.Min(items.Count, (500 - w.Length) / 20);
            w.Int(fit);
            for (int i = 0; i < fit; i++)
                Item(w, items[i].Key, items[i].Value);
            return w;
        }

        private static void Clears(Writer w, List<int> ids)
        {
            w.Int(ids.Count);
            foreach (int id in ids) w.Int(id).Bool(true);
        }

        private static void Item(Writer w, int id, int count)
        {
            w.Str(id.ToString()).Int(id).Int(count);
        }

        private void CardList(int seq)
        {
            seq = Math.Max(seq, 1);
            int from = (seq - 1) * CardsPerPage;
            int n = Math.Max(0, Math.Min(CardsPerPage, P.Cards.Count - from));
            Writer w = Writer.Ok().Bool(from + n >= P.Cards.Count).Int(seq).Int(n);
            for (int i = from; i < from + n; i++)
            {
                Card c = P.Cards[i];
                w.Str(c.Uid).Int(c.CardId).Int(c.Exp).Int(c.Anger).Int(c.Damage).Int(c.AttackSkill)
                    .Int(c.PassiveSkill).Int(c.AttachSkill).Bool(c.Lock);
            }
            Reply(2004, w);
        }

        private void ItemList(int seq)
        {
            seq = Math.Max(seq, 1);
            List<KeyValuePair<int, int>> items = new List<KeyValuePair<int, int>>(P.Items);
            int from = (seq - 1) * ItemsPerPage;
            int n = Math.Max(0, Math.Min(ItemsPerPage, items.Count - from));
            Writer w = Writer.Ok().Bool(from + n >= items.Count).Int(seq).Int(n);
            for (int i = from; i < from + n; i++)
                Item(w, items[i].Key, items[i].Value);
            Reply(2006, w);
        }

        private void ChangeName(string name)
        {
            P.Name = name;
            Reply(2008, Writer.Ok());
            PushProps(8, name);
        }

        // ---- pushes ----

        /// <summary>4012: one command of property number and value pairs, then the clears and play count.</summary>
        private void PushProps(params object[] keyValues)
        {
            Writer w = new Writer().Int(1).Int(keyValues.Length / 2);
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                w.Int((int)keyValues[i]);
                if (keyValues[i + 1] is string) w.Str((string)keyValues[i + 1]); else w.Int((int)keyValues[i + 1]);
            }
            w.Int(P.StoryClear);
            Clears(w, P.WeeklyClears);
            Clears(w, P.TreasureClears);
            w.Int(casinoGame).Int(PlayCount());
            Reply(4012, w);
        }

        /// <summary>4011: 1 adds cards (uid, card id, skills), 4 updates them (all fields), per 4 cards a push.</summary>
        private void PushCards(int command, List<Card> cards)
        {
            for (int start = 0; start < cards.Count; start += 4)
            {
                int n = Math.Min(4, cards.Count - start);
                Writer w = new Writer().Int(command).Int(n);
                for (int i = start; i < start + n; i++)
                {
                    Card c = cards[i];
                    if (command == 1)
                        w.Int(4).Int(1).Str(c.Uid).Int(2).Int(c.CardId).Int(6).Int(c.AttackSkill).Int(8).Int(c.PassiveSkill);
                    else
                        w.Int(9).Int(1).Str(c.Uid).Int(2).Int(c.CardId).Int(4).Int(c.Anger).Int(5).Int(c.Damage)
                            .Int(6).Int(c.AttackSkill).Int(8).Int(c.PassiveSkill).Int(11).Int(c.Exp)
                            .Int(17).Int(c.AttachSkill).Int(18).Bool(c.Lock);
                }
                Reply(4011, w);
            }
        }

        private void PushRemoved(List<Card> cards)
        {
            for (int start = 0; start < cards.Count; start += 10)
            {
                int n = Math.Min(10, cards.Count - start);
                Writer w = new Writer().Int(2).Int(n);
                for (int i = start; i < start + n; i++) w.Str(cards[i].Uid);
                Reply(4011, w);
            }
        }

        private void PushItems(params int[] ids)
        {
            Writer w = new Writer().Int(ids.Length);
            foreach (int id in ids) Item(w, id, P.ItemCount(id));
            Reply(4013, w);
        }

        // ---- cards ----

        /// <summary>The cards named, or null when one is missing, locked, or the main card itself.</summary>
        private List<Card> Materials(Reader r, int count, string main, int reply)
        {
            List<Card> cards = new List<Card>();
            for (int i = 0; i < count; i++)
            {
                Card c = P.FindCard(r.Str());
                if (c == null || c.Uid == main) { Reply(reply, Writer.Fail(ErrNoCard)); return null; }
                if (c.Lock) { Reply(reply, Writer.Fail(ErrCardLocked)); return null; }
                if (!cards.Contains(c)) cards.Add(c);
            }
            return cards;
        }

        /// <summary>Consumed cards leave the list and every team, the PVP defence team's slot left empty ("0").</summary>
        private void RemoveCards(List<Card> cards)
        {
            foreach (Card c in cards)
            {
                P.Cards.Remove(c);
                foreach (List<KeyValuePair<string, int>> team in P.Teams.Values) team.RemoveAll(m => m.Key == c.Uid);
                int slot = P.Defense.IndexOf(c.Uid);
                if (slot >= 0) P.Defense[slot] = "0";
            }
            PushRemoved(cards);
        }

        /// <summary>The total exp a level starts at, as the client counts it: max_exp (Card_data) * 10000 * ((level - 1) / 98)^2.</summary>
        private static long LevelExp(int maxExp, long level)
        {
            return maxExp * 10000L * (level - 1) * (level - 1) / (98 * 98);
        }

        /// <summary>A card's level from its exp, on the LevelExp curve.</summary>
        private static int Level(Card c)
        {
            int max = Tables.Int(Tables.Row("Card_data", "id", c.CardId), "max_exp");
            int lv = 1;
            while (lv < 99 && LevelExp(max, lv + 1) <= c.Exp) lv++;
            return lv;
        }

        /// <summary>Adds exp to a card up to the total exp of its Card_data max_level on that curve: it stops at its max level.</summary>
        private static void AddCardExp(Card c, int exp)
        {
            Dictionary<string, string> row = Tables.Row("Card_data", "id", c.CardId);
            c.Exp = (int)Math.Min(c.Exp + exp, LevelExp(Tables.Int(row, "max_exp"), Tables.Int(row, "max_level")));
        }

        /// <summary>Whether an army type of card a (Card_data army_type1/2, 0 none) is one of card b's.</summary>
        private static bool SameArmy(int a, int b)
        {
            Dictionary<string, string> ra = Tables.Row("Card_data", "id", a), rb = Tables.Row("Card_data", "id", b);
            foreach (string t in new[] { "army_type1", "army_type2" })
            {
                int v = Tables.Int(ra, t);
                if (v != 0 && (v == Tables.Int(rb, "army_type1") || v == Tables.Int(rb, "army_type2"))) return true;
            }
            return false;
        }

        /// <summary>
        /// As the upgrade page counts: each material adds Card_upgrade's base_exp + each_lv_exp * its level (times
        /// SAME_TYPE_UPGRADE_MULTIPLIER / 100 when an army type meets the main card's, rounded) and costs 50 money a
        /// level of the main card and 50 a level of the material.
        /// </summary>
        private void Upgrade(Reader r)
        {
            Card main = P.FindCard(r.Str());
            int count = r.Short();
            if (main == null) { Reply(4002, Writer.Fail(ErrNoCard)); return; }
            List<Card> mats = Materials(r, count, main.Uid, 4002);
            if (mats == null) return;
            float same = Tables.Int(Tables.Row("game_setting", "name", "SAME_TYPE_UPGRADE_MULTIPLIER"), "value") / 100f;
            int exp = 0, cost = 0, level = Level(main);
            foreach (Card m in mats)
            {
                Dictionary<string, string> up = Tables.Row("Card_upgrade", "id", m.CardId);
                exp += (int)Math.Round((Tables.Int(up, "base_exp") + Tables.Int(up, "each_lv_exp") * Level(m)) * (SameArmy(main.CardId, m.CardId) ? same : 1));
                cost += 50 * (level + Level(m));
            }
            if (P.Money < cost) { Reply(4002, Writer.Fail(ErrNotEnough)); return; }
            P.Money -= cost;
            AddCardExp(main, exp);
            Reply(4002, Writer.Ok().Int(main.Exp).Int(100));
            RemoveCards(mats);
            PushCards(4, new List<Card> { main });
            PushProps(4, P.Money);
        }

        private void Refit(string mainUid, string subUid)
        {
            Card main = P.FindCard(mainUid), sub = P.FindCard(subUid);
            if (main == null || sub == null || sub == main) { Reply(4004, Writer.Fail(ErrNoCard)); return; }
            if (sub.Lock) { Reply(4004, Writer.Fail(ErrCardLocked)); return; }
            int cost = Level(main) * 40 * Stars(main.CardId) + Stars(sub.CardId) * 1000;
            if (P.Money < cost) { Reply(4004, Writer.Fail(ErrNotEnough)); return; }
            P.Money -= cost;
            main.AttachSkill = Tables.Int(Tables.Row("Card_data_Refit_Effect", "card_id", sub.CardId), "id");
            Reply(4004, Writer.Ok());
            RemoveCards(new List<Card> { sub });
            PushCards(4, new List<Card> { main });
            PushProps(4, P.Money);
        }

        private static int Stars(int cardId)
        {
            return Tables.Int(Tables.Row("Card_data", "id", cardId), "star");
        }

        /// <summary>
        /// As the evolution page checks: the card's Card_evolution row names the card it becomes (evol_id) and its
        /// materials' card ids (1201 when they differ); the card is at its max level and the player has the row's price
        /// (1301 when not), which is taken.
        /// </summary>
        private void Evolution(Reader r)
        {
            Card main = P.FindCard(r.Str());
            int evolTo = r.Int(), count = r.Int();
            if (main == null) { Reply(4006, Writer.Fail(ErrNoCard)); return; }
            List<Card> mats = Materials(r, count, main.Uid, 4006);
            if (mats == null) return;
            Dictionary<string, string> row = Tables.Row("Card_evolution", "id", main.CardId);
            List<int> need = new List<int>(), given = mats.ConvertAll(c => c.CardId);
            for (int i = 1; i <= 3; i++)
                if (Tables.Int(row, "material" + i) > 0) need.Add(Tables.Int(row, "material" + i));
            need.Sort();
            given.Sort();
            if (evolTo <= 0 || evolTo != Tables.Int(row, "evol_id") || string.Join(",", need) != string.Join(",", given)) { Reply(4006, Writer.Fail(ErrNoCard)); return; }
            int price = Tables.Int(row, "price");
            if (Level(main) != Tables.Int(Tables.Row("Card_data", "id", main.CardId), "max_level") || P.Money < price) { Reply(4006, Writer.Fail(ErrNotEnough)); return; }
            P.Money -= price;
            main.CardId = evolTo;
            Reply(4006, Writer.Ok().Int(evolTo));
            RemoveCards(mats);
            PushCards(4, new List<Card> { main });
            PushProps(4, P.Money);
        }

        /// <summary>The repair points a card costs, as the repair page counts: Card_data repair_cost x damage (rounded as
        /// Mathf.RoundToInt does), full_repair_cost at 100 damage.</summary>
        private static int RepairCost(Card c)
        {
            Dictionary<string, string> row = Tables.Row("Card_data", "id", c.CardId);
            if (c.Damage >= 100) return Tables.Int(row, "full_repair_cost");
            return (int)Math.Round(float.Parse(row["repair_cost"], System.Globalization.CultureInfo.InvariantCulture) * c.Damage, MidpointRounding.ToEven);
        }

        /// <summary>A card's price as the sell page counts it: Card_data sell_initial_price + sell_ratio x (level - 1).</summary>
        private static int SellPrice(Card c)
        {
            Dictionary<string, string> row = Tables.Row("Card_data", "id", c.CardId);
            return Tables.Int(row, "sell_initial_price") + Tables.Int(row, "sell_ratio") * (Level(c) - 1);
        }

        /// <summary>Each damaged card costs its RepairCost in repair points and comes back at 0 damage.</summary>
        private void Repair(Reader r)
        {
            r.Short();
            int packet = r.Short(), count = r.Short();
            List<Card> cards = Materials(r, count, null, 4008);
            if (cards == null) return;
            int cost = 0;
            foreach (Card c in cards) cost += RepairCost(c);
            if (P.Repair < cost) { Reply(4008, Writer.Fail(ErrNotEnough)); return; }
            P.Repair -= cost;
            foreach (Card c in cards) c.Damage = 0;
            Reply(4008, Writer.Ok().Int(packet));
            PushCards(4, cards);
            PushProps(3, P.Repair);
        }

        /// <summary>Each card sold pays its SellPrice in money (the card pages' coins; gold is the shop's); locked cards are refused.</summary>
        private void Sell(Reader r)
        {
            r.Short();
            int packet = r.Short(), count = r.Short();
            List<Card> cards = Materials(r, count, null, 4010);
            if (cards == null) return;
            foreach (Card c in cards) P.Money += SellPrice(c);
            Reply(4010, Writer.Ok().Int(packet));
            RemoveCards(cards);
            PushProps(4, P.Money);
        }

        private void UpdateLeader(string uid)
        {
            if (P.FindCard(uid) == null) { Reply(4016, Writer.Fail(ErrNoCard)); return; }
            P.Leader = uid;
            Reply(4016, Writer.Ok());
        }

        /// <summary>Draws the card's skill slots anew for the money the skill page asks: level * 100 * stars.</summary>
        private void RenewSkill(string uid)
        {
            Card c = P.FindCard(uid);
            if (c == null) { Reply(4018, Writer.Fail(ErrNoCard)); return; }
            int cost = Level(c) * 100 * Stars(c.CardId);
            if (P.Money < cost) { Reply(4018, Writer.Fail(ErrNotEnough)); return; }
            P.Money -= cost;
            c.AttackSkill = world.Random.Next(1, 3);
            c.PassiveSkill = world.Random.Next(1, 3);
            Reply(4018, Writer.Ok().Int(c.AttackSkill).Int(c.PassiveSkill).Bool(true));
            PushCards(4, new List<Card> { c });
            PushProps(4, P.Money);
        }

        /// <summary>The client has no 4022 handler, so the lock is answered by the card update it reads.</summary>
        private void LockCard(string uid, bool locked)
        {
            Card c = P.FindCard(uid);
            if (c == null) return;
            c.Lock = locked;
            PushCards(4, new List<Card> { c });
        }

        // ---- teams ----

        private Writer TeamInfo()
        {
            Writer w = Writer.Ok().Int(5);
            for (int i = 0; i < 5; i++)
            {
                List<KeyValuePair<string, int>> team;
                if (!P.Teams.TryGetValue(i, out team)) team = new List<KeyValuePair<string, int>>();
                w.Int(team.Count);
                foreach (KeyValuePair<string, int> m in team) w.Str(m.Key).Int(m.Value);
            }
            return w;
        }

        /// <summary>Team index n (1 to 5) is stored as team n - 1; positions come 1-based.</summary>
        private void TeamEdit(Reader r)
        {
            r.Byte();
            int index = r.Byte(), count = r.Byte();
            List<KeyValuePair<string, int>> team = new List<KeyValuePair<string, int>>();
            for (int i = 0; i < count; i++)
            {
                int pos = r.Byte() - 1;
                team.Add(new KeyValuePair<string, int>(r.Str(), pos));
            }
            P.Teams[index - 1] = team;
            Reply(5004, Writer.Ok().Int(index));
        }

        // ---- friends ----

        private void Profile(Writer w, Player p)
        {
            Card leader = p.FindCard(p.Leader) ?? (p.Cards.Count > 0 ? p.Cards[0] : new Card { Uid = string.Empty });
            w.Str(p.Uuid).Int(p.Level).Str(p.Name).Str(World.Millis(p.LastLogin)).Str(leader.Uid).Int(leader.CardId).Int(leader.CardId == 0 ? 1 : Level(leader))
                .Int(leader.AttackSkill).Int(leader.PassiveSkill).Int(leader.AttachSkill);
        }

        private List<Player> Others(int max)
        {
            List<Player> list = new List<Player>();
            foreach (Account a in world.Accounts.Values)
                if (a.Player != P && !P.Friends.Contains(a.Player.Uuid) && list.Count < max) list.Add(a.Player);
            return list;
        }

        private List<Player> Players(List<string> uuids)
        {
            List<Player> list = new List<Player>();
            foreach (string u in uuids)
            {
                Player p = world.FindPlayer(u);
                if (p != null) list.Add(p);
            }
            return list;
        }

        /// <summary>
        /// Pages the list of the type asked (0 friends, 1 requests, 2 suggested players), three profiles a page, in its
        /// place of the reply (friends, suggestions, requests; the other two empty).
        /// </summary>
        private void FriendList(int type, int index)
        {
            List<Player> list = type == 0 ? Players(P.Friends) : type == 1 ? Players(P.Requests) : Others(5);
            index = Math.Max(index, 1);
            int from = Math.Min((index - 1) * ProfilesPerPage, list.Count), n = Math.Min(ProfilesPerPage, list.Count - from);
            Writer w = Writer.Ok().Int(type).Int(from + n < list.Count ? index + 1 : -1);
            foreach (int t in new[] { 0, 2, 1 })
            {
                w.Int(t == type ? n : 0);
                for (int i = from; t == type && i < from + n; i++) Profile(w, list[i]);
            }
            Reply(2012, w);
        }

        private void RemoveFriend(string uuid)
        {
            Player other = world.FindPlayer(uuid);
            if (other == null || !P.Friends.Remove(uuid)) { Reply(2014, Writer.Fail(ErrNoPlayer)); return; }
            other.Friends.Remove(P.Uuid);
            Reply(2014, Writer.Ok());
        }

        private void AcceptFriend(string uuid)
        {
            Player other = world.FindPlayer(uuid);
            if (other == null || !P.Requests.Remove(uuid)) { Reply(2016, Writer.Fail(ErrNoPlayer)); return; }
            P.Friends.Add(uuid);
            other.Friends.Add(P.Uuid);
            Reply(2016, Writer.Ok());
        }

        private void MakeFriend(string uuid)
        {
            Player other = world.FindPlayer(uuid);
            if (other == null || other == P) { Reply(2018, Writer.Fail(ErrNoPlayer)); return; }
            if (P.Friends.Contains(uuid)) { Reply(2018, Writer.Fail(ErrAlreadyFriend)); return; }
            if (!other.Requests.Contains(P.Uuid)) other.Requests.Add(P.Uuid);
            Reply(2018, Writer.Ok());
        }

        private void RejectFriend(string uuid)
        {
            Reply(2024, P.Requests.Remove(uuid) ? Writer.Ok() : Writer.Fail(ErrNoPlayer));
        }

        private void FindProfile(int reply, string uuid)
        {
            Player other = world.FindPlayer(uuid);
            if (other == null) { Reply(reply, Writer.Fail(ErrNoPlayer)); return; }
            Writer w = Writer.Ok();
            Profile(w, other);
            Reply(reply, w);
        }

        private void HelperList(int seq)
        {
            List<Player> helpers = Players(P.Friends);
            helpers.AddRange(Others(6));
            seq = Math.Max(seq, 1);
            int from = Math.Min((seq - 1) * ProfilesPerPage, helpers.Count);
            int n = Math.Min(ProfilesPerPage, helpers.Count - from);
            Writer w = Writer.Ok().Int(from + n < helpers.Count ? seq + 1 : -1).Int(n);
            for (int i = from; i < from + n; i++) Profile(w, helpers[i]);
            Reply(6004, w);
        }

        // ---- casino ----

        private int PlayCount()
        {
            int n;
            return P.Casino.TryGetValue(casinoGame, out n) ? n : Tables.Int(Tables.Row("casino_config", "id", 1), "playcount");
        }

        /// <summary>Back to casino_config's playcount for its refill_gold gold (its row 1, the one the casino page reads).</summary>
        private void RefillPlayCount(int game)
        {
            Dictionary<string, string> config = Tables.Row("casino_config", "id", 1);
            if (P.Gold < Tables.Int(config, "refill_gold")) { Reply(3004, Writer.Fail(ErrNotEnough)); return; }
            P.Gold -= Tables.Int(config, "refill_gold");
            casinoGame = game;
            P.Casino[game] = Tables.Int(config, "playcount");
            Reply(3004, Writer.Ok().Int(P.Casino[game]));
            PushProps(1, P.Gold);
        }

        /// <summary>
        /// The client sends its cards four a package; a full package asks for the next. Then the deal: the pool is the
        /// cards sent (card id, level from its exp, star); the hand five of them at random; the CPU five of the level's
        /// duel card (casino_game1_config lvN_dual_cardid), each at the level of a pool card drawn at random.
        /// </summary>
        private void MiniGameStart(Reader r)
        {
            int seq = r.Byte();
            if (seq == 1) { casinoLevel = r.Int(); casinoHand = new List<Card>(); }
            int n = r.Int();
            for (int i = 0; i < n; i++)
            {
                Card c = P.FindCard(r.Str());
                if (c != null) casinoHand.Add(c);
            }
            if (n == 4) { Reply(3012, Writer.Ok().Int(seq + 1).Int(0).Int(0).Int(0)); return; }
            if (PlayCount() <= 0) { Reply(3012, Writer.Fail(ErrNotEnough)); return; }
            P.Casino[casinoGame] = PlayCount() - 1;
            casinoPool = casinoHand.ConvertAll(c => CasinoCard(c.CardId, Level(c)));
            casinoDeal = new List<int>();
            while (casinoDeal.Count < Math.Min(5, casinoPool.Count))
            {
                int i = world.Random.Next(casinoPool.Count);
                if (!casinoDeal.Contains(i)) casinoDeal.Add(i);
            }
            casinoCpu = new List<int[]>();
            int duel = DuelCard();
            for (int i = 0; i < 5; i++) casinoCpu.Add(CasinoCard(duel, casinoPool[world.Random.Next(casinoPool.Count)][1]));
            Reply(3012, CasinoCards(CasinoCards(CasinoCards(Writer.Ok().Int(0), casinoPool), casinoDeal.ConvertAll(i => casinoPool[i])), casinoCpu));
            PushProps(14, 0);
        }

        private int DuelCard()
        {
            return Tables.Int(Tables.Row("casino_game1_config", "id", 1), "lv" + casinoLevel + "_dual_cardid");
        }

        private static int[] CasinoCard(int cardId, int lv)
        {
            return new[] { cardId, lv, Stars(cardId) };
        }

        private static Writer CasinoCards(Writer w, List<int[]> cards)
        {
            w.Int(cards.Count);
            foreach (int[] c in cards) w.Int(c[0]).Int(c[1]).Int(c[2]);
            return w;
        }

        /// <summary>
        /// The played order (deal positions from 1), round by round against the CPU's card: the higher level
        /// takes the round. Even scores are a draw: two duel cards at levels from 1 to its max_level for the
        /// final duel (3015); else the end push follows.
        /// </summary>
        private void MiniGameFinish(Reader r)
        {
            int n = r.Int(), points = 0;
            casinoScore = 0;
            for (int i = 0; i < n; i++)
            {
                int sign = Math.Sign(casinoPool[casinoDeal[r.Int() - 1]][1] - casinoCpu[i][1]);
                points += sign;
                if (sign > 0) casinoScore++;
            }
            if (points == 0)
            {
                int duel = DuelCard(), max = Tables.Int(Tables.Row("Card_data", "id", duel), "max_level");
                casinoDuel = new List<int[]> { CasinoCard(duel, world.Random.Next(1, max + 1)), CasinoCard(duel, world.Random.Next(1, max + 1)) };
                Reply(3014, CasinoCards(Writer.Ok().Bool(true), casinoDuel));
                return;
            }
            Reply(3014, Writer.Ok().Bool(false).Int(0));
            MiniGameEnd(points > 0);
        }

        /// <summary>The final duel as the client shows it: the left card (1) wins with the higher level, else the right (2).</summary>
        private void MiniGameFinal(int selected)
        {
            Reply(3016, Writer.Ok());
            MiniGameEnd(selected == (casinoDuel[0][1] > casinoDuel[1][1] ? 1 : 2));
        }

        /// <summary>Swaps the hand's card at the deal position for a pool card not in the hand, for the table's gold.</summary>
        private void MiniGameExchange(int pos)
        {
            int gold = Tables.Int(Tables.Row("casino_game1_config", "id", 1), "use_gold_exchange");
            List<int> rest = new List<int>();
            for (int i = 0; i < casinoPool.Count; i++) if (!casinoDeal.Contains(i)) rest.Add(i);
            if (P.Gold < gold || rest.Count == 0) { Reply(3019, Writer.Fail(ErrNotEnough)); return; }
            P.Gold -= gold;
            PushProps(1, P.Gold);
            casinoDeal[pos - 1] = rest[world.Random.Next(rest.Count)];
            Reply(3019, Writer.Ok().Int(casinoDeal[pos - 1] + 1));
        }

        /// <summary>
        /// The end push 3017. A win takes the bonus of casino_game1_bonus with the most points whose hand rules
        /// all hold, and pays the casino_game1_rewarding row of the level and the rounds won plus that bonus.
        /// </summary>
        private void MiniGameEnd(bool win)
        {
            Dictionary<string, string> bonus = null;
            if (win)
                foreach (Dictionary<string, string> b in Tables.Rows("casino_game1_bonus"))
                    if (HandMeets(b) && (bonus == null || Tables.Int(b, "gamepoint") > Tables.Int(bonus, "gamepoint"))) bonus = b;
            Dictionary<string, string> reward = !win ? null : Tables.Rows("casino_game1_rewarding").Find(x => Tables.Int(x, "game_lv") == casinoLevel
                && Tables.Int(x, "game_point") == casinoScore + Tables.Int(bonus, "gamepoint"));
            List<int[]> items = new List<int[]>();
            for (int i = 1; i <= 3; i++)
                if (reward != null && Tables.Int(reward, "reward_item" + i + "_id") > 0)
                    items.Add(new[] { Tables.Int(reward, "reward_item" + i + "_id"), Tables.Int(reward, "reward_item" + i + "_count") });
            Writer push = new Writer().Bool(win).Int(Tables.Int(bonus, "id")).Int(items.Count);
            foreach (int[] item in items) push.Int(item[0]).Int(item[1]);
            Reply(3017, push);
            foreach (int[] item in items) Give(item[0], item[1]);
        }

        /// <summary>
        /// A bonus row's hand rules, each 1 where it holds: id_pair1/2 one/two pairs of a card id, star_pair1/2 of a
        /// star, level_pair1/2 of a level, level_straight the five levels in a row.
        /// </summary>
        private bool HandMeets(Dictionary<string, string> row)
        {
            List<int[]> hand = casinoDeal.ConvertAll(i => casinoPool[i]);
            string[] kinds = { "id", "level", "star" };
            for (int k = 0; k < 3; k++)
            {
                int pairs = 0;
                List<int> values = hand.ConvertAll(c => c[k]);
                foreach (int v in new HashSet<int>(values)) pairs += values.FindAll(x => x == v).Count / 2;
                if (Tables.Int(row, kinds[k] + "_pair1") == 1 && pairs < 1) return false;
                if (Tables.Int(row, kinds[k] + "_pair2") == 1 && pairs < 2) return false;
            }
            List<int> levels = hand.ConvertAll(c => c[1]);
            levels.Sort();
            bool straight = levels.Count == 5 && levels[4] - levels[0] == 4 && new HashSet<int>(levels).Count == 5;
            return Tables.Int(row, "level_straight") != 1 || straight;
        }

        // ---- battles ----

        /// <summary>Part 1 holds the mission and the player's cards, part 2 the friend's; then the battle starts. The guest to befriend after it is a helper not yet a friend ("-1": none).</summary>
        private void BattlePrepare(Reader r)
        {
            int part = r.Byte();
            if (part == 1)
            {
                battleMission = r.Short();
                battleType = r.Byte();
                if (battleType == 0 && battleMission > P.StoryClear + 1) { Reply(6002, Writer.Fail(ErrMissionLocked)); return; }
                battleSelf.Clear();
                battleUids.Clear();
                battleGuest = "-1";
            }
            int n = r.Byte();
            for (int i = 0; i < n; i++)
            {
                int pos = r.Byte(), lv = r.Byte();
                string uid = r.Str();
                if (part == 1)
                {
                    Card c = P.FindCard(uid);
                    if (c == null) { Reply(6002, Writer.Fail(ErrNoCard)); return; }
                    battleSelf.Add(new[] { c.CardId, lv, pos });
                    battleUids.Add(uid);
                }
                else
                {
                    Player friend = world.FindPlayer(r.Str());
                    Card c = friend == null ? null : friend.FindCard(uid);
                    battleSelf.Add(new[] { c == null ? World.StarterCards[0] : c.CardId, lv, pos });
                    battleUids.Add("-1");
                    if (friend != null && !P.Friends.Contains(friend.Uuid)) battleGuest = friend.Uuid;
                }
            }
            if (part == 1) { Reply(6002, Writer.Ok().Int(2)); return; }
            Reply(6002, Writer.Ok().Int(0));
            FixedLoss(Tables.Int(Tables.Row(Stages[battleType], "id", battleMission), "deduct_damage"), P.Cards.FindAll(c => battleUids.Contains(c.Uid)));
            Writer w = new Writer().Str(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Int(world.Random.Next()).Int(battleSelf.Count);
            for (int i = 0; i < battleSelf.Count; i++)
                w.Str(battleUids[i]).Int(battleSelf[i][0]).Int(battleSelf[i][1]).Int(battleSelf[i][2] + 1);
            Reply(8015, Rivals(w, 1));
        }

        private static readonly string[] Plans = { "storymode_stage_enemy_plan", "weekly_mission_enemy_plan", "TreasureMode_enemy_plan" };
        private static readonly string[] Stages = { "storymode_stage_info", "weekly_mission_stage_info", "TreasureMode_stage_info" };

        /// <summary>The rivals of that battle of the mission: its enemy plan's enemy id at each filled position.</summary>
        private Writer Rivals(Writer w, int battle)
        {
            Dictionary<string, string> plan = Tables.Rows(Plans[battleType]).Find(row =>
                Tables.Int(row, "mission_id") == battleMission && Tables.Int(row, "battle_no") == battle);
            List<int> positions = new List<int>();
            for (int pos = 1; pos <= 5; pos++)
                if (Tables.Int(plan, "pos" + pos) != 0) positions.Add(pos);
            w.Int(positions.Count);
            foreach (int pos in positions) w.Int(Tables.Int(plan, "pos" + pos)).Int(pos);
            return w;
        }

        /// <summary>8017: a fight of the mission is over; the rivals of the battle the client goes on to.</summary>
        private void LittleBattle(Reader r)
        {
            battleType = r.Int();
            battleMission = r.Int();
            r.Int();
            r.Bool();
            Reply(8018, Rivals(Writer.Ok().Int(world.Random.Next()), r.Int()));
        }

        /// <summary>Gives a reward item (Give) and adds its id, type and count to the drop list.</summary>
        private void Drop(Writer drops, int id, int count)
        {
            Give(id, count);
            drops.Int(id).Int(ItemType(id)).Int(count);
        }

        /// <summary>Drops the row's rewards (kind + "id" + i, kind + "qty" + i for i up to n); returns how many.</summary>
        private int DropAll(Writer drops, Dictionary<string, string> row, string kind, int n)
        {
            int given = 0;
            for (int i = 1; i <= n; i++)
                if (Tables.Int(row, kind + "id" + i) > 0) { Drop(drops, Tables.Int(row, kind + "id" + i), Tables.Int(row, kind + "qty" + i)); given++; }
            return given;
        }

        /// <summary>
        /// A mission's fixed loss: the damage added to each of the player's cards that go (up to 100) and pushed (4011), at the
        /// battle's start, as the award reads a card's damage before the fight as its damage then less the loss; none before
        /// the first story clear, where the award reads 0.
        /// </summary>
        private void FixedLoss(int damage, List<Card> cards)
        {
            if (P.StoryClear < 1 || damage <= 0 || cards.Count == 0) return;
            foreach (Card c in cards) c.Damage = Math.Min(100, c.Damage + damage);
            PushCards(4, cards);
        }

        /// <summary>
        /// The player's level from exp as the main menu's and the award's bars read Player_level: exp_to_next is the total exp
        /// the level starts at, and the bar ends at the next level's, so the last row is the one past the highest level.
        /// </summary>
        private static int PlayerLevel(int exp)
        {
            int lv = 1;
            while (Tables.Row("Player_level", "level", lv + 2) != null && Tables.Int(Tables.Row("Player_level", "level", lv + 1), "exp_to_next") <= exp) lv++;
            return lv;
        }

        private void AddExp(int exp)
        {
            P.Exp += exp;
            P.Level = PlayerLevel(P.Exp);
        }

        /// <summary>A cleared story mission can be raided: the mission's exp, its raid money and, by their rates, its raid items;
        /// the first team's cards take its raid_deduct_damage.</summary>
        private void Raid(int mission, int type)
        {
            if (type == 0 && mission > P.StoryClear) { Reply(8004, Writer.Fail(ErrMissionLocked)); return; }
            Dictionary<string, string> pay = type == 0 ? Tables.Row("storymode_stage_rewarding", "id", mission) : null;
            Dictionary<string, string> stage = Tables.Row(Stages[type], "id", mission);
            int exp = Tables.Int(stage, "gain_exp");
            List<KeyValuePair<string, int>> team;
            FixedLoss(Tables.Int(stage, "raid_deduct_damage"), P.Teams.TryGetValue(0, out team) ? P.Cards.FindAll(c => team.Exists(m => m.Key == c.Uid)) : new List<Card>());
            AddExp(exp);
            Writer drops = new Writer();
            int n = 0;
            if (Tables.Int(pay, "raid_money_id") > 0) { Drop(drops, Tables.Int(pay, "raid_money_id"), Tables.Int(pay, "raid_money_qty")); n++; }
            for (int i = 1; i <= 2; i++)
                if (Tables.Int(pay, "raid_id" + i) > 0 && world.Random.Next(100) < Tables.Int(pay, "raid_rate" + i))
                { Drop(drops, Tables.Int(pay, "raid_id" + i), Tables.Int(pay, "raid_qty" + i)); n++; }
            Reply(8004, Writer.Ok().Int(exp).Int(n).Bytes(drops.ToArray()));
            PushProps(6, P.Exp, 7, P.Level);
        }

        /// <summary>Applies the damage; a win clears the mission and pays its row's player exp, card exp to the cards that fought and,
        /// for a story mission, its fixed rewards (and its first-clear ones the first time), for a treasure mission money in its
        /// awarding range (and its first-clear reward the first time).</summary>
        private void CheckOut(Reader r)
        {
            r.Int();
            int type = r.Int(), mission = r.Int();
            r.Int();
            bool win = r.Bool();
            Dictionary<string, string> stage = Tables.Row(Stages[type], "id", mission);
            int exp = win ? Tables.Int(stage, "gain_exp") : 0, cardExp = win ? Tables.Int(stage, "gain_card_exp") : 0;
            int n = r.Int();
            Writer damages = new Writer().Int(n);
            List<Card> cards = new List<Card>();
            for (int i = 0; i < n; i++)
            {
                string uid = r.Str();
                int added = r.Int();
                Card c = P.FindCard(uid);
                int from = c == null ? 0 : c.Damage;
                int to = Math.Min(100, Math.Max(0, from + added));
                damages.Str(uid).Int(from).Int(to);
                if (c == null) continue;
                c.Damage = to;
                cards.Add(c);
            }
            foreach (Card c in P.Cards.FindAll(c => battleUids.Contains(c.Uid)))
            {
                AddCardExp(c, cardExp);
                if (!cards.Contains(c)) cards.Add(c);
            }
            int clearKey = 0, paid = 0;
            Writer drops = new Writer();
            if (win)
            {
                AddExp(exp);
                Dictionary<string, string> pay = type == 0 ? Tables.Row("storymode_stage_rewarding", "id", mission) : null;
                if (mission > P.StoryClear) paid += DropAll(drops, pay, "first_", 5);
                paid += DropAll(drops, pay, "fix_", 8);
                if (type == 2)
                {
                    string[] range = stage["awarding"].Split('-');
                    Drop(drops, 2, world.Random.Next(int.Parse(range[0]), int.Parse(range[1]) + 1));
                    paid++;
                    if (!P.TreasureClears.Contains(mission)) { Drop(drops, Tables.Int(stage, "first_clear_reward"), 1); paid++; }
                }
                if (type == 0) { P.StoryClear = Math.Max(P.StoryClear, mission); clearKey = 10; }
                if (type == 1 && !P.WeeklyClears.Contains(mission)) { P.WeeklyClears.Add(mission); clearKey = 11; }
                if (type == 2 && !P.TreasureClears.Contains(mission)) { P.TreasureClears.Add(mission); clearKey = 12; }
            }
            Reply(8010, Writer.Ok().Int(0));
            PushCards(4, cards);
            if (clearKey != 0) PushProps(6, P.Exp, 7, P.Level, clearKey, mission); else PushProps(6, P.Exp, 7, P.Level);
            Reply(8011, new Writer().Bool(win).Int(exp).Int(cardExp).Str(battleGuest)
                .Bytes(damages.ToArray()).Int(paid).Bytes(drops.ToArray()));
        }

        // ---- PVP ----

        private Writer PvpInfo()
        {
            Writer w = Writer.Ok().Int(P.Rank).Int(P.Win).Int(P.Lose).Int(P.AccWin).Int(P.PvpCount).Int(0).Int(5);
            for (int i = 0; i < 5; i++) w.Str(i < P.Defense.Count ? P.Defense[i] : "0");
            return w;
        }

        private void PvpSetTeam(Reader r)
        {
            int n = r.Byte();
            string[] slots = { "0", "0", "0", "0", "0" };
            for (int i = 0; i < n; i++)
            {
                int pos = r.Byte();
                string uid = r.Str();
                if (pos >= 0 && pos < 5) slots[pos] = uid;
            }
            P.Defense = new List<string>(slots);
            Reply(6106, Writer.Ok());
        }

        private void PvpRefill()
        {
            int cost = Tables.Int(Tables.Row("game_setting", "name", "PVP_REFILL_BATTLE_COUNT_COST"), "value");
            if (P.Money < cost) { Reply(6108, Writer.Fail(ErrNotEnough)); return; }
            P.Money -= cost;
            P.PvpCount = World.MaxPvpCount;
            Reply(6108, Writer.Ok().Int(P.PvpCount));
            PushProps(4, P.Money);
        }

        private void PvpStart(Reader r)
        {
            r.Int();
            r.Bool();
            pvpRival = r.Str();
            if (P.PvpCount <= 0) { Reply(6122, Writer.Fail(ErrNoPvpCount)); return; }
            P.PvpCount--;
            pvpUpload.Clear();
            Reply(6122, Writer.Ok().Int(world.Random.Next()));
        }

        /// <summary>Chunk i of n: the first data byte is the win flag; the last chunk settles the rank.</summary>
        private void PvpFinish(Reader r)
        {
            int seq = r.Int(), total = r.Int(), n = r.Int();
            if (seq == 1) pvpUpload.Clear();
            for (int i = 0; i < n; i++) pvpUpload.Add((byte)r.Byte());
            if (seq < total) { Reply(6124, Writer.Ok().Int(0).Int(0)); return; }
            bool win = pvpUpload.Count > 0 && pvpUpload[0] == 1;
            int oldRank = P.Rank;
            if (win) { P.Win++; P.AccWin++; P.Rank = Math.Max(1, P.Rank - 10); }
            else { P.Lose++; P.AccWin = 0; P.Rank += 10; }
            P.History.Add(new PvpRecord { Id = (P.History.Count + 1).ToString(), Time = World.Now(), RivalUuid = pvpRival, Win = win });
            Reply(6124, Writer.Ok().Int(oldRank).Int(P.Rank));
        }

        private void RankProfile(Writer w, string uuid)
        {
            Player p = world.FindPlayer(uuid);
            if (p == null)
            {
                w.Str(uuid).Bool(true).Str("NPC").Int(P.Rank).Int(0).Int(0).Int(0).Int(World.StarterCards.Length);
                for (int i = 0; i < World.StarterCards.Length; i++) w.Str(uuid + "-" + i).Int(World.StarterCards[i]).Int(1).Int(i);
                return;
            }
            List<Card> team = new List<Card>();
            List<int> positions = new List<int>();
            for (int i = 0; i < p.Defense.Count; i++)
            {
                Card c = p.FindCard(p.Defense[i]);
                if (c != null) { team.Add(c); positions.Add(i); }
            }
            w.Str(p.Uuid).Bool(false).Str(p.Name).Int(p.Rank).Int(p.Win).Int(p.Lose).Int(p.AccWin).Int(team.Count);
            for (int i = 0; i < team.Count; i++) w.Str(team[i].Uid).Int(team[i].CardId).Int(1).Int(positions[i]);
        }

        /// <summary>One rival each of lower, like and higher rank: other players, else an NPC.</summary>
        private byte[] RivalData()
        {
            List<Player> others = Others(int.MaxValue);
            others.AddRange(Players(P.Friends));
            others.Sort((a, b) => b.Rank.CompareTo(a.Rank));
            Writer w = new Writer();
            for (int i = 0; i < 3; i++)
            {
                w.Int(1);
                RankProfile(w, i < others.Count ? others[i].Uuid : "NPC" + (i + 1));
            }
            return w.ToArray();
        }

        private void Record(Writer w, PvpRecord rec)
        {
            w.Str(rec.Time).Bool(rec.Win);
            RankProfile(w, rec.RivalUuid);
        }

        /// <summary>The records after the one of the client's last record id (its battle time), all when it names none.</summary>
        private byte[] HistoryData(string last)
        {
            int from = P.History.FindIndex(x => x.Time == last) + 1;
            Writer w = new Writer().Int(P.History.Count - from);
            for (int i = from; i < P.History.Count; i++) Record(w, P.History[i]);
            return w.ToArray();
        }

        private byte[] RecordData(string id)
        {
            PvpRecord rec = P.History.Find(x => x.Id == id);
            if (rec == null) return null;
            Writer w = new Writer();
            Record(w, rec);
            return w.ToArray();
        }

        /// <summary>
        /// Serves joined data in chunks as FensalixRecvPacket and S2C16002 read them: the next chunk's
        /// number (0 after the last), a length and the bytes. A request for the awaited number continues.
        /// </summary>
        private void Chunk(short reply, int seq, Func<byte[]> build)
        {
            int awaited;
            if (!pagedNext.TryGetValue(reply, out awaited) || awaited != seq)
            {
                byte[] data = build();
                if (data == null) { Reply(reply, Writer.Fail(ErrNoPlayer)); return; }
                paged[reply] = data;
                seq = 1;
            }
            byte[] all = paged[reply];
            int from = (seq - 1) * ChunkSize, n = Math.Max(0, Math.Min(ChunkSize, all.Length - from));
            byte[] chunk = new byte[n];
            Array.Copy(all, from, chunk, 0, n);
            bool more = from + n < all.Length;
            if (more) pagedNext[reply] = seq + 1; else { paged.Remove(reply); pagedNext.Remove(reply); }
            Reply(reply, Writer.Ok().Int(more ? seq + 1 : 0).Int(n).Bytes(chunk));
        }

        // ---- mail ----

        private byte[] MailData()
        {
            Writer w = new Writer().Int(P.Mails.Count);
            foreach (Mail m in P.Mails)
            {
                w.Str(m.Id.ToString()).Str(m.Title).Str(m.Content).Str(m.Date).Int(m.Items.Count);
                foreach (int[] item in m.Items) w.Int(item[0]).Int(item[1]);
            }
            return w.ToArray();
        }

        /// <summary>Reading a mail takes its items and removes it.</summary>
        private void ReadMail(string id)
        {
            Mail m = P.Mails.Find(x => x.Id.ToString() == id);
            if (m == null) { Reply(7004, Writer.Fail(ErrNoMail)); return; }
            P.Mails.Remove(m);
            Reply(7004, Writer.Ok());
            foreach (int[] item in m.Items) Give(item[0], item[1]);
        }

        /// <summary>What the player holds of an item: rewarding_items_list types 1 to 5 are the gold, money, supplies, honor, repair points.</summary>
        private int Have(int id)
        {
            int[] props = { P.ItemCount(id), P.Gold, P.Money, P.Supplies, P.Honor, P.Repair };
            int type = ItemType(id);
            return type >= 1 && type <= 5 ? props[type] : props[0];
        }

        private static int ItemType(int id)
        {
            return Tables.Int(Tables.Row("rewarding_items_list", "id", id), "type");
        }

        /// <summary>Adds n of an item (takes, n below 0) and pushes it: a property (4012) for types 1 to 5, else the item (4013).</summary>
        private void Give(int id, int n)
        {
            switch (ItemType(id))
            {
                case 1: P.Gold += n; PushProps(1, P.Gold); return;
                case 2: P.Money += n; PushProps(4, P.Money); return;
                case 3: P.Supplies += n; PushProps(5, P.Supplies); return;
                case 4: P.Honor += n; PushProps(2, P.Honor); return;
                case 5: P.Repair += n; PushProps(3, P.Repair); return;
            }
            P.Items[id] = P.ItemCount(id) + n;
            PushItems(id);
        }

        // ---- shop and gacha ----

        /// <summary>
        /// Type 0, 1, 2 pays money, honor, gold (or coupon item 6, 7, 8); fee 0 is one card (100, 50, 10),
        /// fee 1 five (450, 225, 45), fee 2 one for a coupon.
        /// </summary>
        private void Gacha(int type, int fee)
        {
            // Tiers as the client's GachaType and Card_Draw_price: 0 bronze (money), 1 silver (honor), 2 gold (gold).
            int[] coupons = { 6, 7, 8 }, prices = { 100, 50, 10 }, fivePrices = { 450, 225, 45 };
            type = Math.Max(0, Math.Min(2, type));
            int draws = fee == 1 ? 5 : 1, cost = fee == 1 ? fivePrices[type] : prices[type];
            if (fee == 2)
            {
                if (P.ItemCount(coupons[type]) < 1) { Reply(9002, Writer.Fail(ErrNotEnough)); return; }
                P.Items[coupons[type]]--;
            }
            else
            {
                int have = type == 0 ? P.Money : type == 1 ? P.Honor : P.Gold;
                if (have < cost) { Reply(9002, Writer.Fail(ErrNotEnough)); return; }
                if (type == 0) P.Money -= cost; else if (type == 1) P.Honor -= cost; else P.Gold -= cost;
            }
            List<Card> drawn = new List<Card>();
            Writer w = Writer.Ok().Int(draws);
            for (int i = 0; i < draws; i++)
            {
                Card c = P.AddCard(World.StarterCards[world.Random.Next(World.StarterCards.Length)]);
                drawn.Add(c);
                w.Int(c.CardId);
            }
            Reply(9002, w);
            PushCards(1, drawn);
            if (fee == 2) PushItems(coupons[type]);
            else if (type == 0) PushProps(4, P.Money);
            else if (type == 1) PushProps(2, P.Honor);
            else PushProps(1, P.Gold);
        }

        /// <summary>A Card_exchange row, amount times: takes its quantity of item_id and gives its card_id.</summary>
        private void Exchange(int rowId, int amount)
        {
            Dictionary<string, string> row = Tables.Row("Card_exchange", "id", rowId);
            int item = Tables.Int(row, "item_id"), cost = Tables.Int(row, "quantity") * amount;
            if (row == null || amount <= 0 || Have(item) < cost) { Reply(9004, Writer.Fail(ErrNotEnough)); return; }
            List<Card> cards = new List<Card>();
            for (int i = 0; i < amount; i++) cards.Add(P.AddCard(Tables.Int(row, "card_id")));
            Give(item, -cost);
            PushCards(1, cards);
            Reply(9004, Writer.Ok());
        }

        private Writer ShopStock(Writer w)
        {
            w.Int(world.ShopStock.Count);
            foreach (KeyValuePair<int, int> s in world.ShopStock) w.Int(s.Key).Int(s.Value);
            return w;
        }

        /// <summary>A shop_item_list_A row: one of its stock, its cost in its param_key item, for quantity of item_id.</summary>
        private void Purchase(int shopType, int shopItem)
        {
            Dictionary<string, string> row = Tables.Row("shop_item_list_A", "id", shopItem);
            int stock, currency = Tables.Int(row, "param_key"), cost = Tables.Int(row, "cost");
            if (!world.ShopStock.TryGetValue(shopItem, out stock) || stock <= 0) { Reply(9206, Writer.Fail(ErrSoldOut)); return; }
            if (Have(currency) < cost) { Reply(9206, Writer.Fail(ErrNotEnough)); return; }
            world.ShopStock[shopItem] = stock - 1;
            Give(currency, -cost);
            Give(Tables.Int(row, "item_id"), Tables.Int(row, "quantity"));
            Reply(9206, ShopStock(Writer.Ok()));
        }
    }
}
