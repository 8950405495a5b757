using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

/// <summary>
/// The steps the tests drive the start (and the game's tables) with, shared by the test files.
/// </summary>
internal static class Drive
{
    // Frames at the start's pace until the condition holds (at most 20 s).
    internal static void Until(Func<bool> done)
    {
        for (int i = 0; i < 600 && !done(); i++) Program.Run(1);
        Assert.True(done());
    }

    // A first run on this device: nothing kept, no session key.
    internal static void Fresh()
    {
        Host.Reset();
        Profile.sharedProfile.deleteAllProfile();
        Profile.sharedProfile.PlayerInfoData = null;
        XORSecurity.privateKey = -1;
    }

    // Connect, key exchange, quick login.
    internal static void LogIn()
    {
        Until(() => UnityEngine.Object.FindObjectOfType<GameServerController>() != null);
        Program.Input("UI_Loginv2/UI_SelectServer(Clone)/content/btnServer");
        Until(() => UnityEngine.Object.FindObjectOfType<PlayNowPageMobile>() != null && XORSecurity.privateKey != -1);
        Program.Input("UI_Loginv2/UI_PlayNow(Clone)/content/PlayNowBtn");
    }

    // A new player takes the first card of the select-character page.
    internal static void PickCharacter()
    {
        Until(() => UnityEngine.Object.FindObjectOfType<SelectCharacterGUIMobile>() != null);
        Program.Input("UI_Loginv2/UI_SelectCharacter(Clone)/content/btnCharacter0");
    }

    // The main menu, then a second of frames.
    internal static void WaitMainMenu()
    {
        Until(() => UnityEngine.Object.FindObjectOfType<MainMenuModule>() != null);
        Program.Run(30);
    }

    // A tap on the grid's cell of item idx (cells take pointer down/up, not clicks), then two frames.
    internal static void Press(Component grid, int idx)
    {
        GridViewItem cell = grid.GetComponentsInChildren<GridViewItem>().Single(c => c.idx == idx);
        cell.OnPointerDown(null);
        cell.OnPointerUp(null);
        Program.Run(2);
    }

    internal static void Press(string grid, int idx) { Press(GameObject.Find(grid).transform, idx); }

    // The run's pages never drop their event subscriptions: the returned action drops those made since this call.
    internal static Action KeepEvents()
    {
        var events = (IDictionary)typeof(EventManager).GetField("subscribers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var before = events.Keys.Cast<object>().ToDictionary(k => k, k => ((IList)events[k]).Cast<object>().ToList());
        return () =>
        {
            foreach (object name in events.Keys.Cast<object>().ToList())
            {
                var list = (IList)events[name];
                foreach (object sub in list.Cast<object>().ToList())
                    if (!before.ContainsKey(name) || !before[name].Contains(sub)) list.Remove(sub);
            }
        };
    }

    // The tables as the game reads them: Globals' BundleManager holding the ClientProto bundle (the data folder).
    internal static void LoadTables([CallerFilePath] string here = "")
    {
        if (Globals.Instance != null && Globals.Instance.BundleManager != null && Globals.Instance.BundleManager.m_mBundle.ContainsKey("ClientProto"))
            return;
        var boot = new GameObject("PreLoad");
        boot.AddComponent<MWGUIManagerMobile>();
        boot.AddComponent<PreLoad>();
        var bundles = new GameObject("BundleManager").AddComponent<BundleManager>();
        string data = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "../../002_LitJson/data/ClientProto.assetbundle"));
        bundles.m_mBundle["ClientProto"] = new WWW(new System.Uri(data).AbsoluteUri).assetBundle;
        new GameObject("Globals").AddComponent<Globals>();
        StaticDataManager.shareManager.reloadDataAndResource();
    }
}

/// <summary>
/// The start's own set-up (Program.Start) driven by its input lines: boot, connect, key exchange,
/// quick login of a new player, player info and card list, main menu.
/// </summary>
[Collection("Host")]
public class StartTests
{
    [Fact]
    public void Start_NewPlayerReachesTheMainMenuShowingTheServersPlayerInfo()
    {
        Fresh();
        // The run's event subscriptions (LoginModule's "net:connect" among them) go after the test.
        Action dropEvents = KeepEvents();
        try
        {
            // The server stays up: the client's receive thread throws when its link closes.
            GameServer.Server server = Program.Start(0);

            LogIn();
            PickCharacter();
            WaitMainMenu();

            GameServer.Player player = server.World.Accounts.Values.Single().Player;
            Transform bar = GameObject.Find("/UI_MainMenu").GetComponent<MainMenuGUIMobile>().playerInfoLayer.transform;
            Assert.Equal(player.Name, bar.Find("Name").GetComponent<Text>().text);
            Assert.Equal(player.Level.ToString(), bar.Find("Level").GetComponent<Text>().text);
            Assert.Equal(player.Gold.ToString(), bar.Find("Gold").GetComponent<Text>().text);
            Assert.Equal(player.Money.ToString(), bar.Find("Money").GetComponent<Text>().text);
            Assert.All(player.Cards, c => Assert.True(CardManager.shareManager.containsCardByID(c.Uid)));
        }
        finally
        {
            Host.Reset();
            dropEvents();
        }
    }
}
