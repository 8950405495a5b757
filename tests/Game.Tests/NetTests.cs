using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine;
using UnityNetwork;
using Xunit;

/// <summary>
/// The client's NetManager, wired as the boot scene holds it, against the stand-in game server:
/// XORSecurity on every body but the key request 1111 and its reply 1112, the reply's failure head,
/// the card list's pages.
/// </summary>
[Collection("Host")]
public class NetTests
{
    // The servers stay up until the run ends.
    internal static GameServer.Server Connect([CallerFilePath] string here = "")
    {
        if (PreLoad.Instance == null)
        {
            var boot = new GameObject("PreLoad");
            boot.AddComponent<MWGUIManagerMobile>();
            boot.AddComponent<PreLoad>();
        }
        if (UnityEngine.Object.FindObjectOfType(typeof(BundleManager)) == null)
        {
            var bundles = new GameObject("BundleManager").AddComponent<BundleManager>();
            string data = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "../../Assembly-CSharp/data/ClientProto.assetbundle"));
            bundles.m_mBundle["ClientProto"] = new WWW(new Uri(data).AbsoluteUri).assetBundle;
        }
        var globals = new GameObject("Globals");
        NetManager net = globals.AddComponent<NetManager>();
        globals.AddComponent<Globals>();
        if (StaticDataManager.shareManager.getCardStaticDataByID(1) == null)
            StaticDataManager.shareManager.reloadDataAndResource();
        new GameObject("AlertMgr").AddComponent<AlertMgr>();
        Globals.Instance.GUIManagerMobile.MainScene = new GameObject("UI_MainMenu").AddComponent<MWGUIPageMobile>();

        GameServer.Server server = GameServer.Server.Start(0);
        bool connected = false;
        EventManager.Subscribe("net:connect").Handler = objs => connected = true;
        net.ConnectWithServer("127.0.0.1", server.Port);
        RunUntil(() => connected);
        XORSecurity.privateKey = -1;
        NetSender.Instance.privateKeyRequest();
        RunUntil(() => XORSecurity.privateKey != -1);
        return server;
    }

    internal static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 300 && !done(); i++)
        {
            Host.Step();
            Thread.Sleep(10);
        }
        Assert.True(done());
    }

    internal static object[] Await(string eventName, Action send)
    {
        object[] got = null;
        EventManager.Subscribe(eventName).Handler = objs => got = objs;
        send();
        RunUntil(() => got != null);
        return got;
    }

    [Fact]
    public void KeyGoesPlainThenBodiesRoundTripThroughTheKey()
    {
        var body = new ByteArray();
        body.WriteInt(7);
        Assert.Same(body, XORSecurity.Encrypt(PacketProtocol.C2SSecurityKeyRequest, body));
        Connect();
        // the server reads the device id through the key, the client the account's uuid
        object[] first = Await("login:onLoginSuccess", () => NetSender.Instance.quickLogin("device-7"));
        object[] again = Await("login:onLoginSuccess", () => NetSender.Instance.quickLogin("device-7"));
        Assert.Equal(first[1], again[1]);
        Assert.Equal(true, first[2]);
        Assert.Equal(false, again[2]);
    }

    [Fact]
    public void ARefusedRequestsReplyCarriesOnlyTheErrorId()
    {
        Connect();
        // no login yet: the card list's reply is a failure head, its error id handed on before the error popup
        object[] refused = Await("mainmenu:playerInfoRequestInfoFail", () => NetSender.Instance.sendRequestCardList(1));
        Assert.Equal(GameServer.Session.ErrNotLoggedIn, refused[1]);
    }

    [Fact]
    public void TheCardListComesInPagesJoinedOnTheLast()
    {
        GameServer.Server server = Connect();
        Await("login:onLoginSuccess", () => NetSender.Instance.quickLogin("net-cards"));
        GameServer.Player player = server.World.Find(a => a.Device == "net-cards").Player;
        // more cards than the stand-in's page of six
        for (int i = 0; i < 5; i++) player.AddCard(1 + i % 3);

        NetSender.Instance.sendRequestCardList(1);
        RunUntil(() => player.Cards.TrueForAll(c => CardManager.shareManager.containsCardByID(c.Uid)));
        Assert.Equal(8, CardManager.shareManager.CardList.FindAll(c => c.Id.StartsWith(player.Uuid + "-")).Count);
    }

    [Fact]
    public void TheDaysFirstLoginAndTheDaysInARow()
    {
        GameServer.Server server = Connect();
        object[] login = Await("login:onLoginSuccess", () => NetSender.Instance.quickLogin("net-days"));
        Profile.sharedProfile.setProfile(new System.Collections.Generic.Dictionary<string, string> { { "KEY_PROFILE_UUID", (string)login[1] } });
        GameServer.Player player = server.World.Find(a => a.Device == "net-days").Player;
        // the player info of a login whose last one was that many days ago: the day's first login? the days in a row
        Func<int, string> logIn = daysAgo =>
        {
            player.LastLogin = player.LastLogin.AddDays(-daysAgo);
            Await("mainmenu:playerInfoRequestInfoSuccess", () => NetSender.Instance.sendRequestPlayerInfo());
            return Profile.sharedProfile.PlayerInfoData.todayFirstLogin + " " + Profile.sharedProfile.PlayerInfoData.DailyLoginCount;
        };
        // the account made today: its first login is the day's first
        Assert.Equal(new[] { "True 1", "False 1", "True 2", "True 3", "False 3", "True 1" }, new[] { 0, 0, 1, 1, 0, 2 }.Select(logIn).ToArray());
        while (FensalixPopupManager.Instance.hasNext()) FensalixPopupManager.Instance.popPopupType();
    }
}
